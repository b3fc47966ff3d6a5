/*
 * Contract for building an upload-and-compare report from the given arguments, with a settable
 * documentation provider.
 */
using FSInterfaces.V1.Report;

namespace Dorreren.Reporting.Interfaces
{
    public interface IUploadAndCompareReportImpl
    {
        IDocumentationProvider DocumentationProvider { get; set; }

        ReportResult CreateUploadAndCompareReport(CreateReportArgs args);
    }
}
