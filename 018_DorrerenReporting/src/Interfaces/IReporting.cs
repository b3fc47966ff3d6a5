using FSInterfaces.V1.Report;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.Reporting.Interfaces
{
    internal interface IReporting
    {
        IDocumentationProvider DocumentationProvider { get; set; }
        ReportResult CreateReport(CreateReportArgs args);

        /// <summary>
        /// The report XML of every chapter of the view, whatever is checked (003's project comparison).
        /// </summary>
        string CreateFullReportXml();

        ReportingView View { get; set; }
        /// <summary>
        /// Option tree that drives which report sections are produced; each node's Checked state
        /// selects a section.
        /// </summary>
        Tree<IReportingUINode> ReportingUITree { get; }

        /// <summary>
        /// Nodes with OnlyVisibleWhenOnline set depend on this flag to decide whether they are
        /// shown.
        /// </summary>
        bool IsSystemOnline { get; set; }
    }

    internal interface IReportingUINode
    {
        string Text { get; }
        bool Checked {get;set; }
        bool Enabled { get; }
        bool Visible { get; }
        bool OnlyVisibleWhenOnline { get; }
    }

    /// <summary>
    /// UploadAndCompare selects the report built by IUploadAndCompareReportImpl.
    /// </summary>
    internal enum ReportingView
    {
        View1,
        View2,
        UploadAndCompare
    }
}
