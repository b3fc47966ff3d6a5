/*
 * Renders an overview table as markup: one header row whose captions come from resources, then one
 * data row for each entry in Rows, in list order. Each Row carries the cell texts and four style
 * strings, and the loop writes every cell as a Label with its caption and the style of its column
 * group. Callers add entries through Rows, whose list is created once in the constructor, then
 * call TransformText to get the whole table as text.
 */
namespace Dorreren.AppEditor.LogicEditor.LogicEditor.ReportingTemplates
{
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// Class to produce the transformation output of the template.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "15.0.0.0")]
    public class EaOverviewTable : EaOverviewTableBase
    {
public virtual string TransformText() {
            // Ten Element widths are declared, and their HTML percentages add up to 100
            // (4+8+8+16+2+16+16+2+16+12). The two narrow 5mm/2% columns, the fifth and the eighth,
            // hold the arrow cells of each data row.
            this.Write("<Table ColumnSizeing=\"Auto\" Description=\"\" Frame=\"FrameOutside\" Titel=\"\" TitelAlig" +
                    "n=\"left\" VisibleCondition=\"0\" ViewStyle=\"vsCompact\">\r\n\t<ColumnFormat TableWidth=\"170mm" +
                    "\" TableWidthHTML=\"94%\">\r\n\t\t<Element Width=\"8mm\" WidthHTML=\"4%\" />\r\n\t\t<Element Width" +
                    "=\"15mm\" WidthHTML=\"8%\" />\r\n\t\t<Element Width=\"15mm\" WidthHTML=\"8%\" />\r\n\t\t<Element Wi" +
                    "dth=\"24mm\" WidthHTML=\"16%\" />\r\n\t\t<Element Width=\"5mm\" WidthHTML=\"2%\" />\r\n\t\t<Element " +
                    "Width=\"24mm\" WidthHTML=\"16%\" />\r\n\t\t<Element Width=\"24mm\" WidthHTML=\"16%\" />\r\n\t\t<Element" +
                    " Width=\"5mm\" WidthHTML=\"2%\" />\r\n\t\t<Element Width=\"24mm\" WidthHTML=\"16%\" />\r\n\t\t<Element " +
                    "Width=\"18mm\" WidthHTML=\"12%\" />\r\n\t</ColumnFormat>\r\n\r\n\t<Lines VisibleCondition=\"0\" Type" +
                    "=\"ltHeader\" UsedColumnCount=\"9\">\r\n\t\t<Label TextAlign=\"left\" DisplayAlign=\"auto\" Vis" +
                    "ibleCondition=\"0\" Caption=\"");
            // Header captions come from ResourceHelper members passed through
            // ReportHelper.EscapeXml, one per column from 1 to 10, except columns 5 and 8.
            this.Write(this.ToStringHelper.ToStringWithCulture(Dorreren.Reporting.Infrastructure.ReportHelper.EscapeXml(Dorreren.AppEditor.LogicEditor.LogicEditor.Resources.ResourceHelper.cl_AppGen_EaOverviewTable_Number)));
            this.Write("\" CaptionRefColumnNr=\"1\" />\r\n\t\t<Label TextAlign=\"left\" DisplayAlign=\"auto\" Visible" +
                    "Condition=\"0\" Caption=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(Dorreren.Reporting.Infrastructure.ReportHelper.EscapeXml(Dorreren.AppEditor.LogicEditor.LogicEditor.Resources.ResourceHelper.cl_AppGen_EaOverviewTable_Type)));
            this.Write("\" CaptionRefColumnNr=\"2\" />\r\n\t\t<Label TextAlign=\"left\" DisplayAlign=\"auto\" Visib" +
                    "leCondition=\"0\" Caption=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(Dorreren.Reporting.Infrastructure.ReportHelper.EscapeXml(Dorreren.AppEditor.LogicEditor.LogicEditor.Resources.ResourceHelper.cl_AppGen_EaOverviewTable_Name)));
            this.Write("\" CaptionRefColumnNr=\"3\" />\r\n\t\t<Label TextAlign=\"left\" DisplayAlign=\"auto\" Visib" +
                    "leCondition=\"0\" Caption=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(Dorreren.Reporting.Infrastructure.ReportHelper.EscapeXml(Dorreren.AppEditor.LogicEditor.LogicEditor.Resources.ResourceHelper.cl_AppGen_EaOverviewTable_InputSource)));
            // Column 5 gets an empty header caption because it only carries the input arrow cell
            // of each data row.
            this.Write("\" CaptionRefColumnNr=\"4\" />\r\n\t\t<Label TextAlign=\"left\" DisplayAlign=\"auto\" Visib" +
                    "leCondition=\"0\" Caption=\"\" CaptionRefColumnNr=\"5\" />\r\n\t\t<Label TextAlign=\"left\" Displ" +
                    "ayAlign=\"auto\" VisibleCondition=\"0\" Caption=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(Dorreren.Reporting.Infrastructure.ReportHelper.EscapeXml(Dorreren.AppEditor.LogicEditor.LogicEditor.Resources.ResourceHelper.cl_AppGen_EaOverviewTable_Input)));
            this.Write("\" CaptionRefColumnNr=\"6\" />\r\n\t\t<Label TextAlign=\"left\" DisplayAlign=\"auto\" Visib" +
                    "leCondition=\"0\" Caption=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(Dorreren.Reporting.Infrastructure.ReportHelper.EscapeXml(Dorreren.AppEditor.LogicEditor.LogicEditor.Resources.ResourceHelper.cl_AppGen_EaOverviewTable_Output)));
            // Column 8 is likewise left without a header caption, since it only carries the output
            // arrow cell.
            this.Write("\" CaptionRefColumnNr=\"7\" />\r\n\t\t<Label TextAlign=\"left\" DisplayAlign=\"auto\" Visib" +
                    "leCondition=\"0\" Caption=\"\" CaptionRefColumnNr=\"8\" />\r\n\t\t<Label TextAlign=\"left\" Displ" +
                    "ayAlign=\"auto\" VisibleCondition=\"0\" Caption=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(Dorreren.Reporting.Infrastructure.ReportHelper.EscapeXml(Dorreren.AppEditor.LogicEditor.LogicEditor.Resources.ResourceHelper.cl_AppGen_EaOverviewTable_OutputTarget)));
            this.Write("\" CaptionRefColumnNr=\"9\" />\r\n\t\t<Label TextAlign=\"left\" DisplayAlign=\"auto\" Visib" +
                    "leCondition=\"0\" Caption=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(Dorreren.Reporting.Infrastructure.ReportHelper.EscapeXml(Dorreren.AppEditor.LogicEditor.LogicEditor.Resources.ResourceHelper.cl_AppGen_EaOverviewTable_Settings)));
            this.Write("\" CaptionRefColumnNr=\"10\" />\r\n\t</Lines>\r\n\r\n  ");
 // Each Row becomes one Lines element; with no rows the table consists of the header row alone.
 foreach (var row in Rows){ 
            this.Write("\t<Lines VisibleCondition=\"0\" Type=\"ltData\" UsedColumnCount=\"9\">\r\n\t\t<Label TextAlign" +
                    "=\"left\" DisplayAlign=\"auto\" VisibleCondition=\"0\" Caption=\"");
            // Row values are written as they are, with no resource lookup, and the
            // CaptionRefColumnNr values run from 1 to 10 in the same order as the header.
            this.Write(this.ToStringHelper.ToStringWithCulture(row.Number));
            this.Write("\" CssStyle=\"");
            // Cells take their style by group: FECssStyle for columns 1 to 3, InputCssStyle for 4
            // to 6, OutputCssStyle for 7 to 9 and SettingCssStyle for 10. For example, setting
            // only InputCssStyle changes the source, arrow and input cells of that row and nothing
            // else.
            this.Write(this.ToStringHelper.ToStringWithCulture(row.FECssStyle));
            this.Write("\" CaptionRefColumnNr=\"1\" />\r\n\t\t<Label TextAlign=\"left\" DisplayAlign=\"auto\" Visib" +
                    "leCondition=\"0\" Caption=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(row.Type));
            this.Write("\" CssStyle=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(row.FECssStyle));
            this.Write("\" CaptionRefColumnNr=\"2\" />\r\n\t\t<Label TextAlign=\"left\" DisplayAlign=\"auto\" Visib" +
                    "leCondition=\"0\" Caption=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(row.Name));
            this.Write("\" CssStyle=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(row.FECssStyle));
            this.Write("\" CaptionRefColumnNr=\"3\" />\r\n\t\t<Label TextAlign=\"left\" DisplayAlign=\"auto\" Visib" +
                    "leCondition=\"0\" Caption=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(row.InputSource));
            this.Write("\" CssStyle=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(row.InputCssStyle));
            this.Write("\" CaptionRefColumnNr=\"4\" />\r\n\t\t<Label TextAlign=\"left\" DisplayAlign=\"auto\" Visib" +
                    "leCondition=\"0\" Caption=\"");
            // The arrow value goes into the Caption attribute like any other cell text, so it
            // reaches the report as a label caption.
            this.Write(this.ToStringHelper.ToStringWithCulture(row.InputArrowImage));
            this.Write("\" CssStyle=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(row.InputCssStyle));
            this.Write("\" CaptionRefColumnNr=\"5\" />\r\n\t\t<Label TextAlign=\"left\" DisplayAlign=\"auto\" Visib" +
                    "leCondition=\"0\" Caption=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(row.Input));
            this.Write("\" CssStyle=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(row.InputCssStyle));
            this.Write("\" CaptionRefColumnNr=\"6\" />\r\n\t\t<Label TextAlign=\"left\" DisplayAlign=\"auto\" Visib" +
                    "leCondition=\"0\" Caption=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(row.Output));
            this.Write("\" CssStyle=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(row.OutputCssStyle));
            this.Write("\" CaptionRefColumnNr=\"7\" />\r\n\t\t<Label TextAlign=\"left\" DisplayAlign=\"auto\" Visib" +
                    "leCondition=\"0\" Caption=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(row.OutputArrowImage));
            this.Write("\" CssStyle=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(row.OutputCssStyle));
            this.Write("\" CaptionRefColumnNr=\"8\" />\r\n\t\t<Label TextAlign=\"left\" DisplayAlign=\"auto\" Visib" +
                    "leCondition=\"0\" Caption=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(row.OutputTarget));
            this.Write("\" CssStyle=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(row.OutputCssStyle));
            this.Write("\" CaptionRefColumnNr=\"9\" />\r\n\t\t<Label TextAlign=\"left\" DisplayAlign=\"auto\" Visib" +
                    "leCondition=\"0\" Caption=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(row.Setting));
            this.Write("\" CssStyle=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(row.SettingCssStyle));
            // Each row closes its own Lines element before the next one begins, and the table
            // element closes once after the loop.
            this.Write("\" CaptionRefColumnNr=\"10\" />\r\n\t</Lines>\r\n  ");
 }
            this.Write("</Table>\r\n");
            return this.GenerationEnvironment.ToString();
        }

/// <summary>
/// Plain data holder for one table row. It is nested in EaOverviewTable, so outside code refers to
/// it as EaOverviewTable.Row.
/// </summary>
public class Row
    {
        public string Number { get; set; }
        public string Type { get; set; }
        public string Name { get; set; }
        public string InputSource { get; set; }
        public string InputArrowImage { get; set; }
        public string Input { get; set; }
        public string Output { get; set; }
        public string OutputArrowImage { get; set; }
        public string OutputTarget { get; set; }
        public string Setting { get; set; }
        /// <summary>
        /// The four style fields are each shared by several cells, as described at the loop, and an
        /// empty style writes CssStyle="".
        /// </summary>
        public string FECssStyle { get; set; }
        public string InputCssStyle { get; set; }
        public string OutputCssStyle { get; set; }
        public string SettingCssStyle { get; set; }

        /// <summary>
        /// Every field starts as an empty string, so a Row with only some fields set still renders
        /// each cell with an empty caption or style instead of depending on how null would be
        /// written.
        /// </summary>
        public Row()
        {
            Number = string.Empty;
            Type = string.Empty;
            Name = string.Empty;
            InputSource = string.Empty;
            InputArrowImage = string.Empty;
            Input = string.Empty;
            Output = string.Empty;
            OutputArrowImage = string.Empty;
            OutputTarget = string.Empty;
            Setting = string.Empty;
            FECssStyle = string.Empty;
            InputCssStyle = string.Empty;
            OutputCssStyle = string.Empty;
            SettingCssStyle = string.Empty;
        }
    }

    /// <summary>
    /// The setter is private, so the list instance made in the constructor stays for the object's
    /// life; callers fill it with Rows.Add rather than assigning a new list.
    /// </summary>
    public List<Row> Rows{ get; private set;}
    public EaOverviewTable()
    {
           Rows = new List<Row>();
    }
    }
}
