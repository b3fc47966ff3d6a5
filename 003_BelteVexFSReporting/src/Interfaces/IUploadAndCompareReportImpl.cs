/*
 * Creates an upload-and-compare report from the given arguments, with a documentation provider
 * callers can assign.
 */
using FSInterfaces.V1.Report;
using BelteVex.FSReporting.Infrastructure;

namespace BelteVex.FSReporting.Interfaces
{
    public interface IUploadAndCompareReportImpl
    {
        IDocumentationProvider DocumentationProvider { get; set; }

        ReportResult CreateUploadAndCompareReport( CreateReportArgs args );
    }
}
