using NessyFE.SpeedAndPositionMonitorCommon;
using System;
using System.Collections.Generic;
namespace NessyFE.SpeedDirPosMon.Report {
    using System;
    using System.Collections.Generic;
    
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.TextTemplating", "17.0.0.0")]
    public class PositionProfileChapterTemplate : PositionProfileChapterTemplateBase {
        /// <summary>
        /// Create the template output
        /// </summary>
        public virtual string TransformText() {
            this.Write("<Chapter Titel=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(Dorreren.Reporting.Infrastructure.ReportHelper.EscapeXml(this.ProfileName)));
            this.Write("\" VisibleCondition=\"0\" ID=\"Title_");
            this.Write(this.ToStringHelper.ToStringWithCulture(Guid.NewGuid().ToString()));
            this.Write("\">\r\n\r\n\t<Table ColumnSizeing=\"Auto\" Description=\"\" Frame=\"NoFrame\" Titel=\"\" Titel" +
                    "Align=\"left\" VisibleCondition=\"0\" ViewStyle=\"vsCompact\">\r\n\t<ColumnFormat Table" +
                    "Width=\"170mm\" TableWidthHTML=\"94%\">\r\n\t\t<Element Width=\"45mm\" WidthHTML=\"26%\" />\r\n" +
                    "\t\t<Element Width=\"125mm\" WidthHTML=\"74%\" />\r\n\t</ColumnFormat>\r\n\t<Lines VisibleCondi" +
                    "tion=\"0\" Type=\"ltHeader\" UsedColumnCount=\"2\">\r\n\t    <Label TextAlign=\"left\" Displ" +
                    "ayAlign=\"auto\" VisibleCondition=\"0\" Caption=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(Dorreren.Reporting.Infrastructure.ReportHelper.EscapeXml(this.ProfileName)));
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(Dorreren.Reporting.Infrastructure.ReportHelper.EscapeXml(SdpmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirPosMonSelection)));
            this.Write("\" CaptionRefColumnNr=\"1\" />\r\n\t    <Label TextAlign=\"left\" DisplayAlign=\"auto\" V" +
                    "isibleCondition=\"0\" Caption=\"\" CaptionRefColumnNr=\"2\" />\r\n\t</Lines>\r\n\t");
            if (this.EnableDirectionMode) {
                this.Write("\t\t<Lines VisibleCondition=\"0\" Type=\"ltData\" UsedColumnCount=\"2\">\r\n\t\t\t<Label T" +
                        "extAlign=\"left\" DisplayAlign=\"auto\" VisibleCondition=\"0\" Caption=\"");
                this.Write(this.ToStringHelper.ToStringWithCulture(Dorreren.Reporting.Infrastructure.ReportHelper.EscapeXml(SdpmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirPosMonDirection)));
                this.Write("\" CaptionRefColumnNr=\"1\" />\r\n\t\t\t<Label TextAlign=\"left\" DisplayAlign=\"auto\" VisibleCo" +
                        "ndition=\"0\" Caption=\"");
                this.Write(this.ToStringHelper.ToStringWithCulture(Dorreren.Reporting.Infrastructure.ReportHelper.EscapeXml(this.ProfileDirection)));
                this.Write("\" CaptionRefColumnNr=\"2\" />\r\n\t\t</Lines>\r\n\t");
            }
            this.Write("\t\t<Lines VisibleCondition=\"0\" Type=\"ltData\" UsedColumnCount=\"2\">\r\n\t\t\t<Label T" +
                    "extAlign=\"left\" DisplayAlign=\"auto\" VisibleCondition=\"0\" Caption=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(Dorreren.Reporting.Infrastructure.ReportHelper.EscapeXml(this.ProfileSelect1InputName)));
            this.Write("\" CaptionRefColumnNr=\"1\" />\r\n\t\t\t<Label TextAlign=\"left\" DisplayAlign=\"auto\" V" +
                    "isibleCondition=\"0\" Caption=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(Dorreren.Reporting.Infrastructure.ReportHelper.EscapeXml(this.ProfileSelect1InputValue)));
            this.Write("\" CaptionRefColumnNr=\"2\" />\r\n\t\t</Lines>\r\n\t\t<Lines VisibleCondition=\"0\" Type=\"" +
                    "ltData\" UsedColumnCount=\"2\">\r\n\t\t\t<Label TextAlign=\"left\" DisplayAlign=\"auto\"" +
                    " VisibleCondition=\"0\" Caption=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(Dorreren.Reporting.Infrastructure.ReportHelper.EscapeXml(this.ProfileSelect2InputName)));
            this.Write("\" CaptionRefColumnNr=\"1\" />\r\n\t\t\t<Label TextAlign=\"left\" DisplayAlign=\"auto\" V" +
                    "isibleCondition=\"0\" Caption=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(Dorreren.Reporting.Infrastructure.ReportHelper.EscapeXml(this.ProfileSelect2InputValue)));
            this.Write("\" CaptionRefColumnNr=\"2\" />\r\n\t\t</Lines>\r\n\t");
            if (!this.EnableDirectionMode) {
                this.Write("\t\t<Lines VisibleCondition=\"0\" Type=\"ltData\" UsedColumnCount=\"2\">\r\n\t\t\t<Label T" +
                        "extAlign=\"left\" DisplayAlign=\"auto\" VisibleCondition=\"0\" Caption=\"");
                this.Write(this.ToStringHelper.ToStringWithCulture(Dorreren.Reporting.Infrastructure.ReportHelper.EscapeXml(this.ProfileSelect3InputName)));
                this.Write("\" CaptionRefColumnNr=\"1\" />\r\n\t\t\t<Label TextAlign=\"left\" DisplayAlign=\"auto\" V" +
                        "isibleCondition=\"0\" Caption=\"");
                this.Write(this.ToStringHelper.ToStringWithCulture(Dorreren.Reporting.Infrastructure.ReportHelper.EscapeXml(this.ProfileSelect3InputValue)));
                this.Write("\" CaptionRefColumnNr=\"2\" />\r\n\t\t</Lines>\r\n\t");
            }
            this.Write("\t</Table>  \r\n\r\n\t<Table ColumnSizeing=\"Auto\" Description=\"\" Frame=\"NoFrame\" Titel" +
                    "=\"\" TitelAlign=\"left\" VisibleCondition=\"0\" ViewStyle=\"vsCompact\">\r\n\t<ColumnFormat" +
                    " TableWidth=\"170mm\" TableWidthHTML=\"94%\">\r\n\t\t<Element Width=\"45mm\" WidthHTML=\"26%\"" +
                    " />\r\n\t\t<Element Width=\"40mm\" WidthHTML=\"23%\" />\r\n\t\t<Element Width=\"20mm\" WidthHTML" +
                    "=\"11%\" />\r\n        <Element Width=\"20mm\" WidthHTML=\"11%\" />\r\n        <Element Width" +
                    "=\"45mm\" WidthHTML=\"25%\" />\r\n\t</ColumnFormat>\r\n\t<Lines VisibleCondition=\"0\" Type=\"ltH" +
                    "eader\" UsedColumnCount=\"4\">\r\n\t    <Label TextAlign=\"left\" DisplayAlign=\"auto\" Vis" +
                    "ibleCondition=\"0\" Caption=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(Dorreren.Reporting.Infrastructure.ReportHelper.EscapeXml(SdpmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangeID)));
            this.Write("\" CaptionRefColumnNr=\"1\" />\r\n\t    <Label TextAlign=\"left\" DisplayAlign=\"auto\" V" +
                    "isibleCondition=\"0\" Caption=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(Dorreren.Reporting.Infrastructure.ReportHelper.EscapeXml(SdpmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirPosMonProfileSpeedRangeID)));
            this.Write("\" CaptionRefColumnNr=\"2\" />\r\n\t\t<Label TextAlign=\"left\" DisplayAlign=\"auto\" Visi" +
                    "bleCondition=\"0\" Caption=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(Dorreren.Reporting.Infrastructure.ReportHelper.EscapeXml(SdpmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirPosMonDirection)));
            this.Write("\" CaptionRefColumnNr=\"3\" />\r\n\t\t<Label TextAlign=\"left\" DisplayAlign=\"auto\" Visi" +
                    "bleCondition=\"0\" Caption=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(Dorreren.Reporting.Infrastructure.ReportHelper.EscapeXml(SdpmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirPosMonPosAuxStatus)));
            this.Write("\" CaptionRefColumnNr=\"4\" />\r\n\t</Lines>\r\n\t");
            foreach (var row in Rows) {
                this.Write("\t\t<Lines VisibleCondition=\"0\" Type=\"ltData\" UsedColumnCount=\"4\">\r\n\t\t\t<Label Te" +
                        "xtAlign=\"left\" DisplayAlign=\"auto\" VisibleCondition=\"0\" Caption=\"");
                this.Write(this.ToStringHelper.ToStringWithCulture(Dorreren.Reporting.Infrastructure.ReportHelper.EscapeXml(row.PositionID)));
                this.Write("\" CaptionRefColumnNr=\"1\" />\r\n\t\t\t<Label TextAlign=\"left\" DisplayAlign=\"auto\" " +
                        "VisibleCondition=\"0\" Caption=\"");
                this.Write(this.ToStringHelper.ToStringWithCulture(Dorreren.Reporting.Infrastructure.ReportHelper.EscapeXml(row.ProfileSpeedRangeID)));
                this.Write("\" CaptionRefColumnNr=\"2\" />\r\n\t\t\t<Label TextAlign=\"left\" DisplayAlign=\"auto\" " +
                        "VisibleCondition=\"0\" Caption=\"");
                this.Write(this.ToStringHelper.ToStringWithCulture(Dorreren.Reporting.Infrastructure.ReportHelper.EscapeXml(row.Direction)));
                this.Write("\" CaptionRefColumnNr=\"3\" />\r\n\t\t\t<Label TextAlign=\"left\" DisplayAlign=\"auto\" " +
                        "VisibleCondition=\"0\" Caption=\"");
                this.Write(this.ToStringHelper.ToStringWithCulture(Dorreren.Reporting.Infrastructure.ReportHelper.EscapeXml(row.Aux)));
                this.Write("\" CaptionRefColumnNr=\"4\" />\r\n\t\t</Lines>\r\n\t");
            }
            this.Write("\t</Table>  \r\n</Chapter>\r\n\r\n");
            return this.GenerationEnvironment.ToString();
        }

        public PositionProfileChapterTemplate()
        {
            Rows = new List<Row>();
        }
        public string ProfileName { 
            get { return SdpmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirPosMonProfile + " " + ProfileNumber; }
        }

        public int ProfileNumber { get; set; }

        public bool EnableDirectionMode { get; set; }

        public string ProfileDirection { get; set; }

        public string ProfileSelect1InputName { get; set; }

        public string ProfileSelect1InputValue { get; set; }

        public string ProfileSelect2InputName { get; set; }

        public string ProfileSelect2InputValue { get; set; }

        public string ProfileSelect3InputName { get; set; }

        public string ProfileSelect3InputValue { get; set; }

        public List<Row> Rows { get; private set; }

        public class Row
        {
            public string PositionID { get;set;}
            public string ProfileSpeedRangeID { get; set; }
            public string Direction { get; set; }
            public string Aux { get; set; }
        }
    }
}
