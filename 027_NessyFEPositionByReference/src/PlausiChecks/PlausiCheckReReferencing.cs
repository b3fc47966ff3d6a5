/*
 * Validates the re-referencing settings against the output motion scaling. Each re-reference
 * position must lie inside the output wrap-around range. Consecutive positions must rise by more
 * than four times the re-reference tolerance, and the tolerance may not exceed half the
 * wrap-around period. When both reliability inputs are activated, the reliability flag must agree
 * with the reference reliability. CheckPlausibility runs the tolerance, range, difference and
 * reliability checks in that order and adds one result per failure; the referencing footer also
 * uses the reliability check.
 */
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using static Dorreren.FE.Common.Properties.FE_General;
using static NessyFE.PositionByReference.Properties.FE_13011;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.PositionByReference.PlausiChecks
{
    internal class PlausiCheckReReferencing
    {
        public static List<IFunctionBlockPlausibilityResultObject> CheckPlausibility(NfpbrFE nf, IFunctionBlockInOutParamter inOuts)
        {
            var resultList = new List<IFunctionBlockPlausibilityResultObject>();
            NessyFE.PositionByReference.Properties.FE_13011.StringsRP strings = PbrResourcePackage.Resources.Strings;
            Dorreren.FE.Common.Properties.FE_General.StringsRP stringsGeneral = Dorreren.FE.Common.FeResourcePackage.Resources.Strings;

            if (ReReferencePosToleranceIsValid(nf) is false)
            {
                string failureText = StringHelper.SafeFormat(strings.cl0NessyFunctionElementsPositionByReferencePlausiCheckParamValueAndWrapAroundPeriodErrorText, strings.cl0NessyFunctionElementsPositionByReferenceReReferencePageReferencingParamReReferencePosTolerance, stringsGeneral.cl0FunctionElementsGeneralMotionPageParamWrapAroundPeriodName);

                FunctionBlockPlausibilityResultObject reReferencingReReferencePosTolResult = new FunctionBlockPlausibilityResultObject()
                {
                    ParameterName = strings.cl0NessyFunctionElementsPositionByReferenceReReferencePageReferencingParamReReferencePosTolerance,
                    FailureText = failureText,
                    ParameterValue = string.Empty,
                };
                resultList.Add(reReferencingReReferencePosTolResult);
            }

            if (ReReferencePositionsAreInMotionScalingRange(nf) is false)
            {
                var reReferencingReReferencePositionPrevTolResult = new FunctionBlockPlausibilityResultObject()
                {
                    ParameterName = strings.cl0NessyFunctionElementsPositionByReferencePageReferencingParamReReferencePositionParameterReport,
                    FailureText = strings.cl0NessyFunctionElementsPositionByReferencePlausiCheckParamReReferencePositionsNotInMotionScalingRangeText,
                    ParameterValue = string.Empty,
                };

                resultList.Add(reReferencingReReferencePositionPrevTolResult);
            }

            if (ReReferencePosDifferencesAreValid(nf) is false)
            {
                var reReferencingReReferencePosTolResult = new FunctionBlockPlausibilityResultObject()
                {
                    ParameterName = strings.cl0NessyFunctionElementsPositionByReferencePageReferencingParamReRefInputReliable,
                    FailureText = strings.cl0NessyFunctionElementsPositionByReferencePlausiCheckParamReReferencePositionDifferencesTooSmallErrorText,
                    ParameterValue = string.Empty,
                };

                resultList.Add(reReferencingReReferencePosTolResult);
            }

            // The message names the re-referencing page and the third and fifth input labels,
            // while the result is filed under the tolerance parameter name.
            if (ReliabilityParamsAreValid(nf, inOuts) is false)
            {
                var titlePageReReferencingName = strings.cl0NessyFunctionElementsPositionByReferenceReReferencePageTitle;
                var inPageReReferencingReliabilityName = strings.cl0NessyFunctionElementsPbrInput3;
                var inPageReReferencingReliabilityOkName = strings.cl0NessyFunctionElementsPbrInput5;

                var reReferencingReReferencePosTolResult = new FunctionBlockPlausibilityResultObject()
                {
                    ParameterName = strings.cl0NessyFunctionElementsPositionByReferenceReReferencePageReferencingParamReReferencePosTolerance,
                    FailureText = StringHelper.SafeFormat(strings.cl0NessyFunctionElementsPositionByReferencePlausiCheckParamReReferenceReliabilityParamsAreInvalidSmallErrorText, titlePageReReferencingName, inPageReReferencingReliabilityName, inPageReReferencingReliabilityOkName),
                    ParameterValue = string.Empty,
                };

                resultList.Add(reReferencingReReferencePosTolResult);
            }

            return resultList;
        }

        /// <summary>
        /// Single-index form of the difference rule, comparing with the position at index - 1.
        /// Example: with a tolerance of 10 the step must exceed 40, so 100 then 141 passes and 100
        /// then 140 fails.
        /// </summary>
        public static bool ReReferencePosDifferenceIsValid(NfpbrFE nf, int index)
        {
            // First ReReference position does not have to be checked for difference to (not - existing) previous position.
            if (index == 0)
            {
                return true;
            }

            long currentReReferencePosX = nf.ReReferencePositions[index].Value;
            long lastReReferencePosX = nf.ReReferencePositions[index - 1].Value;
            long tol = nf.ReReferencePosTol.Value * 4;

            return currentReReferencePosX - lastReReferencePosX > tol;
        }

        /// <summary>
        /// Loops from index 1 so each position is compared with its predecessor and stops at the
        /// first pair that is too close. An empty or single-element array returns true, and any
        /// decreasing pair fails because its difference is negative.
        /// </summary>
        public static bool ReReferencePosDifferencesAreValid(NfpbrFE nf)
        {
            var reReferencePositions = nf.ReReferencePositions;
            var posTol = nf.ReReferencePosTol.Value * 4;

            for (int i = 1; i < reReferencePositions.Length; i++)
            {
                long currentReReferencePosX = reReferencePositions[i].Value;
                long lastReReferencePosX = reReferencePositions[i - 1].Value;

                if (currentReReferencePosX - lastReReferencePosX <= posTol)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Applies the per-index range check to every position and stops at the first one outside
        /// the range; an empty array passes.
        /// </summary>
        public static bool ReReferencePositionsAreInMotionScalingRange(NfpbrFE nf)
        {
            var reReferencePositions = nf.ReReferencePositions;

            for (int i = 0; i < reReferencePositions.Length; i++)
                {
                if (IsReReferencePositionInMotionScalingRange(nf, i) is false)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Positions must lie in the half-open range from the offset up to offset plus period: with
        /// offset 100 and period 360, 100 and 459 pass while 99 and 460 fail.
        /// </summary>
        public static bool IsReReferencePositionInMotionScalingRange(NfpbrFE nf, int idxReRefPosition)
        {
            var wrapAroundPeriod = nf.XMotionScalingOut.WrapAround.Period.Value;
            var wrapAroundOffset = nf.XMotionScalingOut.WrapAround.Offset.Value;
            var reReferencePositions = nf.ReReferencePositions;

            // No wrap around.
            if (wrapAroundPeriod == 0)
            {
                return true;
            }

            var reReferencePosition = reReferencePositions[idxReRefPosition].Value;
            return reReferencePosition >= wrapAroundOffset && reReferencePosition < wrapAroundPeriod + wrapAroundOffset;
        }

        /// <summary>
        /// Same half-period limit as the restore tolerance: with a period of 360 a tolerance of 180
        /// passes and 181 fails, and a period of zero always passes.
        /// </summary>
        public static bool ReReferencePosToleranceIsValid(NfpbrFE nf)
        {
            var wrapAroundPeriod = nf.XMotionScalingOut.WrapAround.Period.Value;
            var reReferencePosTol = nf.ReReferencePosTol.Value;

            return wrapAroundPeriod == 0 || reReferencePosTol <= wrapAroundPeriod / 2;
        }

        /// <summary>
        /// Only when inputs 3 and 4 are both activated must the UI reliability flag equal whether
        /// the reference reliability is 1; otherwise the check passes. Example: both activated,
        /// reliability 1 and UI flag false gives false, while reliability 0 and UI flag false gives
        /// true.
        /// </summary>
        public static bool ReliabilityParamsAreValid(NfpbrFE nf, IFunctionBlockInOutParamter inOuts)
        {
            bool inOutReferenceReliabilityIsConnected = inOuts.Inputs[3].Activated && inOuts.Inputs[4].Activated;
            bool reReferenceReliabilityUi = nf.ReReferenceReliabilityUI.Value;
            bool referenceReliabilityParamIsTrue = nf.ReferenceReliability.Value == 1;

            if (!inOutReferenceReliabilityIsConnected)
            {
                return true;
            }

            return referenceReliabilityParamIsTrue == reReferenceReliabilityUi;
        }
    }
}
