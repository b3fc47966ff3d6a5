using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using Dorreren.FE.Common;
using Dorreren.FE.Common.PlausiChecks;
using Dorreren.FE.Interfaces;
using NessyFETypes.DMonUIExtendedMotionTypes;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.PositionCrossCheck.PlausiChecks
{
    /// <summary>
    ///     Plausibility checks for the inputs of the function element
    /// </summary>
    internal class PlausiCheckMotionInputs
    {
        /// <summary>
        /// Launch the plausibility-check for motion inputs.
        /// </summary>
        /// <param name="fe"></param>
        /// <param name="message"></param>
        /// <returns>the list of plausibility errors found</returns>
        public static List<IFunctionBlockPlausibilityResultObject> CheckPlausibility(NFpccFE fe, UIParamsReceiveMessage message)
        {
            // All checking is passed to the common motion input checks, using the element's motion
            // UI parameter and its two motion inputs.
            return new CommonPlausiCheckMotionInputs()
                .CheckPlausibility(fe.MotionUI, fe.MotionIn1, fe.MotionIn2, message);
        }

        /// <summary>
        /// Returns true if the motion inputs are identical (see CheckAxisAndScalingValues(), CheckWrapAroundOffsetValues and CheckWrapAroundPeriodValues for specific comparisons)
        /// </summary>
        /// <param name="fe">The actual FE.</param>
        /// <returns>true if motion inputs are identical (except from timestamp and position offset); otherwise false</returns>
        public static bool MotionInputValuesAreIdentical(NFpccFE fe)
        {
            // Only the wrap-around offset, the wrap-around period and the axis type are compared;
            // the scaling factors are not part of this check.
            return fe.InMotion2.MotionScaling.WrapAround.Offset.Value == fe.InMotion1.MotionScaling.WrapAround.Offset.Value &&
                   fe.InMotion2.MotionScaling.WrapAround.Period.Value == fe.InMotion1.MotionScaling.WrapAround.Period.Value &&
                   fe.InMotion1.MotionScaling.Axis.AxisType.Value == fe.InMotion2.MotionScaling.Axis.AxisType.Value;
        }

        /// <summary>
        /// Compares axis type, position factor and speed factor of motion inputs and creates ListItem if the values differ
        /// </summary>
        /// <param name="motionParamIn0"></param>
        /// <param name="motionParamIn1"></param>
        /// <param name="resultList"></param>
        private static void CheckAxisAndScalingValues(
            GlbUI_XMotionType motionParamIn0,
            GlbUI_XMotionType motionParamIn1,
            List<IFunctionBlockPlausibilityResultObject> resultList)
        {
            // When either input's parameters are missing nothing is compared, so no error is
            // reported.
            if (motionParamIn0 != null && motionParamIn1 != null)
            {
                // Axis type, position factor and speed factor must all be equal; a difference in
                // any of them gives the same single result.
                if ((motionParamIn0.MotionScaling.Axis.AxisType.Value.Equals(motionParamIn1.MotionScaling.Axis.AxisType.Value)
                     && motionParamIn0.MotionScaling.Scaling.PosFactor.Value.Equals(
                         motionParamIn1.MotionScaling.Scaling.PosFactor.Value))
                    && motionParamIn0.MotionScaling.Scaling.SpeedFactor.Value.Equals(
                        motionParamIn1.MotionScaling.Scaling.SpeedFactor.Value)) return;

                var plausiResultItem = new FunctionBlockPlausibilityResultObject();
                plausiResultItem.ParameterName =
                    FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitPlausiCheckMotionScaling;
                // The failure text names input 1 and input 2 but not which of the three values
                // differs.
                plausiResultItem.FailureText = StringHelper.SafeFormat(PccResourcePackage.Resources.Strings
                    .cl0DorrerenFunctionElementsPccCheckUiParameterPlausiCheckScalingAndAxisErrorText,
                    PccResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsPccInput1,
					PccResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsPccInput2);
                resultList.Add(plausiResultItem);
            }
        }

        /// <summary>
        /// Compares "Wrap Around Offset" of motion inputs and creates ListItem if the values differ
        /// </summary>
        /// <param name="motionParamIn0"></param>
        /// <param name="motionParamIn1"></param>
        /// <param name="resultList"></param>
        private static void CheckWrapAroundOffsetValues(
            GlbUI_XMotionType motionParamIn0,
            GlbUI_XMotionType motionParamIn1,
            List<IFunctionBlockPlausibilityResultObject> resultList)
        {
            // When either input's parameters are missing, the offset comparison is skipped.
            if (motionParamIn0 != null && motionParamIn1 != null)
            {
                if (!motionParamIn0.MotionScaling.WrapAround.Offset.Value.Equals(
                        motionParamIn1.MotionScaling.WrapAround.Offset.Value))
                {
                    var plausiResultItem = new FunctionBlockPlausibilityResultObject();
                    plausiResultItem.ParameterName =
                        FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitPlausiCheckMotionScaling;
                    // The shared text takes the parameter name first, then the names of the two
                    // inputs.
                    plausiResultItem.FailureText = StringHelper.SafeFormat(
                        FeResourcePackage.Resources.Strings.cl0FunctionElementsGeneralUnitPageFooterErrorParameterAtInput1AndInput2Differ, FeResourcePackage.Resources.Strings.cl0FunctionElementsGeneralMotionPageParamWrapAroundOffsetName
                        ,PccResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsPccInput1,
                        PccResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsPccInput2);
                    resultList.Add(plausiResultItem);
                }
            }
        }

        /// <summary>
        /// Compares "Wrap Around Period" of motion inputs and creates ListItem if the values differ
        /// </summary>
        /// <param name="motionParamIn0"></param>
        /// <param name="motionParamIn1"></param>
        /// <param name="resultList"></param>
        private static void CheckWrapAroundPeriodValues(
            GlbUI_XMotionType motionParamIn0,
            GlbUI_XMotionType motionParamIn1,
            List<IFunctionBlockPlausibilityResultObject> resultList)
        {
            // When either input's parameters are missing, the period comparison is skipped.
            if (motionParamIn0 != null && motionParamIn1 != null)
            {
                if (!motionParamIn0.MotionScaling.WrapAround.Period.Value.Equals(
                        motionParamIn1.MotionScaling.WrapAround.Period.Value))
                {
                    var plausiResultItem = new FunctionBlockPlausibilityResultObject();
                    plausiResultItem.ParameterName =
                        FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitPlausiCheckMotionScaling;
                    plausiResultItem.FailureText = StringHelper.SafeFormat(
                        FeResourcePackage.Resources.Strings.cl0FunctionElementsGeneralUnitPageFooterErrorParameterAtInput1AndInput2Differ, FeResourcePackage.Resources.Strings.cl0FunctionElementsGeneralMotionPageParamWrapAroundPeriodName, 
						PccResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsPccInput1,
                        PccResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsPccInput2);
                    resultList.Add(plausiResultItem);
                }
            }
        }
    }
}
