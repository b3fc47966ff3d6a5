/*
 * Derives the encoder system type from the element's motion axis type and speed dimension. Two
 * motion interfaces are handled. For IUIMotionType the speed dimension comes from the motion
 * object; for IUIXMotionType it comes from the IEncoderFeV2 linear flag. A rotation axis gives
 * Rotation in both cases, and each unmatched case falls back to LinearWithLinarEncoder after a
 * Debug.Fail.
 */
#region

using System.Diagnostics;
using NessyFE.Encoder.Contracts;
using NessyFE.EncoderUI.Contracts;
using NessyFETypes.DMonMotionTypes;
using NessyFETypes.DMonUIMotionTypes;

#endregion

namespace NessyFE.EncoderUI.BL
{
    static class EncoderFEExtensions
    {
        public static EncoderSystemType GetSystemType(this IEncoderFE fe)
        {
            var motionScalingAxisType = fe.MotionScaling.AxisType;
            var uiMotionType = fe.Motion as IUIMotionType;
            
            // A linear axis with cm/s maps to a linear encoder and with rpm to a rotary encoder;
            // for example, Linear with RotPerMinute gives LinearWithRotEncoder.
            if (uiMotionType != null)
            {
                var speedDimension = uiMotionType.SpeedDimension;
                if (motionScalingAxisType.Value == GlbMotionScalingAxisTypeValues.Rotation)
                {
                    return EncoderSystemType.Rotation;
                }

                if (motionScalingAxisType.Value == GlbMotionScalingAxisTypeValues.Linear &&
                         speedDimension.Value == GlbUI_MotionSpeedDimensionValues.CmPerSecond)
                {
                    return EncoderSystemType.LinearWithLinarEncoder;
                }

                if (motionScalingAxisType.Value == GlbMotionScalingAxisTypeValues.Linear &&
                         speedDimension.Value == GlbUI_MotionSpeedDimensionValues.RotPerMinute)
                {
                    return EncoderSystemType.LinearWithRotEncoder;
                }

                Debug.Fail("Invalid system type. Return LinearWithLinarEncoder as a fallback.");
                return EncoderSystemType.LinearWithLinarEncoder;

            }

            var uiXMotionType = fe.Motion as IUIXMotionType;
            if (uiXMotionType != null)
            {
                if (motionScalingAxisType.Value == GlbMotionScalingAxisTypeValues.Rotation)
                    return EncoderSystemType.Rotation;

                // Only elements that implement IEncoderFeV2 carry the linear flag. True means a
                // linear encoder, false a rotary one.
                var encoderFeV2 = fe as IEncoderFeV2;
                if (encoderFeV2 != null)
                    return encoderFeV2.UISpeedDimensionIsLinear.Value ? EncoderSystemType.LinearWithLinarEncoder : EncoderSystemType.LinearWithRotEncoder;

                Debug.Fail("Invalid system type. Return LinearWithLinarEncoder as a fallback.");
                return EncoderSystemType.LinearWithLinarEncoder;
            }

            // Reached when Motion is neither interface, null included, since both as casts then
            // give null.
            Debug.Fail("Unsupported motion type. Can't return a system type and therefore return LinearWithLinarEncoder as a fallback.");
            return EncoderSystemType.LinearWithLinarEncoder;
        }
    }
}
