using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text;
using Dorreren.FE.Interfaces;
using Dorreren.FE.PdfGenerator.Tables;
using Norvatec.Nessy.CodeGen.PdfCore;
using Norvatec.Nessy.CodeGen.PdfCore.Tables;

namespace Dorreren.FE.PdfGenerator.FE
{
  [GeneratedCode("Microsoft.VisualStudio.TextTemplating", "10.0.0.0")]
  public class FEChapterContent : FEChapterContentBase, IT4CodeGen, ICodeGen
  {
    public virtual string TransformText()
    {
      Write("<fo:block padding-after=\"12pt\">\r\n  <fo:block padding-after=\"12pt\" border-bottom=\"solid black 0.5mm\">\r\n\t");
      WriteTable();
      Write("  </fo:block>\r\n</fo:block>");
      return GenerationEnvironment.ToString();
    }

    internal PdfContext Context { get; set; }
    
    internal IFEBase FE { get; set; }

    public void Generate(StringBuilder sb)
    {
      FEPdf.Logger.InfoFormat("Generating chapter content for FE '{0}'.", FE);
      
      string output = TransformText();
      sb.AppendLine(output);
    }
    
    private void WriteTable()
    {
      Table table = new Table();
  		table.PushColSpans(4, 24);
      AddCrcRow(table);
  		AddNumberOfProtectionAreasRow(table);
  		AddInputsRow(table);
  		AddOutputsRow(table);
  		AddParametersRow(table);
  		AddDiagspaceRow(table);
  		AddDescriptionRow(table);
      table.Generate(GenerationEnvironment);
    }
    
    private void AddCrcRow(Table table)
    {
      string headline = FE.IsCrc16 ? "CRC16: " : "CRC32: ";
      table.AddRow(
        TableCellExtensions.LeftAlignedHeaderCell(headline).SetTransparent(), 
        TableCellExtensions.DefaultCell(FE.StreamCrc.ToString()).SetTransparent());
    }
    
    private void AddNumberOfProtectionAreasRow(Table table)
    {
      string numberOfProtectionAreasStr = FE.NumberOfProtectionAreas.ToString();
      table.AddRow(
        TableCellExtensions.LeftAlignedHeaderCell("No. of protected areas: ").SetTransparent(), 
        TableCellExtensions.DefaultCell(numberOfProtectionAreasStr).SetTransparent());
    }
    
    private void AddInputsRow(Table table)
    {
      table.AddRow(
        TableCellExtensions.LeftAlignedHeaderCell("Inputs: ").SetTransparent(),
  		  TableCellExtensions.TypedObjectLinksCell(FE.Inputs, Context.Links).SetTransparent());
    }
    
    private void AddOutputsRow(Table table)
    {
      table.AddRow(
        TableCellExtensions.LeftAlignedHeaderCell("Outputs: ").SetTransparent(),
        TableCellExtensions.TypedObjectLinksCell(FE.Outputs, Context.Links).SetTransparent());
    }
    
    private void AddParametersRow(Table table)
    {
      table.AddRow(
        TableCellExtensions.LeftAlignedHeaderCell("Parameters: ").SetTransparent(), 
        TableCellExtensions.TypedObjectLinksCell(FE.Parameters, Context.Links).SetTransparent());
    }

    private void AddDiagspaceRow(Table table)
    {
      var diagspaceList = new List<IFETypedObject>();
      if (FE.Diagspace != null)
      {
        diagspaceList.Add(FE.Diagspace);
      }

      table.AddRow(
        TableCellExtensions.LeftAlignedHeaderCell("Diagspace: ").SetTransparent(), 
        TableCellExtensions.TypedObjectLinksCell(diagspaceList, Context.Links).SetTransparent());
    }
    
    private void AddDescriptionRow(Table table)
    {
      table.AddRow(
        TableCellExtensions.LeftAlignedHeaderCell("Description: ").SetTransparent(),
        TableCellExtensions.DefaultCell(FE.Description).SetTransparent());
    }
  }
}
