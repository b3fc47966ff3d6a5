namespace Dorreren.FE.PdfGenerator.ConfigStream
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using Dorreren.FE.PdfGenerator.Tables;
    using Norvatec.Nessy.CodeGen.PdfCore;
    using Norvatec.Nessy.CodeGen.PdfCore.Tables;

    [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.TextTemplating", "10.0.0.0")]
    public class ConfigStreamTable : ConfigStreamTableBase, IT4CodeGen
    {
        public virtual string TransformText()
        {
            Write("  <fo:block padding-after=\"12pt\">\r\n    <fo:block border-bottom=\"solid black 0.5mm\">\r\n\t\t");
            WriteTable();
            Write("    </fo:block>\r\n  </fo:block>");
            return GenerationEnvironment.ToString();
        }

        internal Dorreren.FE.ConfigStream.ConfigStreamInfo ConfigStream { get; set; }

        internal LinkManager Links { get; set; }

        public void Generate(StringBuilder sb)
        {
            FEPdf.Logger.Info("Generating config stream table.");
            string output = TransformText();
            sb.AppendLine(output);
        }

        private void WriteTable()
        {
            var table = new Table();
            table.PushColSpans(ColSpans);
            table.AddRow(HeaderCells);

            var isOddRow = true;
            foreach (var feInfo in ConfigStream.FEInfos)
            {
                WriteFERows(table, feInfo, isOddRow ? RowAlternation.OddRow : RowAlternation.EvenRow);
                isOddRow = !isOddRow;
            }

            table.Generate(GenerationEnvironment);
        }

        private static IEnumerable<int> ColSpans
        {
            get
            {
                yield return 1;
                yield return 19;
                yield return 4;
                yield return 2;
                yield return 2;
            }
        }

        private static IEnumerable<BaseTableCell> HeaderCells
        {
            get
            {
                yield return string.Empty.HeaderCell();
                yield return "Name".HeaderCell();
                yield return "Value".HeaderCell();
                yield return "Byte Offset".HeaderCell();
                yield return "Byte Size".HeaderCell();
            }
        }

        private void WriteFERows(Table table, Dorreren.FE.ConfigStream.ConfigStreamFEInfo feInfo, RowAlternation alternation)
        {
            var first = true;
            foreach (var configStreamItem in feInfo.Items)
            {
                var skipFirstColumn = first ? 0 : 1;

                var colSpansSkipped = ColSpans.Skip(skipFirstColumn);
                var rowCells = RowCells(feInfo, configStreamItem, alternation).Skip(skipFirstColumn);

                table.PushColSpans(colSpansSkipped);
                table.AddRow(rowCells);
                table.PopColSpans();

                first = false;
            }
        }

        private IEnumerable<BaseTableCell> RowCells(Dorreren.FE.ConfigStream.ConfigStreamFEInfo feInfo, Dorreren.FE.ConfigStream.ConfigStreamItem row, RowAlternation alternation)
        {
            yield return feInfo.FE.Name.VerticalCell(Links.ChapterId(feInfo.FE), alternation, feInfo.Items.Count());
            yield return row.Name.DefaultCell(alternation, Links.ChapterId(row.Parameter));
            yield return row.FormattedValue.DefaultCell(alternation);
            yield return row.Range.StartOffset.ToString().NumericCell(alternation);
            yield return row.Range.Length.ToString().NumericCell(alternation);
        }
    }
}
