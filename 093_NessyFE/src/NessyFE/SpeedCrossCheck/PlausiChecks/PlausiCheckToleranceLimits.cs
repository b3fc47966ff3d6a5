/*
 * Checks that the relative speed difference limits and their timers on SccFE are in a consistent
 * order. CheckPlausibility runs three independent tests and adds one result object per failed
 * test, so the list holds zero to three entries and is empty when all pass. The tests read fixed
 * indices of RelSpeedDiffLimits, so that collection needs at least three entries. A zero or
 * non-positive value switches off the corresponding comparison.
 */
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using NessyFE.SpeedCrossCheck.V1;
using Norvatec.Nessy.Misc.Utils;
using StringResources = NessyFE.SpeedCrossCheck.Properties.FE_03002.StringsRP;

namespace NessyFE.SpeedCrossCheck.PlausiChecks
{
    internal static class PlausiCheckToleranceLimits
    {
        public static List<IFunctionBlockPlausibilityResultObject> CheckPlausibility(SccFE fe)
        {
            var strings = SccResourcePackage.Resources.Strings;
            var result = new List<IFunctionBlockPlausibilityResultObject>();

            // Each result names the offending parameter, and its failure text is formatted with
            // the offending limit name followed by the limit it is compared against.
            if (!SecondSpeedDiffValid(fe))
            {
                var faultObject = new FunctionBlockPlausibilityResultObject
                {
                    ParameterName = strings.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference2,
                    FailureText = StringHelper.SafeFormat(strings.cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsSecondSpeedDiffInValid,
                      strings.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference2,
                      strings.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference1)
                };
                result.Add(faultObject);
            }

            if (!ThirdSpeedDiffValid(fe))
            {
                // The third-difference failure reuses the second-difference template, filled with
                // the names of limits 3 and 2.
                var faultObject = new FunctionBlockPlausibilityResultObject
                {
                    ParameterName = strings.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference3,
                    FailureText = StringHelper.SafeFormat(strings.cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsSecondSpeedDiffInValid,
                      strings.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference3,
                      strings.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference2)
                };
                result.Add(faultObject);
            }

            if (!SecondLimitExceedTimerValid(fe))
            {
                var faultObject = new FunctionBlockPlausibilityResultObject
                {
                    ParameterName = strings.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimer2,
                    FailureText = StringHelper.SafeFormat(strings.cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsSecondLimitExceedTimerInValid,
                      strings.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimer2,
                      strings.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimer1)
                };
                result.Add(faultObject);
            }
            
            return result;
        }

        /// <summary>
        /// Valid when either timer is 0, or when the second timer is not longer than the first. For
        /// example, first 200 and second 100 is valid, first 100 and second 200 is invalid, and a
        /// second timer of 0 is always valid.
        /// </summary>
        public static bool SecondLimitExceedTimerValid(SccFE fe)
        {
            return fe.RelSpeedDiffLimits[0].MaxTimeForLimit.Value == 0 ||
                fe.RelSpeedDiffLimits[1].MaxTimeForLimit.Value == 0 ||
                !(fe.RelSpeedDiffLimits[1].MaxTimeForLimit.Value > fe.RelSpeedDiffLimits[0].MaxTimeForLimit.Value);
        }

        /// <summary>
        /// Valid when the second difference is zero or negative, or when it is at least the first.
        /// For example, first 10 and second 5 is invalid, second 15 is valid, and second 0 is
        /// valid.
        /// </summary>
        public static bool SecondSpeedDiffValid(SccFE fe)
        {
            return fe.RelSpeedDiffLimits[1].RelSpeedDiff.Value <= 0 || !(fe.RelSpeedDiffLimits[1].RelSpeedDiff.Value < fe.RelSpeedDiffLimits[0].RelSpeedDiff.Value);
        }

        /// <summary>
        /// Valid when the third difference is zero or negative, or when it is at least the second
        /// and the second is nonzero. For example, third 5 with second 0 is invalid, so a positive
        /// third limit needs a set second limit.
        /// </summary>
        public static bool ThirdSpeedDiffValid(SccFE fe)
        {
            return fe.RelSpeedDiffLimits[2].RelSpeedDiff.Value <= 0 ||
                (fe.RelSpeedDiffLimits[2].RelSpeedDiff.Value >= fe.RelSpeedDiffLimits[1].RelSpeedDiff.Value && fe.RelSpeedDiffLimits[1].RelSpeedDiff.Value != 0);
        }
    }
}
