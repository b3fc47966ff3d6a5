/*
 * Applies the first-generation slope ordering rule to the stop ramp step widths. Any later
 * non-zero step wider than an earlier one makes the configuration implausible, and at most one
 * result is returned.
 */
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using NessyFE.SafeStop;
using NessyFE.SafeStopV2;
using static NessyFE.SafeStop.SsResourcePackage;

namespace NessyFE.SafeStop.PlausiChecks.V2
{
    /// <summary>
    /// Plausibility checks for safe stop slopes
    /// </summary>
    internal sealed class PlausiCheckSlopesV2
    {
        #region Methods
        #region CheckPlausibility
        public static List<IFunctionBlockPlausibilityResultObject> CheckPlausibility(Nfssv2FE fe)
        {
            var result = new List<IFunctionBlockPlausibilityResultObject>();
            for (var i = 0; i < fe.StopRampStepWidth.Length; i++)
            {
                if (!IsSlopeValidIgnoreUiSlopeCount(i, fe))
                {
                    var resultObject = new FunctionBlockPlausibilityResultObject
                    {
                        ParameterName = Strings.cl0DorrerenFunctionElementsSafeStopSlopePlausiMessageParam,
                        FailureText = Strings.cl0DorrerenFunctionElementsSafeStopSlopePlausiMessage,
                    };
                    result.Add(resultObject);
                    // Break after the first failing index so that only one message is produced.
                    break;
                }
            }
            return result;
        }
        #endregion CheckPlausibility

        #region IsSlopeValidIgnoreUiSlopeCount
        /// <summary>
        /// For widths [20, 30], index 0 fails because 30 &gt; 20. For [30, 0, 20], index 0 passes,
        /// and index 1 (value 0) fails because 20 &gt; 0.
        /// </summary>
        public static bool IsSlopeValidIgnoreUiSlopeCount(int slopeIndex, Nfssv2FE fe)
        {

            var currentValue = fe.StopRampStepWidth[slopeIndex].Value;
            for (int forEachSlope = (int)fe.StopRampStepWidth.Length - 1; forEachSlope > slopeIndex; forEachSlope--)
            {
                var forEachValue = fe.StopRampStepWidth[forEachSlope].Value;
                if (forEachValue > 0 && forEachValue > currentValue)
                    return false;
            }
            return true;
        }
        #endregion IsSlopeValidIgnoreUiSlopeCount

        #region IsSlopeValid
        public static bool IsSlopeValid(int slopeIndex, Nfssv2FE fe)
        {
            // The visible slope count comes from SlopesUI. Indices from count minus one upward
            // pass without a comparison.
            if((fe.SlopesUI.Count.Value - 1) <= slopeIndex) return true;
            return IsSlopeValidIgnoreUiSlopeCount(slopeIndex, fe);
        }
        #endregion IsSlopeValid
        #endregion Methods
    }
}
