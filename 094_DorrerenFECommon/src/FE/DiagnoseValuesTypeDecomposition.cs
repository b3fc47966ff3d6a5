using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;

namespace Dorreren.FE.Common.FE
{
    /// <summary>
    /// Static Helperclass for diagnose values retrieval
    /// </summary>
    internal static class DiagnoseValuesTypeDecomposition
    {
        /// <summary>
        /// Gets Diagnose Values, if available.
        /// </summary>
        /// <param name="feType">Defines the function block type value for which the Diagnose values should be retrieved</param>
        /// <returns>The collection of DiagnoseValues for the given FE type, empty list if no diag values available</returns>
        public static IList<DiagnoseValue> GetDiagnoseValues(IFEType feType) 
        {
            // One diagnose value is produced per decomposition entry, in entry order.
            IList<OutputAndDiagspaceDecompositionEntry> decompositionEntries = OutputAndDiagspaceTypeDecomposition.GetEntries(feType);

            var diagnoseValuesResult = new List<DiagnoseValue>(decompositionEntries.Count);

            foreach (OutputAndDiagspaceDecompositionEntry decompositionEntry in decompositionEntries)
            {
                // Every entry gets index 0, and the value is stored as serialized text.
                var diagnoseValueResult = new DiagnoseValue(0, decompositionEntry.Name, decompositionEntry.Value.SerializeAsText());
                diagnoseValuesResult.Add(diagnoseValueResult);
            }

            return diagnoseValuesResult;
        }
    }
}
