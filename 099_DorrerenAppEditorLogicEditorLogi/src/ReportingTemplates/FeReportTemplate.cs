/*
 * Builds the markup for one chapter: an optional one-column table showing Image, then the
 * FeChapters text, all inside a Chapter element titled FeTitle. Image is null after construction,
 * so the table appears only when a caller assigns one before calling TransformText.
 */
namespace Dorreren.AppEditor.LogicEditor.LogicEditor.ReportingTemplates
{
    using System;
    using Dorreren.FE.Common.Report;
    
    /// <summary>
    /// Class to produce the transformation output of the template.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "17.0.0.0")]
    public class FeReportTemplate : FeReportTemplateBase
    {
public virtual string TransformText() {
            this.Write("\r\n<Chapter Titel=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(Dorreren.Reporting.Infrastructure.ReportHelper.EscapeXml(FeTitle)));
            this.Write("\" VisibleCondition=\"0\" ID=\"ChapterD_");
            // A fresh Guid on every call gives the chapter a new ID each time.
            this.Write(this.ToStringHelper.ToStringWithCulture(Guid.NewGuid().ToString()));
            this.Write("\">\r\n\t");
 // The image table is skipped entirely when Image is null, leaving only the chapter text.
 if(Image != null) { 
            this.Write("\t<Table ColumnSizeing=\"Auto\" Description=\"\" Frame=\"NoFrame\" Titel=\"\" TitelAlign=\"" +
                    "center\" VisibleCondition=\"0\" ViewStyle=\"vsCompact\">\r\n\t\t<ColumnFormat TableWid" +
                    "th=\"170mm\" TableWidthHTML=\"94%\">\r\n\t\t\t<Element Width=\"");
            // WidthInMm sets both the column width and ImageWidth_PDF, and PixelWidth sets both
            // WidthHTML and ImageWidth_StdSource_Pix, so the column and the image get the same
            // size.
            this.Write(this.ToStringHelper.ToStringWithCulture(Image.WidthInMm));
            this.Write("\" WidthHTML=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(Image.PixelWidth));
            this.Write("\"/>\r\n\t\t</ColumnFormat>\r\n\t\t<Lines VisibleCondition=\"0\" Type=\"ltData\" UsedColumnCount" +
                    "=\"1\">\r\n\t\t\t<Image TextAlign=\"left\" DisplayAlign=\"auto\" VisibleCondition=\"0\"" +
                    " IDRef=\"\" ResourceFileName=\"");
            // ImagePath is written twice, as the resource file name and as the high-resolution
            // URL.
            this.Write(this.ToStringHelper.ToStringWithCulture(Image.ImagePath));
            this.Write("\" URL_HiRes=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(Image.ImagePath));
            this.Write("\" Description=\"\" \r\n\t\t\tImageHeight_PDF=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(Image.HeightInMm));
            this.Write("\" ImageWidth_PDF=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(Image.WidthInMm));
            this.Write("\" ImageHeight_StdSource_Pix=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(Image.PixelHeight));
            this.Write("\" ImageWidth_StdSource_Pix=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(Image.PixelWidth));
            this.Write("\" ImageRefColumnNr=\"1\"/>\r\n\t\t</Lines>\r\n\t</Table>\r\n\t");
 } 
            this.Write("\r\n\t");
            // FeChapters is inserted as given, without EscapeXml, so it must already be markup
            // that fits inside the chapter; null writes nothing.
            this.Write(this.ToStringHelper.ToStringWithCulture(FeChapters ?? string.Empty));
            this.Write("\r\n</Chapter>\r\n\r\n");
            return this.GenerationEnvironment.ToString();
        }

public ReportImage Image { get; set; }
        public string FeTitle { get; set; }
        public string FeChapters { get; set; }
        public FeReportTemplate()
        {
            Image = null;
        }
    }
}
