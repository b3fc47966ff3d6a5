/*
 * Validates the order of an Nfsccv2FE's tolerance levels. When set, the speed ratio tolerances at
 * SpeedRatioTolLevel indexes 0 to 2 must not fall, MaxTimeLevel3 must not exceed MaxTimeLevel2,
 * and a third speed tolerance needs a nonzero MaxTimeLevel3 while MaxTimeLevel2 is positive.
 * CheckPlausibility runs four independent public predicates in a fixed order and adds one result
 * for each that fails, so one configuration can produce up to four results. The predicates treat
 * zero, and for some a negative value, as a level that is switched off.
 */
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using SpeedCrossCheckResourcePackage = NessyFE.SpeedCrossCheck.Properties.FE_03002;
using NessyFE.SpeedCrossCheckV2;
using Norvatec.Nessy.Misc.Utils;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

namespace NessyFE.SpeedCrossCheck.PlausiChecks
{
    /// <summary>
    /// Holds no state. Every member reads only the FE it is given, which must not be null, and
    /// SpeedRatioTolLevel is indexed up to 2, so it needs at least three entries.
    /// </summary>
    internal static class PlausiCheckToleranceLimitsV2
    {
        /// <summary>
        /// Check the plausibility of the given parameters.
        /// </summary>
        /// <param name="fe">the given scc v2 fe parameters</param>
        /// <returns>a list containing the result objects</returns>
        public static List<IFunctionBlockPlausibilityResultObject> CheckPlausibility(Nfsccv2FE fe)
        {
            // The string resources are fetched once and reused for every result built below.
            SpeedCrossCheckResourcePackage.StringsRP stringResources = SccResourcePackage.Resources.Strings;
            List<IFunctionBlockPlausibilityResultObject> result = new List<IFunctionBlockPlausibilityResultObject>();

            // Failure is reported under speed difference 2, and the text is formatted with the
            // names of speed difference 2 and speed difference 1.
            if (!SecondSpeedDiffValid(fe))
            {
                FunctionBlockPlausibilityResultObject secondSpeedDiffResult = new FunctionBlockPlausibilityResultObject();
                secondSpeedDiffResult.ParameterName = stringResources.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference2;
                secondSpeedDiffResult.FailureText = StringHelper.SafeFormat(stringResources.cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsThirdSpeedDiffInValid,
                    stringResources.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference2,
                    stringResources.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference1);
                result.Add(secondSpeedDiffResult);
            }

            // Reported under speed difference 3, with speed difference 3 and speed difference 2 as
            // the format arguments.
            if (!ThirdSpeedDiffValid(fe))
            {
                FunctionBlockPlausibilityResultObject thirdSpeedDiffResult = new FunctionBlockPlausibilityResultObject();
                thirdSpeedDiffResult.ParameterName = stringResources.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference3;
                thirdSpeedDiffResult.FailureText = StringHelper.SafeFormat(stringResources.cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsSecondSpeedDiffInValid,
                    stringResources.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference3,
                    stringResources.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference2);
                result.Add(thirdSpeedDiffResult);
            }

            if (!SecondLimitExceedTimerValid(fe))
            {
                FunctionBlockPlausibilityResultObject secondTimerResult = new FunctionBlockPlausibilityResultObject();
                secondTimerResult.ParameterName = stringResources.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimer2;
                secondTimerResult.FailureText = StringHelper.SafeFormat(stringResources.cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsSecondLimitExceedTimerInValid,
                    stringResources.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimer2,
                    stringResources.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimer1);
                result.Add(secondTimerResult);
            }

            // This result uses the same timer 2 parameter name as the previous one, so a
            // configuration can list two separate results under that parameter.
            if (!AreLimitExceedTimersAndSpeedDifferenceValid(fe))
            {
                FunctionBlockPlausibilityResultObject timersAndSpeedDiffResult = new FunctionBlockPlausibilityResultObject();
                timersAndSpeedDiffResult.ParameterName = stringResources.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimer2;
                timersAndSpeedDiffResult.FailureText = StringHelper.SafeFormat(stringResources.cl0FunctionElementsSpeedCrossCheckFooterInfoToleranceLimitsLimitExceedTimersAndSpeedDifferenceInvalid,
                    stringResources.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimer2,
                    stringResources.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimer1);
                result.Add(timersAndSpeedDiffResult);
            }

            return result;
        }

        /// <summary>
        /// second limit exceed timer value is valid
        /// </summary>
        public static bool SecondLimitExceedTimerValid(Nfsccv2FE fe)
        {
            // A zero in either timer passes. Otherwise level 3 must be at most level 2. For
            // example, MaxTimeLevel2 100 with MaxTimeLevel3 200 fails, while 100 with 0 passes.
            return (fe.MaxTimeLevel2.Value == 0) || (fe.MaxTimeLevel3.Value == 0) || (fe.MaxTimeLevel3.Value <= fe.MaxTimeLevel2.Value);
        }

        /// <summary>
        /// second iterator speed difference value is valid
        /// </summary>
        public static bool SecondSpeedDiffValid(Nfsccv2FE fe)
        {
            // A second tolerance of zero or below passes. Otherwise it must be at least the first.
            // For example, a first of 10 with a second of 5 fails, and 10 with 10 passes.
            return (fe.SpeedRatioTolLevel[1].Value <= 0) || !(fe.SpeedRatioTolLevel[1].Value < fe.SpeedRatioTolLevel[0].Value);
        }

        /// <summary>
        /// third iterator speed difference value is valid
        /// </summary>
        public static bool ThirdSpeedDiffValid(Nfsccv2FE fe)
        {
            // A third tolerance of zero or below passes. Otherwise it must be at least the second,
            // and the second must be nonzero. For example, levels 5, 10, 8 fail because 8 is below
            // 10. Levels 5, 0, 8 also fail, because a third level is set while the second is zero.
            return (fe.SpeedRatioTolLevel[2].Value <= 0) || ((fe.SpeedRatioTolLevel[2].Value >= fe.SpeedRatioTolLevel[1].Value) && (fe.SpeedRatioTolLevel[1].Value != 0));
        }

        /// <summary>
        /// Checks both limit exceed timers and their speed difference. Second limit exceed timer must not be greater than the first one.
        /// </summary>
        /// <returns>If both incurred timers are valid</returns>
        public static bool AreLimitExceedTimersAndSpeedDifferenceValid(Nfsccv2FE fe)
        {
            // With MaxTimeLevel2 at zero or below, everything passes. Otherwise level 3 must not
            // exceed level 2, and a zero level 3 is allowed only while SpeedRatioTolLevel[2] is
            // zero. For example, timers 100 and 0 with a third tolerance of 8 fail here even
            // though SecondLimitExceedTimerValid passes them.
            return (fe.MaxTimeLevel2.Value <= 0) || ((fe.MaxTimeLevel3.Value <= fe.MaxTimeLevel2.Value) && ((fe.MaxTimeLevel3.Value != 0) || (fe.SpeedRatioTolLevel[2].Value == 0)));
        }
    }
}
