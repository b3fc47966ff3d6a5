using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dorreren.FE.PdfGenerator.Tables;
using Norvatec.Nessy.CodeGen.PdfCore;
using Norvatec.Nessy.CodeGen.PdfCore.Tables;

namespace Dorreren.FE.PdfGenerator.TypeTables
{
  [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.TextTemplating", "10.0.0.0")]
  public class StructTypeTable : StructTypeTableBase, IT4CodeGen, ICodeGen, ITypeTable<StructTypeInfo>
  {
    public StructTypeInfo Info { get; set; }

    public void Generate(StringBuilder sb)
    {
      FEPdf.Logger.InfoFormat("Generating table for struct type '{0}'.", Info.Name);
      sb.AppendLine(TransformText());
    }

    public virtual string TransformText()
    {
      Write("  <fo:block padding-after=\"12pt\">\r\n    <fo:block border-bottom=\"solid black 0.5mm\">\r\n\t  ");
      WriteTable();
      Write("    </fo:block>\r\n  </fo:block>");
      return GenerationEnvironment.ToString();
    }

    private void WriteTable()
    {
      var table = new Table();

      table.PushColSpans(ColSpans);
      table.AddRow(HeaderCells);
      table.AddRow(TypeRowCells);
      table.PushColSpans(StructMemberColSpans);
      table.AddRow(StructMemberHeaderCells);

      table.PushColSpans(StructMemberColSpans.Skip(1));

      foreach (var member in Info.Members)
      {
        table.AddRow(StructMemberCells(member));
      }

      table.Generate(GenerationEnvironment);
    }

    IEnumerable<int> ColSpans
    {
      get
      {
        if (Info.ShowProtectionColumn)
          yield return 1;
        yield return 2;
        yield return 14;
        yield return 1;

        if (Info.ShowProtectionColumn)
          yield return 10;
        else
          yield return 11;
      }
    }

    IEnumerable<BaseTableCell> HeaderCells
    {
      get
      {
        if (Info.ShowProtectionColumn)
          yield return "Prot.".HeaderCell();
        yield return "Type ID".HeaderCell();
        yield return ".NET Type".HeaderCell();
        yield return "Cfg. Offset".HeaderCell();
        yield return "Description".HeaderCell();
      }
    }

    IEnumerable<BaseTableCell> TypeRowCells
    {
      get
      {
        if (Info.ShowProtectionColumn)
          yield return Info.ProtectionImage.ImageCell();
        yield return Info.TypeId.NumericCell();
        yield return Info.DotNetType.DefaultCell();
        yield return Info.FormattedConfigStreamOffset.NumericCell();
        yield return Info.Description.DefaultCell();
      }
    }

    IEnumerable<int> StructMemberColSpans
    {
      get
      {
        yield return 3;
        if (Info.ShowProtectionColumn)
          yield return 1;
        yield return 1;
        if (Info.ShowProtectionColumn)
          yield return 8;
        else
          yield return 7;
        yield return 4;
        yield return 1;

        if (Info.ShowProtectionColumn)
          yield return 10;
        else
          yield return 12;
      }
    }

    IEnumerable<BaseTableCell> StructMemberHeaderCells
    {
      get
      {
        var membersCount = Info.Members.Count + 1;

        yield return "Struct Members".DefaultCell(RowAlternation.NoAlternation, null, membersCount);
        if (Info.ShowProtectionColumn)
          yield return "Prot.".HeaderCell();
        yield return "Rel. Offset".HeaderCell();
        yield return "Name".HeaderCell();
        yield return "Value".HeaderCell();
        yield return "Cfg. Offset".HeaderCell();
        yield return "Description".HeaderCell();
      }
    }

    IEnumerable<BaseTableCell> StructMemberCells(ComposedTypeSubInfo memberInfo)
    {
      if (Info.ShowProtectionColumn)
        yield return memberInfo.ProtectionImage.ImageCell();
      yield return memberInfo.ByteOffset.NumericCell();
      yield return memberInfo.Name.DefaultCell();
      yield return memberInfo.Value.DefaultCell();
      yield return memberInfo.ConfigStreamOffset.NumericCell();
      yield return memberInfo.Description.DefaultCell();
    }
  }
}
