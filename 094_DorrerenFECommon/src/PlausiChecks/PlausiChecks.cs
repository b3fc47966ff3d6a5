using System;
using System.Collections.Generic;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Interfaces;
using NessyFETypes.DMonExtendedMotionTypes;
using NessyFETypes.DMonUIExtendedMotionTypes;
using NessyFETypes.DMonUIMotionTypes;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.FE.Common.PlausiChecks
{
    /// <summary>
    /// Which settings of a motion input must equal the FE's own motion settings.
    /// </summary>
    public class MotionInputCheckFlags
    {
        public bool CheckAxis { get; set; }

        public bool CheckPosFactor { get; set; }

        public bool CheckSpeedFactor { get; set; }

        public bool CheckWrapAroundOffset { get; set; }

        public bool CheckWrapAroundPeriod { get; set; }

        public static MotionInputCheckFlags None()
        {
            return new MotionInputCheckFlags();
        }

        public static MotionInputCheckFlags All()
        {
            return new MotionInputCheckFlags { CheckAxis = true, CheckPosFactor = true, CheckSpeedFactor = true, CheckWrapAroundOffset = true, CheckWrapAroundPeriod = true };
        }
    }

    /// <summary>
    /// Checks of the units the user chose on an FE against the kind of motion (linear or rotary).
    /// </summary>
    public static class PlausiCheckUserUnits
    {
        /// <summary>
        /// Speed and position unit must both be linear or both be rotary.
        /// </summary>
        public static bool IsSpeedAndPositionUnitCompatible(BasicMotionUiParameterAdapter adapter)
        {
            return adapter.IsSpeedLinear(adapter.SelectedSpeed) == adapter.IsPositionLinear(adapter.SelectedPosition);
        }

        /// <summary>
        /// A motion input supports positions unless it only carries a speed.
        /// </summary>
        public static bool InputSupportsMotionTypesPosition(GlbUI_XMotionType motionIn)
        {
            return motionIn.MotionType.MotionType.Value != GlbUI_MotionTypeMotionTypeValues.Speed;
        }

        /// <summary>
        /// The units the user chose on the FE must be of the kind (linear or rotary) of the system's motion that
        /// comes in; a position unit is checked only where the page shows positions.
        /// </summary>
        public static List<IFunctionBlockPlausibilityResultObject> CheckPlausibilitySystemUnitEqualsFeUserUnit(BasicMotionUiParameterAdapter feAdapter, BasicMotionUiParameterAdapter systemAdapter, UnitViewMode unitViewMode)
        {
            var result = new List<IFunctionBlockPlausibilityResultObject>();
            bool systemIsLinear = systemAdapter.MotionIsLinear;
            bool speedDiffers = unitViewMode != UnitViewMode.OnlyPositions && feAdapter.IsSpeedLinear(feAdapter.SelectedSpeed) != systemIsLinear;
            bool positionDiffers = unitViewMode != UnitViewMode.OnlySpeed && unitViewMode != UnitViewMode.None
                                   && feAdapter.IsPositionLinear(feAdapter.SelectedPosition) != systemIsLinear;
            if (speedDiffers || positionDiffers)
            {
                var strings = FeResourcePackage.Resources.Strings;
                result.Add(new FunctionBlockPlausibilityResultObject
                {
                    ParameterName = strings.cl0DorrerenFunctionElementsGeneralUnitViewPlausiCheckParam,
                    ParameterValue = speedDiffers ? feAdapter.SelectedSpeedUnitString : feAdapter.SelectedPositionUnitString,
                    FailureText = strings.cl0DorrerenFunctionElementsGeneralUnitViewPlausiCheckMessage,
                });
            }

            return result;
        }
    }

    /// <summary>
    /// Compares the motion settings that each motion input receives from its source (its UI parameters in the
    /// received message) with the FE's own motion settings, as far as the check flags ask for.
    /// </summary>
    public class CommonPlausiCheckMotionInputs
    {
        private readonly MotionInputCheckFlags _checkFlags;

        public CommonPlausiCheckMotionInputs()
            : this(MotionInputCheckFlags.All())
        {
        }

        public CommonPlausiCheckMotionInputs(MotionInputCheckFlags checkFlags)
        {
            _checkFlags = checkFlags ?? MotionInputCheckFlags.None();
        }

        public List<IFunctionBlockPlausibilityResultObject> CheckPlausibility(GlbUI_XMotionType feMotionUi, IFEInput motionIn, UIParamsReceiveMessage message)
        {
            return Check(feMotionUi, new[] { motionIn }, message);
        }

        public List<IFunctionBlockPlausibilityResultObject> CheckPlausibility(GlbUI_XMotionType feMotionUi, IFEInput motionIn1, IFEInput motionIn2, UIParamsReceiveMessage message)
        {
            return Check(feMotionUi, new[] { motionIn1, motionIn2 }, message);
        }

        private List<IFunctionBlockPlausibilityResultObject> Check(GlbUI_XMotionType feMotionUi, IEnumerable<IFEInput> motionIns, UIParamsReceiveMessage message)
        {
            var result = new List<IFunctionBlockPlausibilityResultObject>();
            if (message == null || feMotionUi == null)
            {
                return result;
            }

            var strings = FeResourcePackage.Resources.Strings;
            foreach (var motionIn in motionIns.Where(input => input != null))
            {
                var received = message.TryGetUIParam<GlbUI_XMotionType>(motionIn, GlbUI_XMotionType.TypeIdValue.Id);
                if (received != null && !ScalingEquals(feMotionUi.MotionScaling, received.MotionScaling))
                {
                    result.Add(new FunctionBlockPlausibilityResultObject
                    {
                        ParameterName = strings.cl0DorrerenFunctionElementsGeneralUnitPlausiCheckMotionScaling,
                        ParameterValue = motionIn.Name,
                        FailureText = StringHelper.SafeFormat(strings.cl0DorrerenFunctionElementsGeneralUnitPlausiCheckMotionScalingErrorText, motionIn.Name),
                    });
                }
            }

            return result;
        }

        private bool ScalingEquals(GlbXMotionScalingType fe, GlbXMotionScalingType input)
        {
            return (!_checkFlags.CheckAxis || fe.Axis.AxisType.Value == input.Axis.AxisType.Value)
                   && (!_checkFlags.CheckPosFactor || fe.Scaling.PosFactor.Value == input.Scaling.PosFactor.Value)
                   && (!_checkFlags.CheckSpeedFactor || fe.Scaling.SpeedFactor.Value == input.Scaling.SpeedFactor.Value)
                   && (!_checkFlags.CheckWrapAroundOffset || fe.WrapAround.Offset.Value == input.WrapAround.Offset.Value)
                   && (!_checkFlags.CheckWrapAroundPeriod || fe.WrapAround.Period.Value == input.WrapAround.Period.Value);
        }

        /// <summary>
        /// The error text for motion values that differ from those of the motion inputs, naming the inputs in use
        /// (getInputName gives null for an input that is not in use).
        /// </summary>
        public static string GetMotionValuesDifferErrorMessage<T>(T motionIn1, T motionIn2, Func<T, string> getInputName)
        {
            var names = new[] { motionIn1, motionIn2 }.Where(m => m != null).Select(getInputName).Where(n => !string.IsNullOrEmpty(n));
            return StringHelper.SafeFormat(FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitPlausiCheckMotionScalingErrorText, string.Join(", ", names));
        }
    }
}
