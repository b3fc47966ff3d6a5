/*
 * Contract for logic validation. IsLogicValid gives the overall result, and NotValidPageNumbers
 * gives per-page states keyed by page number. DisableRestrictionChecks sets a switch that
 * RestrictionChecksDisabled reads back. CheckPlausibility runs with options and takes a
 * string-keyed dictionary of per-block results used for the report.
 */
using System.Collections.Generic;
using FSInterfaces.V1.PlausibilityCheck;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;

namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    public interface ILogicEditorRestrictionProvider
    {
        bool IsLogicValid { get; }

        IDictionary<int, PlausibilityState> NotValidPageNumbers { get; }
        IPlausibilityCheck PlausibilityChecker { get; set; }

        void DisableRestrictionChecks(bool disable);
        bool RestrictionChecksDisabled { get; }
        PlausibilityResultCollection CheckPlausibility(PlausibilityOptions options, IDictionary<string, IList<IFunctionBlockPlausibilityResultObject>> fbPlausiResultsForReport);
    }
}
