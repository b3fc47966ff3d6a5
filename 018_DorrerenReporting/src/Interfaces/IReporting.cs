using FSInterfaces.V1.Report;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.Reporting.Interfaces
{
    internal interface IReporting
    {
        IDocumentationProvider DocumentationProvider { get; set; }
        ReportResult CreateReport(CreateReportArgs args);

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
