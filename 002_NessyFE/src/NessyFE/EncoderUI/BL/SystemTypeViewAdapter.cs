/*
 * Exposes the encoder system type as a UI value that is read from and written to the encoder
 * parameters through callbacks. Reading returns what the encoder reports. Writing sets the
 * motion-scaling axis type, then the speed unit, position unit and speed dimension. These settings
 * depend on whether the motion parameter is a UI motion type or an X motion type. The new value is
 * committed in every case.
 */
using System.Diagnostics;
using lib.WpfExtensions.Core.Data;
using NessyFE.EncoderUI.Contracts;
using NessyFE.Encoder.Contracts;
using NessyFETypes.DMonMotionTypes;
using NessyFETypes.DMonUIMotionTypes;

namespace NessyFE.EncoderUI.BL
{
    internal sealed class SystemTypeViewAdapter : ISystemTypeViewAdapter
    {
        private readonly IEncoderFE _fe;

        public SystemTypeViewAdapter(IEncoderFE fe)
        {
            _fe = fe;
            // The getter and setter both go through the encoder parameters, so the UIData object
            // holds no separate copy of the system type.
            SystemType = new UIData<EncoderSystemType>{SetValueCallback = SetSystemType, GetValueCallback = GetSystemType};
        }

        public bool IsXmotionType
        {
            // Decided by the runtime type of Motion each time the property is read.
            get { return _fe.Motion is IUIXMotionType; }
        }

        public UIData<EncoderSystemType> SystemType { get; private set; }

        private void GetSystemType(GetValue data)
        {
            data.OverrideReturnValue(_fe.GetSystemType());
        }

        private void SetSystemType(SetValue data)
        {
            // The parameter objects are fetched once and reused by each branch below.
            var motionScalingAxisType = _fe.MotionScaling.AxisType;
            var uiMotion = _fe.Motion as IUIMotionType;
            var xMotion = _fe.Motion as IUIXMotionType;
            var uiSpeedUnit = _fe.UISpeedUnit;
            var uiPositionUnit = _fe.UIPositionUnit;

            // Only the three listed values write anything; any other value skips the switch but is
            // still committed at the end.
            switch ((EncoderSystemType)data.NewValue)
            {
                case EncoderSystemType.Rotation:
                    motionScalingAxisType.Value = GlbMotionScalingAxisTypeValues.Rotation;
                    // IUIMotionType is checked first, so a motion object that implements both
                    // interfaces takes this branch. If neither matches, the axis type has already
                    // been written, and Debug.Fail acts only in debug builds.
                    if (uiMotion != null)
                    {
                        uiSpeedUnit.Value = GlbUI_MotionSpeedUnitValues.RotPerMinute;
                        uiPositionUnit.Value = GlbUI_MotionPositionUnitValues.Rot;
                        uiMotion.SpeedDimension.Value = GlbUI_MotionSpeedDimensionValues.RotPerMinute;
                    }
                    else if (xMotion != null)
                    {
                        // The X motion branch uses degrees for position. It sets the
                        // speed-dimension flag through a cast to IEncoderFeV2, which requires _fe
                        // to implement that interface.
                        uiSpeedUnit.Value = GlbUI_MotionSpeedUnitValues.RotPerMinute;
                        uiPositionUnit.Value = GlbUI_MotionPositionUnitValues.Deg;
                        ((IEncoderFeV2)_fe).UISpeedDimensionIsLinear.Value = false;
                    }
                    else
                        Debug.Fail("Couldn't set the system type: unsupported motion parameter.");
                    break;
                // Both branches here use a linear speed dimension: cm per second for UI motion, or
                // the linear flag set to true for X motion.
                case EncoderSystemType.LinearWithLinarEncoder:
                    motionScalingAxisType.Value = GlbMotionScalingAxisTypeValues.Linear;
                    if (uiMotion != null)
                    {
                        uiSpeedUnit.Value = GlbUI_MotionSpeedUnitValues.MPerSecond;
                        uiPositionUnit.Value = GlbUI_MotionPositionUnitValues.M;
                        uiMotion.SpeedDimension.Value = GlbUI_MotionSpeedDimensionValues.CmPerSecond;
                    }
                    else if (xMotion != null)
                    {
                        uiSpeedUnit.Value = GlbUI_MotionSpeedUnitValues.CmPerSecond;
                        uiPositionUnit.Value = GlbUI_MotionPositionUnitValues.Cm;
                        ((IEncoderFeV2)_fe).UISpeedDimensionIsLinear.Value = true;
                    }
                    else
                        Debug.Fail("Couldn't set the system type: unsupported motion parameter.");
                    break;
                // Units are the same as for LinearWithLinarEncoder, but the speed dimension stays
                // rotational: rotations per minute, or the linear flag set to false.
                case EncoderSystemType.LinearWithRotEncoder:
                    motionScalingAxisType.Value = GlbMotionScalingAxisTypeValues.Linear;
                    if (uiMotion != null)
                    {
                        uiSpeedUnit.Value = GlbUI_MotionSpeedUnitValues.MPerSecond;
                        uiPositionUnit.Value = GlbUI_MotionPositionUnitValues.M;
                        uiMotion.SpeedDimension.Value = GlbUI_MotionSpeedDimensionValues.RotPerMinute;
                    }
                    else if (xMotion != null)
                    {
                        uiSpeedUnit.Value = GlbUI_MotionSpeedUnitValues.CmPerSecond;
                        uiPositionUnit.Value = GlbUI_MotionPositionUnitValues.Cm;
                        ((IEncoderFeV2)_fe).UISpeedDimensionIsLinear.Value = false;
                    }
                    else
                        Debug.Fail("Couldn't set the system type: unsupported motion parameter.");
                    break;
            }

            // The commit runs after all parameter writes, including after a Debug.Fail or an
            // unmatched value.
            data.CommitValue(data.NewValue);
        }
    }
}
