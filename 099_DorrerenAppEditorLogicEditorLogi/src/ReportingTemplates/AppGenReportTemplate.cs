/*
 * Builds the markup for one report chapter: a two-column summary table with a header row and two
 * label/value rows, followed by the rendered output of every page template in Pages, in list
 * order. Callers set ReportTitle, FeCount and ExeTime and fill Pages before calling TransformText.
 * TransformText appends all text through Write and returns the accumulated GenerationEnvironment
 * as one string.
 */
namespace Dorreren.AppEditor.LogicEditor.LogicEditor.ReportingTemplates
{
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// Class to produce the transformation output of the template.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "15.0.0.0")]
    public class AppGenReportTemplate : AppGenReportTemplateBase
    {
public virtual string TransformText() {
            this.Write("\r\n<Chapter Titel=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(Dorreren.Reporting.Infrastructure.ReportHelper.EscapeXml(ReportTitle)));
            this.Write("\" VisibleCondition=\"0\" ID=\"ChapterD_");
            // A new Guid is drawn on every call, so the chapter ID differs each time the text is
            // produced, even with identical input.
            this.Write(this.ToStringHelper.ToStringWithCulture(Guid.NewGuid().ToString()));
            // The header row leaves column 1 empty and puts a resource caption over column 2; each
            // of the two data rows below pairs a resource caption in column 1 with a value in
            // column 2.
            this.Write("\">\r\n\t<Table ColumnSizeing=\"Auto\" Description=\"\" Frame=\"NoFrame\" Titel=\"\" TitelAlign=\"" +
                    "left\" VisibleCondition=\"0\" ViewStyle=\"vsCompact\">\r\n\t\t<ColumnFormat TableWidth=\"100mm" +
                    "\" TableWidthHTML=\"94%\">\r\n\t\t\t<Element Width=\"80mm\" WidthHTML=\"40%\"/>\r\n\t\t\t<Elemen" +
                    "t Width=\"90mm\" WidthHTML=\"50%\"/>\r\n\t\t</ColumnFormat>\r\n\t\t<Lines VisibleCondition=\"0" +
                    "\" Type=\"ltHeader\" UsedColumnCount=\"2\">\r\n\t\t\t<Label TextAlign=\"left\" DisplayAlign=\"" +
                    "auto\" VisibleCondition=\"0\" Caption=\"\" CaptionRefColumnNr=\"1\"/>\r\n\t\t\t<Label TextAlign" +
                    "=\"left\" DisplayAlign=\"auto\" VisibleCondition=\"0\" Caption=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(Dorreren.Reporting.Infrastructure.ReportHelper.EscapeXml(Dorreren.AppEditor.LogicEditor.LogicEditor.Resources.ResourceHelper.cl0AppGenLeFunctionBlockPreviewBarChartLeftUnit)));
            this.Write("\" CaptionRefColumnNr=\"2\"/>\r\n\t\t</Lines>\r\n\t\t<Lines VisibleCondition=\"0\" Type=\"ltData" +
                    "\" UsedColumnCount=\"2\">\r\n\t\t\t<Label TextAlign=\"left\" DisplayAlign=\"auto\" VisibleCondit" +
                    "ion=\"0\" Caption=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(Dorreren.Reporting.Infrastructure.ReportHelper.EscapeXml(Dorreren.AppEditor.LogicEditor.LogicEditor.Resources.ResourceHelper.cl0AppGenLeFunctionBlockPreviewBarChartHeaderCaptionLeft)));
            this.Write("\" CaptionRefColumnNr=\"1\"/>\r\n\t\t\t<Label TextAlign=\"left\" DisplayAlign=\"auto\" Visib" +
                    "leCondition=\"0\" Caption=\"");
            // FeCount and ExeTime are strings set by the caller and written as they are, so any
            // number or time formatting must be done before rendering.
            this.Write(this.ToStringHelper.ToStringWithCulture(FeCount));
            this.Write("\" CaptionRefColumnNr=\"2\"/>\r\n\t\t</Lines>\r\n\t\t<Lines VisibleCondition=\"0\" Type=\"ltData" +
                    "\" UsedColumnCount=\"2\">\r\n\t\t\t<Label TextAlign=\"left\" DisplayAlign=\"auto\" VisibleCondit" +
                    "ion=\"0\" Caption=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(Dorreren.Reporting.Infrastructure.ReportHelper.EscapeXml(Dorreren.AppEditor.LogicEditor.LogicEditor.Resources.ResourceHelper.cl0AppGenLeFunctionBlockPreviewBarChartHeaderCaptionRight)));
            this.Write("\" CaptionRefColumnNr=\"1\"/>\r\n\t\t\t<Label TextAlign=\"left\" DisplayAlign=\"auto\" Visib" +
                    "leCondition=\"0\" Caption=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ExeTime));
            this.Write("\" CaptionRefColumnNr=\"2\"/>\r\n\t\t</Lines>\r\n\t</Table>\r\n\r\n\t");
 // Each page renders itself through its own TransformText, and its text is nested inside this
 // chapter after the summary table; with an empty list the chapter holds only the table.
 foreach (PageReportTemplate page in Pages) { 
            this.Write("\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(page.TransformText()));
            this.Write("\r\n\t");
 } 
            this.Write("</Chapter>\r\n\r\n");
            return this.GenerationEnvironment.ToString();
        }

public string ReportTitle { get; set; }
        /// <summary>
        /// This is a public field, not a property, so a caller can replace the list; it must not be
        /// null when TransformText runs, because the foreach would then throw a
        /// NullReferenceException.
        /// </summary>
        public List<PageReportTemplate> Pages;
        public string FeCount { get; set; }
        public string ExeTime { get; set; }
        public AppGenReportTemplate()
        {
            Pages = new List<PageReportTemplate>();
        }
    }
}
