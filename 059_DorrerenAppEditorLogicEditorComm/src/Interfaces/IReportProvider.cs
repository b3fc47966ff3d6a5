/*
 * Builds text reports: a configuration report, a restriction report from per-block plausibility
 * results, and a check whether a report is available.
 */
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;

namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    public interface IReportProvider
    {
        string GetConfigReport();
        string GetRestrictionReport(IDictionary<string, IList<IFunctionBlockPlausibilityResultObject>> fbplausiResults);
        bool ReportAvailable();
    }
}
