namespace Dorreren.FE.Common.Report
{
    /// <summary>
    /// Base class of the FeSectionTemplate transformation: the same text template base as FeReportTemplate's.
    /// </summary>
    public class FeSectionTemplateBase : FeReportTemplateBase
    {
    }
}
