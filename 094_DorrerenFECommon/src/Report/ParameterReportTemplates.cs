/*
 * Writes a parameter table chapter as report XML text. TransformText takes the header cells from
 * ColumnTitles and the cells of each ParameterTableRowList entry from RowCells, and WriteLine
 * turns each cell list into a Lines element of Label captions. The subclass overrides only these
 * two members, so both must return lists of the same length, one cell per Element in the
 * ColumnFormat. The chapter title and every caption pass through ReportHelper.EscapeXml before
 * they are written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorreren.Reporting.Infrastructure;

namespace Dorreren.FE.Common.Report
{
    /// <summary>
    /// Report chapter with a table of parameters and their values, in the report XML that FeSectionTemplate
    /// writes (Chapter / Table / ColumnFormat / Lines / Label): one header line with the column titles, one
    /// line per ParameterTableRowList entry.
    /// </summary>
    public class SimpleParameterReportTemplate : FeReportTemplateBase
    {
        public SimpleParameterReportTemplate()
        {
            // Starting with an empty list means a template with no rows writes only the header
            // line.
            ParameterTableRowList = new List<ReportTableRow>();
        }

        public string ChapterTitle { get; set; }

        public string ParameterTitle { get; set; }

        public string ValueTitle { get; set; }

        public List<ReportTableRow> ParameterTableRowList { get; set; }

        /// <summary>
        /// The simple table has exactly one value column, so that column gets the whole 100 mm.
        /// </summary>
        protected virtual IList<string> ColumnTitles => new[] { ParameterTitle, ValueTitle };

        protected virtual IList<string> RowCells(ReportTableRow row) => new[] { row.ParameterText, row.ParameterValue };

        public virtual string TransformText()
        {
            var titles = ColumnTitles;
            // The first column (parameter names) gets 70 mm, the value columns share the rest of the 170 mm.
            int valueWidth = 100 / Math.Max(1, titles.Count - 1);
            // A new Guid is drawn on each call, so every generated chapter gets its own ID.
            Write("<Chapter Titel=\"" + ReportHelper.EscapeXml(ChapterTitle ?? string.Empty) + "\" VisibleCondition=\"0\" ID=\"Parameter_" + Guid.NewGuid() + "\">\r\n");
            Write("\t<Table ColumnSizeing=\"Auto\" Description=\"\" Frame=\"NoFrame\" Titel=\"\" TitelAlign=\"left\" VisibleCondition=\"0\" ViewStyle=\"vsCompact\">\r\n");
            Write("\t\t<ColumnFormat TableWidth=\"170mm\" TableWidthHTML=\"94%\">\r\n");
            Write("\t\t\t<Element Width=\"70mm\" WidthHTML=\"40%\" />\r\n");
            // Each value column gets an equal share, truncated by integer division: two value
            // columns get 50 mm and 27 % each, three get 33 mm and 18 %.
            for (int i = 1; i < titles.Count; i++)
            {
                Write("\t\t\t<Element Width=\"" + valueWidth + "mm\" WidthHTML=\"" + (54 / (titles.Count - 1)) + "%\" />\r\n");
            }
            Write("\t\t</ColumnFormat>\r\n");
            WriteLine("ltHeader", titles);
            foreach (var row in ParameterTableRowList)
            {
                WriteLine("ltData", RowCells(row));
            }
            Write("\t</Table>\r\n</Chapter>\r\n");
            return GenerationEnvironment.ToString();
        }

        private void WriteLine(string lineType, IList<string> cells)
        {
            Write("\t\t<Lines VisibleCondition=\"0\" Type=\"" + lineType + "\" UsedColumnCount=\"" + cells.Count + "\">\r\n");
            for (int i = 0; i < cells.Count; i++)
            {
                // CaptionRefColumnNr counts from 1, so the cell at index i refers to column i + 1.
                Write("\t\t\t<Label TextAlign=\"left\" DisplayAlign=\"auto\" VisibleCondition=\"0\" Caption=\"" + ReportHelper.EscapeXml(cells[i] ?? string.Empty) + "\" CaptionRefColumnNr=\"" + (i + 1) + "\" />\r\n");
            }
            Write("\t\t</Lines>\r\n");
        }
    }

    /// <summary>
    /// Report chapter for complex parameters: a parameter column and up to five value columns; value columns
    /// without a title are left out.
    /// </summary>
    public class AdvParameterReportTemplate : SimpleParameterReportTemplate
    {
        public string Value2Title { get; set; }

        public string Value3Title { get; set; }

        public string Value4Title { get; set; }

        public string Value5Title { get; set; }

        private int ValueColumnCount
        {
            get
            {
                var titles = new[] { ValueTitle, Value2Title, Value3Title, Value4Title, Value5Title };
                int count = titles.Length;
                // Only trailing empty titles are dropped, and at least one value column stays. For
                // example, with ValueTitle "A", Value2Title "", Value3Title "C" and the rest null,
                // the count stops at 3, so the untitled second column is still written.
                while (count > 1 && string.IsNullOrEmpty(titles[count - 1]))
                {
                    count--;
                }
                return count;
            }
        }

        protected override IList<string> ColumnTitles =>
            new[] { ParameterTitle, ValueTitle, Value2Title, Value3Title, Value4Title, Value5Title }.Take(1 + ValueColumnCount).ToList();

        /// <summary>
        /// This takes the same count as ColumnTitles, so every data line has as many cells as the
        /// header.
        /// </summary>
        protected override IList<string> RowCells(ReportTableRow row) =>
            new[] { row.ParameterText, row.ParameterValue, row.SecondParameterValue, row.ThirdParameterValue, row.FourthParameterValue, row.FifthParameterValue }
                .Take(1 + ValueColumnCount).ToList();
    }
}
