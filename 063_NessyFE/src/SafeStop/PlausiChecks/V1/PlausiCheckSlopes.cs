/*
 * Checks that the deceleration slopes are ordered. A slope is invalid when any later, non-zero
 * slope is larger than it. At most one result is produced for the whole slope array.
 */
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using NessyFE.SafeStop;
using static NessyFE.SafeStop.SsResourcePackage;

namespace NessyFE.SafeStop.PlausiChecks.V1
{
    /// <summary>
    /// Plausibility checks for safe stop slopes
    /// </summary>
    internal sealed class PlausiCheckSlopes
    {
        #region Methods
        #region CheckPlausibility
        public static List<IFunctionBlockPlausibilityResultObject> CheckPlausibility(SSFE fe)
        {
            var result = new List<IFunctionBlockPlausibilityResultObject>();
            for (var i = 0; i < fe.DecSlope.Length; i++)
            {
                if (!IsSlopeValidIgnoreUiSlopeCount(i, fe))
                {
                    var resultObject = new FunctionBlockPlausibilityResultObject
                    {
                        ParameterName = Strings.cl0DorrerenFunctionElementsSafeStopSlopePlausiMessageParam,
                        FailureText = Strings.cl0DorrerenFunctionElementsSafeStopSlopePlausiMessage,
                    };
                    result.Add(resultObject);
                    // Stop at the first bad slope, so at most one message is reported.
                    break;
                }
            }
            return result;
        }
        #endregion CheckPlausibility

        #region IsSlopeValidIgnoreUiSlopeCount
        /// <summary>
        /// For values [100, 50, 80], index 1 fails because 80 &gt; 50, while index 0 passes. Zero
        /// values later in the array are ignored, so [100, 0, 0] passes.
        /// </summary>
        public static bool IsSlopeValidIgnoreUiSlopeCount(int slopeIndex, SSFE fe)
        {

            var currentValue = fe.DecSlope[slopeIndex].Value;
            for (int forEachSlope = (int)fe.DecSlope.Length - 1; forEachSlope > slopeIndex; forEachSlope--)
            {
                var forEachValue = fe.DecSlope[forEachSlope].Value;
                if (forEachValue > 0 && forEachValue > currentValue)
                    return false;
            }
            return true;
        }
        #endregion IsSlopeValidIgnoreUiSlopeCount

        #region IsSlopeValid
        public static bool IsSlopeValid(int slopeIndex, SSFE fe)
        {
            // With a UI count of 3, indices 2 and higher are always valid. The last visible slope
            // and any hidden ones are not compared.
            if((fe.SlopesUI.Count.Value - 1) <= slopeIndex) return true;
            return IsSlopeValidIgnoreUiSlopeCount(slopeIndex, fe);
        }
        #endregion IsSlopeValid
        #endregion Methods
    }
}
