using System;
using System.Diagnostics;

namespace FSInterfaces.V1.Report
{
    /// <summary>
    /// Contains the results of a generated report.
    /// </summary>
    [DebuggerDisplay("Type = {GetType().Name}, PdfFile = {PdfFile}, XmlReport = {XmlReport}, HtmlReport = {HtmlReport}")]
    public class ReportResult
    {
        /// <summary>
        /// Immutable. Each path may be null independently, so callers must check the one they use.
        /// </summary>
        private readonly string _htmlReport;
        private readonly string _xmlReport;
        private readonly string _pdfFile;

        /// <summary>
        /// Creates a new instance of the <see cref="FSInterfaces.V1.Report.ReportResult"/> class.
        /// </summary>
        /// <param name="htmlReport">The path (if not null) of the generated HTML report file.</param>
        /// <param name="xmlReport">The path (if not null) of the generated XML report file.</param>
        /// <param name="pdfFile">The path (if not null) of the generated or user-selected PDF file.</param>
        public ReportResult(string htmlReport, string xmlReport, string pdfFile)
        {
            _htmlReport = htmlReport;
            _pdfFile = pdfFile;
            _xmlReport = xmlReport;
        }

        /// <summary>
        /// Gets the <b>full path</b> to the generated HTML file. May be null if no HTML was generated.
        /// </summary>
        public string HtmlReport
        {
            get { return _htmlReport; }
        }

        /// <summary>
        /// Gets the <b>full path</b> of the generated or user-selected PDF file. May be null.
        /// </summary>
        public string PdfFile
        {
            get { return _pdfFile; }
        }

        /// <summary>
        /// Gets the <b>full path</b> to the generated XML file. May be null if no XML was generated.
        /// </summary>
        public string XmlReport
        {
            get { return _xmlReport; }
        }

        public override string ToString()
        {
            // Returns the HTML path only, which can be null.
            return HtmlReport;
        }
    }
}
