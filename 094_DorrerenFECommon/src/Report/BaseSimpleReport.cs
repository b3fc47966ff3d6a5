/*
 * Builds a report for one function block in two forms: an XML section, and HTML made from that
 * section wrapped in a full report document. The section holds a header, a table for the inputs, a
 * table for the outputs, and one chapter per snippet that CreateReport yields. Each table row
 * names what a connection point is wired to. Subclasses override CreateReport and
 * GetFeMotionScaling to add content. Nothing is cached: each read of HtmlReport or FeXmlSnipped,
 * and each call of GetValueList, rebuilds the result and calls CreateReport again.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.Interfaces;
using static Dorreren.FE.Common.FeResourcePackage;
using Dorreren.FE.Interfaces;
using Dorreren.Reporting.BL;
using NessyFETypes.DMonMotionTypes;
using Norvatec.Nessy.Misc.Utils;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;

namespace Dorreren.FE.Common.Report
{
    [System.Diagnostics.DebuggerDisplay("Type = {GetType().Name}, FunctionBlock = {FunctionBlock}")]
    public class BaseSimpleReport : IFeReport
    {
        public IFunctionBlock FunctionBlock { get; private set; }

        public BaseSimpleReport(IFunctionBlock functionBlock)
        {
            FunctionBlock = functionBlock;
        }

        /// <summary>
        /// The base returns null; overriding classes may return a scaling.
        /// </summary>
        public virtual IMotionScalingType GetFeMotionScaling()
        {
            return null;
        }

        /// <summary>
        /// The base yields no chapters, so the section holds only the header and the I/O tables.
        /// GetAdvXmlSnipped and GetValueList each call this again on every use.
        /// </summary>
        public virtual IEnumerable<IChapterReportSnippet> CreateReport()
        {
            return new List<IChapterReportSnippet>();
        }

        private string GetHtmlReportFromFe()
        {
            var report = new FeReportTemplate
            {
                SectionSnipped = GetAdvXmlSnipped(),
            };

            return HtmlGenerator.CreateHtmlReport(report.TransformText());
        }

        private List<ReportTableRow> GetInputConnectedList()
        {
            var rowList = new List<ReportTableRow>();

            // Walks input positions by index. When InOutParameter has an entry at the same index,
            // that entry's texts replace the point's own texts in the rows.
            for (int i = 0; i < this.FunctionBlock.InputListNumberCount; i++)
            {
                var cp = this.FunctionBlock.GetInputPoint(i);
                IInOutParamter customIo = null;
                if (InOutParameter != null && InOutParameter.Inputs != null && InOutParameter.Inputs.ElementAt(i) != null)
                    customIo = InOutParameter.Inputs.ElementAt(i);

                rowList.AddRange(GetInOutReportRow(cp, i, customIo));
            }
            return rowList;
        }

        private List<ReportTableRow> GetOutputConnectedList()
        {
            var rowList = new List<ReportTableRow>();

            for (int i = 0; i < this.FunctionBlock.OutputListNumberCount; i++)
            {
                var cp = this.FunctionBlock.GetOutputPoint(i);
                IInOutParamter customIo = null;
                if (InOutParameter != null && InOutParameter.Outputs != null && InOutParameter.Outputs.ElementAt(i) != null)
                    customIo = InOutParameter.Outputs.ElementAt(i);

                rowList.AddRange(GetInOutReportRow(cp, i, customIo));
            }
            return rowList;
        }

        /// <summary>
        /// Builds the rows for one point, one per connected entry. Only the first row carries the
        /// chapter, name and inversion text, so later rows read as continuation lines. An
        /// unconnected point still gives one row, because the extension lists return a single
        /// not-connected text. Example: input 2 described as Start, with no user comment, wired to
        /// two sources gives (I2.Start, source1, Start, not-inverted text) and then (empty,
        /// source2, empty, empty).
        /// </summary>
        private IEnumerable<ReportTableRow> GetInOutReportRow(IConnectionPoint connectionPoint, int number, IInOutParamter customInOutParam = null)
        {
            var rowList = new List<ReportTableRow>();
            var currentInOutParam =  customInOutParam ?? connectionPoint as IInOutParamter;

            // Usability is judged on the connection point itself, even when an override supplies
            // the texts. A point that is unusable or is not an IInOutParamter adds no rows.
            var inOutParam = connectionPoint as IInOutParamter;

            if (inOutParam == null || !inOutParam.IsUsable)
                return rowList;

            var connectedList = connectionPoint.IsInput ? connectionPoint.GetInputConnectedList() : connectionPoint.GetOutputConnectedList();

            var firstIteration = true;
            var shortPrefix = connectionPoint.IsInput ? "I{0}.{1}" : "O{0}.{1}";
            foreach (var connected in connectedList)
            {
                var chapter = firstIteration ? StringHelper.SafeFormat(shortPrefix, number, currentInOutParam.InOutDescription) : string.Empty;
                var name = firstIteration ? !string.IsNullOrEmpty(currentInOutParam.UserComment) ? currentInOutParam.UserComment : currentInOutParam.InOutDescription : string.Empty;
                // Outputs also get the input inversion resource texts.
                var comment = firstIteration ? currentInOutParam.IsInverted ? FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralReportInputInvertedYes : FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralReportInputInvertedNo : string.Empty;

                rowList.Add(new ReportTableRow(chapter, connected, name, comment));
                firstIteration = false;
            }

            return rowList;
        }

        private FeReportHeaderInfo GetHeaderInfo()
        {
            // Returns null when the configured function element is not an IFEBase. The custom name
            // prefers the temporary element's name parameter and falls back to the block's user
            // comment.
            var feBasedBlock = this.FunctionBlock.FunctionBlockConfiguration.FunctionElementRI as IFEBase;
            var tempBasedBlock = this.FunctionBlock.FunctionBlockConfiguration.TempFunctionElementRI as IFEBase;

            string ceName = tempBasedBlock != null ? tempBasedBlock.NameUIParam.Value : this.FunctionBlock.UserComment;

            if (feBasedBlock == null)
                return null;

            return new FeReportHeaderInfo(this.FunctionBlock.Description.FunctionBlockInfo.Name, ceName, this.FunctionBlock.Number.ToString(CultureInfo.InvariantCulture), this.FunctionBlock.Description.FunctionBlockInfo.SFB_ID.ToString(CultureInfo.InvariantCulture), feBasedBlock.Version, (feBasedBlock.StreamCrc).ToString());
        }

        public string HtmlReport { get { return GetHtmlReportFromFe(); } }
        public string FeXmlSnipped { get { return GetAdvXmlSnipped(); } }
        public IFunctionBlockInOutParamter InOutParameter { get; set; }

        /// <summary>
        /// Assembles the header, then the input and output tables, then each snippet's XML as a
        /// chapter, in the order CreateReport yields them.
        /// </summary>
        private string GetAdvXmlSnipped()
        {
            var sectionTemplate = new FeSectionTemplate
            {
                HeaderInfo = GetHeaderInfo(),
                InputConnectedTableRowList = GetInputConnectedList(),
                OutputConnectedTableRowList = GetOutputConnectedList(),
            };

            var reportList = this.CreateReport();
            foreach (var report in reportList)
            {
                var chapterText = report.GenerateXml();
                sectionTemplate.ChapterList.Add(chapterText);
            }

            return sectionTemplate.TransformText();
        }

        /// <summary>
        /// Merges the values of every ChapterReportSnippet chapter; complex snippets and other
        /// types add nothing. A key repeated across chapters ends up once, with its values
        /// comma-joined, which is how NameValueCollection.Add behaves.
        /// </summary>
        public NameValueCollection GetValueList()
        {
            var parameterList = new NameValueCollection();

            var reportSnippetList = this.CreateReport();
            foreach (var report in reportSnippetList)
            {
                var reportSnippet = report as ChapterReportSnippet;
                if (reportSnippet != null)
                {
                    parameterList.Add(reportSnippet.Values);
                }
            }

            return parameterList;

        }
    }
}
