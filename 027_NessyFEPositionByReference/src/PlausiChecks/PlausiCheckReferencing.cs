/*
 * Checks that the single reference position lies within the output wrap-around range and turns a
 * failure into one plausibility result; the referencing footer uses the same range test.
 */
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;

namespace NessyFE.PositionByReference.PlausiChecks
{
    internal class PlausiCheckReferencing
    {
        public static List<IFunctionBlockPlausibilityResultObject> CheckPlausibility(NfpbrFE nf)
        {
            var resultList = new List<IFunctionBlockPlausibilityResultObject>();
            if (ReferencePositionsIsInMotionScalingRange(nf) is false)
            {
                var referencingRefPosResult = new FunctionBlockPlausibilityResultObject()
                {
                    ParameterName = PbrResourcePackage.Resources.Strings.cl0NessyFunctionElementsPositionByReferencePageReferencingParamRefPosition,
                    FailureText = PbrResourcePackage.Resources.Strings.cl0NessyFunctionElementsPositionByReferencePlausiCheckParamReferencePositionNotInMotionScalingRangeText,
                    ParameterValue = string.Empty,
                };
                resultList.Add(referencingRefPosResult);
            }

            return resultList;
        }

        /// <summary>
        /// Uses the same half-open range as the re-reference positions: with offset 0 and period
        /// 1000, positions 0 to 999 pass and 1000 fails, and a period of zero accepts any position.
        /// </summary>
        public static bool ReferencePositionsIsInMotionScalingRange(NfpbrFE nf)
        {
            var wrapAroundPeriod = nf.XMotionScalingOut.WrapAround.Period.Value;
            var wrapAroundOffset = nf.XMotionScalingOut.WrapAround.Offset.Value;
            var referencePositionX = nf.ReferencePosition.Value;

            // No wrap around.
            if (wrapAroundPeriod == 0)
            {
                return true;
            }

            return referencePositionX >= wrapAroundOffset && referencePositionX < wrapAroundPeriod + wrapAroundOffset;
        }
    }
}
