using System.CodeDom.Compiler;
using System.Text;
using Dorreren.FE.Interfaces;
using Dorreren.FE.PdfGenerator.TypeTables;
using Dorreren.FE.PdfGenerator.Tables;
using Norvatec.Nessy.CodeGen.PdfCore;
using Norvatec.Nessy.CodeGen.PdfCore.Tables;

namespace Dorreren.FE.PdfGenerator.Inputs
{
  [GeneratedCode("Microsoft.VisualStudio.TextTemplating", "10.0.0.0")]
  public class InputChapterContent : InputChapterContentBase, IT4CodeGen, ICodeGen
  {
    private readonly IFEBase _fe;

    public InputChapterContent(IFEBase fe) 
    {
      _fe = fe;
    }

    public virtual string TransformText()
    {
      Write("  <fo:block padding-after=\"12pt\">\r\n\t<fo:block padding-after=\"12pt\">\r\n\t  ");
      WriteInputInfoTable();
      Write("\t</fo:block>\r\n    <fo:block border-bottom=\"solid black 0.5mm\">\r\n      ");
      WriteTable();
      Write("    </fo:block>\r\n  </fo:block>");
      return GenerationEnvironment.ToString();
    }

    internal PdfContext Context { get; set; }
    
    internal IFEInput FEInput { get; set; }

    public void Generate(StringBuilder sb)
    {
      FEPdf.Logger.InfoFormat("Generating chapter content for input '{0}'.", FEInput);
      
      string output = TransformText();
      sb.AppendLine(output);
    }

    private void WriteInputInfoTable()
    {
      Table table = new Table();
      table.PushColSpans(4, 24);
      AddRelativeFENumberRow(table);
      AddOutputNumberRow(table);
      table.Generate(this.GenerationEnvironment);
    }

    private void AddRelativeFENumberRow(Table table)
    {
      string feElementNumberStr = FEInput.SourceFunctionElementNumber.ToString();
      table.AddRow(
        TableCellExtensions.LeftAlignedHeaderCell("Source FE Number: ").SetTransparent(),
        TableCellExtensions.DefaultCell(feElementNumberStr).SetTransparent());
    }
    
    private void AddOutputNumberRow(Table table)
    {
      string feOutputNumberStr = FEInput.SourceFunctionElementOffset.ToString();
      table.AddRow(
        TableCellExtensions.LeftAlignedHeaderCell("Source FE Output: ").SetTransparent(), 
        TableCellExtensions.DefaultCell(feOutputNumberStr).SetTransparent());
    }
    
    private void WriteTable()
    {
      TypeTableFactory.CreateTypeTable(Context, _fe, FEInput).Generate(GenerationEnvironment);
    }
  }
}
