/*
 * Validates the position-restore settings. A position-shift compensation tolerance above zero
 * requires the shift-compensation input to be connected. It also requires the shift input's axis
 * type, speed and position factors, and wrap-around offset and period to match the output scaling.
 * Separately, the tolerance may not exceed half of the output wrap-around period.
 * CheckPlausibility runs these checks in a fixed order, turns each failure into one result object,
 * and last adds a result when the element's absolute motion-type check reports an invalid
 * connected element.
 */
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using static Dorreren.FE.Common.Properties.FE_General;
using static NessyFE.PositionByReference.Properties.FE_13011;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.PositionByReference.PlausiChecks
{
    internal class PlausiCheckPositionRestore
    {
        /// <summary>
        /// A tolerance of zero or below switches shift compensation off, so the comparison is
        /// skipped and reports compatible; otherwise the axis type, speed factor and position
        /// factor of the shift input and output scaling must all be equal.
        /// </summary>
        public static bool AxisAndScalingValuesAreCompatible(NfpbrFE nf)
        {
            if (nf.PosShiftCompTol.Value <= 0)
            {
                return true;
            }

            var inShiftParam = nf.XMotionScalingInShift;
            var outParam = nf.XMotionScalingOut;

            return inShiftParam.Axis.AxisType.Value == outParam.Axis.AxisType.Value
                && inShiftParam.Scaling.SpeedFactor.Value == outParam.Scaling.SpeedFactor.Value
                && inShiftParam.Scaling.PosFactor.Value == outParam.Scaling.PosFactor.Value;
        }

        /// <summary>
        /// The three compatibility failures share one parameter name and the same two input labels,
        /// so up to three results with that name can appear together; only their failure texts tell
        /// them apart.
        /// </summary>
        public static List<IFunctionBlockPlausibilityResultObject> CheckPlausibility(NfpbrFE nf, IFunctionBlockInOutParamter inOuts)
        {
            var resultList = new List<IFunctionBlockPlausibilityResultObject>();
            NessyFE.PositionByReference.Properties.FE_13011.StringsRP strings = PbrResourcePackage.Resources.Strings;
            Dorreren.FE.Common.Properties.FE_General.StringsRP stringsGeneral = Dorreren.FE.Common.FeResourcePackage.Resources.Strings;

            // This fails only for a positive tolerance with an unconnected input; the message
            // names the tolerance parameter and the sixth input label.
            if (InputMotionInShiftCompensationIsConnected(nf, inOuts) is false)
            {
                var restoreCompEnabledResult = new FunctionBlockPlausibilityResultObject()
                {
                    ParameterName = strings.cl0NessyFunctionElementsPositionByReferencePageRestorePositionParamPosShiftCompensationTolerance,
                    FailureText = StringHelper.SafeFormat(strings.cl0NessyFunctionElementsPositionByReferencePlausiCheckInputPositionShiftCompToleranceNotConnected, strings.cl0NessyFunctionElementsPositionByReferencePageRestorePositionParamPosShiftCompensationTolerance, strings.cl0NessyFunctionElementsPbrInput6),
                    ParameterValue = string.Empty,
                };
                resultList.Add(restoreCompEnabledResult);
            }

            // The message relates the tolerance to the output wrap-around period.
            if (PosShiftCompensationToleranceIsValid(nf) is false)
            {
                string failureText = StringHelper.SafeFormat(strings.cl0NessyFunctionElementsPositionByReferencePlausiCheckParamValueAndWrapAroundPeriodErrorText, strings.cl0NessyFunctionElementsPositionByReferencePageRestorePositionParamPosShiftCompensationTolerance, stringsGeneral.cl0FunctionElementsGeneralMotionPageParamWrapAroundPeriodName);

                FunctionBlockPlausibilityResultObject restoreCompTolResult = new FunctionBlockPlausibilityResultObject()
                {
                    ParameterName = strings.cl0NessyFunctionElementsPositionByReferencePageRestorePositionParamPosShiftCompensationTolerance,
                    FailureText = failureText,
                    ParameterValue = string.Empty,
                };
                resultList.Add(restoreCompTolResult);
            }

            if (AxisAndScalingValuesAreCompatible(nf) is false)
            {
                var axisTypeMotionIn1Name = strings.cl0NessyFunctionElementsPbrInput1;
                var axisParam6Name = strings.cl0NessyFunctionElementsPbrInput6;
                var axisScalingCheckParamOk = new FunctionBlockPlausibilityResultObject()
                {
                    ParameterName = stringsGeneral.cl0DorrerenFunctionElementsGeneralUnitPlausiCheckMotionScaling,
                    FailureText = StringHelper.SafeFormat(strings.cl0NessyFunctionElementsPositionByReferenceCheckUiParameterPlausiCheckScalingAndAxisErrorText, axisTypeMotionIn1Name, axisParam6Name),
                    ParameterValue = string.Empty,
                };
                resultList.Add(axisScalingCheckParamOk);
            }

            if (WrapAroundOffsetValuesAreCompatible(nf) is false)
            {
                var axisTypeMotionIn1Name = strings.cl0NessyFunctionElementsPbrInput1;
                var axisParam6Name = strings.cl0NessyFunctionElementsPbrInput6;
                var axisScalingCheckParamOk = new FunctionBlockPlausibilityResultObject()
                {
                    ParameterName = stringsGeneral.cl0DorrerenFunctionElementsGeneralUnitPlausiCheckMotionScaling,
                    FailureText = StringHelper.SafeFormat(strings.cl0NessyFunctionElementsPositionByReferenceCheckUiParameterPlausiCheckWrapAroundOffsetErrorText, axisTypeMotionIn1Name, axisParam6Name),
                    ParameterValue = string.Empty,
                };
                resultList.Add(axisScalingCheckParamOk);
            }

            if (WrapAroundPeriodValuesAreCompatible(nf) is false)
            {
                var axisTypeMotionIn1Name = strings.cl0NessyFunctionElementsPbrInput1;
                var axisParam6Name = strings.cl0NessyFunctionElementsPbrInput6;
                var axisScalingCheckParamOk = new FunctionBlockPlausibilityResultObject()
                {
                    ParameterName = stringsGeneral.cl0DorrerenFunctionElementsGeneralUnitPlausiCheckMotionScaling,
                    FailureText = StringHelper.SafeFormat(strings.cl0NessyFunctionElementsPositionByReferenceCheckUiParameterPlausiCheckWrapAroundPeriodErrorText, axisTypeMotionIn1Name, axisParam6Name),
                    ParameterValue = string.Empty,
                };
                resultList.Add(axisScalingCheckParamOk);
            }

            // This flag comes from a separate check held by the element; its result is filed under
            // the compensation-enabled parameter.
            if (nf.AbsoluteMotionTypePlausiCheck.IsFEWithInvalidMotionTypeConnected)
            {
                var absoluteMotionTypeCheckParamOk = new FunctionBlockPlausibilityResultObject()
                {
                    ParameterName = strings.cl0NessyFunctionElementsPositionByReferencePageRestorePositionParamPosShiftCompensationEnabled,
                    FailureText = strings.cl0NessyFunctionElementsPositionByReferenceMotionInShiftCompensationMustBeAbsoluteMotionType,
                    ParameterValue = string.Empty,
                };
                resultList.Add(absoluteMotionTypeCheckParamOk);
            }

            return resultList;
        }

        /// <summary>
        /// Reads the input at index 5 and treats it as connected when it has a nonzero source
        /// element number or an assigned source offset. Example: tolerance 5 with source number 0
        /// and an unassigned offset gives false; tolerance 0 gives true whatever the connection.
        /// </summary>
        public static bool InputMotionInShiftCompensationIsConnected(NfpbrFE nf, IFunctionBlockInOutParamter inOuts)
        {
            var inOut = nf.Inputs[5];
            bool connected = (inOut.SourceFunctionElementNumber != 0) || (!inOut.SourceFunctionElementOffset.IsUnassigned);
            if (nf.PosShiftCompTol.Value > 0 && !connected)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// A period of zero means no wrap-around and always passes; otherwise the tolerance may be
        /// at most half the period, so with a period of 3600 a tolerance of 1800 passes and 1801
        /// fails.
        /// </summary>
        public static bool PosShiftCompensationToleranceIsValid(NfpbrFE nf)
        {
            var wrapAroundPeriod = nf.XMotionScalingOut.WrapAround.Period.Value;
            var posShiftComp = nf.PosShiftCompTol.Value;

            return wrapAroundPeriod == 0 || posShiftComp <= wrapAroundPeriod / 2;
        }

        /// <summary>
        /// Like the scaling comparison, the offset comparison applies only while the tolerance is
        /// positive.
        /// </summary>
        public static bool WrapAroundOffsetValuesAreCompatible(NfpbrFE nf)
        {
            if (nf.PosShiftCompTol.Value <= 0)
            {
                return true;
            }

            var inShiftParam = nf.XMotionScalingInShift;
            var outParam = nf.XMotionScalingOut;

            return inShiftParam.WrapAround.Offset.Value == outParam.WrapAround.Offset.Value;
        }

        /// <summary>
        /// Same gate as above; with a positive tolerance, a shift-input period of 360 against an
        /// output period of 0 fails.
        /// </summary>
        public static bool WrapAroundPeriodValuesAreCompatible(NfpbrFE nf)
        {
            if (nf.PosShiftCompTol.Value <= 0)
            {
                return true;
            }

            var inShiftParam = nf.XMotionScalingInShift;
            var outParam = nf.XMotionScalingOut;

            return inShiftParam.WrapAround.Period.Value == outParam.WrapAround.Period.Value;
        }
    }
}
