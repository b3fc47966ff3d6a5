using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using Dorreren.FE.Common;
using NessyFE.PositionCrossCheck.Properties;
using Norvatec.Nessy.Misc.Utils;
using StringsRP = Dorreren.FE.Common.Properties.FE_General.StringsRP;

namespace NessyFE.PositionCrossCheck.PlausiChecks
{
    /// <summary>
    ///     Plausibility checks for the Position Tolerance section:
    ///     a) the parameter Level 1 (diameter of tolerance range) must not exceed half the wrap around period
    ///     b) the parameter Level 2 (diameter of tolerance range) must not exceed half the wrap around period
    ///     c) the parameter Level 3 (diameter of tolerance range) must not exceed half the wrap around period
    ///     d) the parameter Level 1 must not be larger than parameter Level 2
    ///     e) the parameter Level 2 must not be larger than parameter Level 3 (this check is done when level 3 is different from zero)
    ///     f) the parameter Diameter of Warning Range must not exceed half the wrap around period
    /// </summary>
    internal class PlausiCheckPositionTolerances
    {
        /// <summary>
        /// Validates the PlausiCheckPositionTolerances.
        /// </summary>
        /// <param name="fe"></param>
        /// <returns></returns>
        public static List<IFunctionBlockPlausibilityResultObject> CheckPlausibility(NFpccFE fe)
        {
            // The six checks run independently and in a fixed order, so several results can be
            // reported for the same level.
            var resultList = new List<IFunctionBlockPlausibilityResultObject>();
            var resources = PccResourcePackage.Resources.Strings;
            var resourcesFeGeneral = FeResourcePackage.Resources.Strings;

            var posTol1 = resources.cl0DorrerenFunctionElementsPccPositionTolerancesPageParamPosTol1;
            var posTol2 = resources.cl0DorrerenFunctionElementsPccPositionTolerancesPageParamPosTol2;
            var posTol3 = resources.cl0DorrerenFunctionElementsPccPositionTolerancesPageParamPosTol3;
            var posTolWarning = resources.cl0DorrerenFunctionElementsPccPositionTolerancesPageParamWarningPosTolWarningLevel;

            // The name is read once here and used for the level 2, level 3 and warning messages;
            // level 1 reads the same string again in its own branch.
            var wrapAroundPeriod = resourcesFeGeneral.cl0FunctionElementsGeneralMotionPageParamWrapAroundPeriodName;


            if (!IsPosTolLvl1AndWrapAroundPeriodValid(fe))
            {
                var wrapAroundPeriodName = resourcesFeGeneral.cl0FunctionElementsGeneralMotionPageParamWrapAroundPeriodName;
                var failureText = StringHelper.SafeFormat(resources.cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckPositionToleranceLevelXAndWrapAroundPeriodErrorText, posTol1, wrapAroundPeriodName);

                var resultObject = new FunctionBlockPlausibilityResultObject
                {
                    ParameterName = posTol1,
                    FailureText = failureText,
                    ParameterValue = string.Empty
                };
                resultList.Add(resultObject);
            }

            if (!IsPosTolLvl2AndWrapAroundPeriodValid(fe))
            {
                var failureText = StringHelper.SafeFormat(resources.cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckPositionToleranceLevelXAndWrapAroundPeriodErrorText, posTol2, wrapAroundPeriod);

                var resultObject = new FunctionBlockPlausibilityResultObject
                {
                    ParameterName = posTol2,
                    FailureText = failureText,
                    ParameterValue = string.Empty
                };
                resultList.Add(resultObject);
            }

            if (!IsPosTolLvl3AndWrapAroundPeriodValid(fe))
            {
                var failureText = StringHelper.SafeFormat(resources.cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckPositionToleranceLevelXAndWrapAroundPeriodErrorText, posTol3, wrapAroundPeriod);

                var resultObject = new FunctionBlockPlausibilityResultObject
                {
                    ParameterName = posTol3,
                    FailureText = failureText,
                    ParameterValue = string.Empty
                };
                resultList.Add(resultObject);
            }

            // The two ordering checks only test the order of the levels; whether each level fits
            // inside the period is covered by the checks above.
            if (!IsPosTolLevel1AndLevel2Valid(fe))
            {
                var failureText = StringHelper.SafeFormat(resources.cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckPositionToleranceLevel1HigherLevel2ErrorText, posTol1, posTol2);
                var resultObject = new FunctionBlockPlausibilityResultObject
                {
                    ParameterName = posTol1 + " / " + posTol2,
                    FailureText = failureText,
                    ParameterValue = string.Empty
                };
                resultList.Add(resultObject);
            }

            if (!IsPosTolLevel2AndLevel3Valid(fe))
            {
                var failureText = StringHelper.SafeFormat(resources.cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckPositionToleranceLevel2HigherLevel3ErrorText, posTol2, posTol3);
                var resultObject = new FunctionBlockPlausibilityResultObject
                {
                    ParameterName = posTol2 + " / " + posTol3,
                    FailureText = failureText,
                    ParameterValue = string.Empty
                };
                resultList.Add(resultObject);
            }

            if (!IsPosTolWarningLevelValid(fe))
            {
                var failureText = StringHelper.SafeFormat(resources.cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckPositionToleranceWarningLevelErrorText, posTolWarning, wrapAroundPeriod);

                var resultObject = new FunctionBlockPlausibilityResultObject
                {
                    ParameterName = posTolWarning,
                    FailureText = failureText,
                    ParameterValue = string.Empty
                };
                resultList.Add(resultObject);
            }

            return resultList;
        }

        /// <summary>
        /// Checks if Position Tolerance Level 1 is smaller or equal half of wrap around period.
        /// </summary>
        /// <param name="nf"></param>
        /// <returns></returns>
        public static bool IsPosTolLvl1AndWrapAroundPeriodValid(NFpccFE nf)
        {
            // Only the first input's period is used; the motion input checks report periods that
            // differ between the inputs.
            var wrapAroundPeriod = nf.MotionScalingIn1.WrapAround.Period.Value;
            var posTolLvl1 = nf.PositionToleranceLevel[0].Value;

            // A period of zero disables this limit. The division is applied to the period's value
            // type, so if that type is integral an odd period rounds down: with a period of 361
            // the limit is 180.
            return wrapAroundPeriod == 0 || posTolLvl1 <= wrapAroundPeriod / 2;
        }

        /// <summary>
        /// Checks if Position Tolerance Level 2 is smaller or equal half of wrap around period.
        /// </summary>
        /// <param name="nf"></param>
        /// <returns></returns>
        public static bool IsPosTolLvl2AndWrapAroundPeriodValid(NFpccFE nf)
        {
            var wrapAroundPeriod = nf.MotionScalingIn1.WrapAround.Period.Value;
            var posTolLvl2 = nf.PositionToleranceLevel[1].Value;

            // Same limit as level 1: with a period of 360, a level of 180 passes and 181 fails.
            return wrapAroundPeriod == 0 || posTolLvl2 <= wrapAroundPeriod / 2;
        }

        /// <summary>
        /// Checks if Position Tolerance Level 3 is smaller or equal half of wrap around period.
        /// </summary>
        /// <param name="nf"></param>
        /// <returns></returns>
        public static bool IsPosTolLvl3AndWrapAroundPeriodValid(NFpccFE nf)
        {
            var wrapAroundPeriod = nf.MotionScalingIn1.WrapAround.Period.Value;
            var posTolLvl3 = nf.PositionToleranceLevel[2].Value;

            // Same limit as levels 1 and 2, applied to level 3.
            return wrapAroundPeriod == 0 || posTolLvl3 <= wrapAroundPeriod / 2;
        }

        /// <summary>
        /// Checks if Position Tolerance level 2 does not exceed hysteresis.
        /// Value for Level 1 must be equal or smaller to value for Level 2.
        /// </summary>
        /// <param name="nf">instance of NFpccFE</param>
        /// <returns>True if value of Level 1 does not exceed value of Level 2 or Level 2 is zero; otherwise False</returns>
        public static bool IsPosTolLevel1AndLevel2Valid(NFpccFE nf)
        {
            var posTolLvl1 = nf.PositionToleranceLevel[0].Value;
            var posTolLvl2 = nf.PositionToleranceLevel[1].Value;

            // A level 2 of zero skips the ordering rule, so level 1 may take any value in that
            // case.
            return posTolLvl2 == 0 || !(posTolLvl1 > posTolLvl2);
        }

        /// <summary>
        /// Checks if Position Tolerance level 3 does not exceed hysteresis.
        /// Value for Level 2 must be equal or smaller to value for Level 3.
        /// </summary>
        /// <param name="nf">instance of NFpccFE</param>
        /// <returns>True if value of Level 2 does not exceed value of Level 3 or Level 3 is zero; otherwise False</returns>
        public static bool IsPosTolLevel2AndLevel3Valid(NFpccFE nf)
        {
            var posTolLvl2 = nf.PositionToleranceLevel[1].Value;
            var posTolLvl3 = nf.PositionToleranceLevel[2].Value;

            // A level 3 of zero skips the ordering rule, so level 2 may take any value in that
            // case.
            return posTolLvl3 == 0 || !(posTolLvl2 > posTolLvl3);
        }

        /// <summary>
        /// Checks if the Diameter of Warning Range is smaller or equal half of wrap around period.
        /// </summary>
        /// <param name="nf"></param>
        /// <returns></returns>
        public static bool IsPosTolWarningLevelValid(NFpccFE nf)
        {
            var wrapAroundPeriod = nf.MotionScalingIn1.WrapAround.Period.Value;
            var posTolWarning = nf.PositionToleranceWarningLevel.Value;

            // Same half-period limit as the levels; a period of zero accepts any warning diameter.
            return wrapAroundPeriod == 0 || posTolWarning <= wrapAroundPeriod / 2;
        }
    }
}
