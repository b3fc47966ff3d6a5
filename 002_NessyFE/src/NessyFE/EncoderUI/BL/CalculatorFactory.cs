/*
 * Builds calculators from the current values of an encoder function element, so the plausibility
 * checks and other callers feed them the same parameters. Each method reads the live parameter
 * values at call time, and nothing is cached between calls.
 */
#region

using NessyFE.Encoder.Contracts;
using NessyFE.EncoderUI.Contracts;

#endregion

namespace NessyFE.EncoderUI.BL
{
    static class CalculatorFactory
    {
        public static MaxSpeedDiffCalculator CreateMaxSpeedDiffCalculator(IEncoderFE encoderFE, uint logicCycleTime)
        {
            // Returns null when the element has no max speed difference support. Callers must test
            // for null, as CheckMaxSpeedDiff does.
            if (!encoderFE.SupportsMaxSpeedDiff)
                return null;

            return new MaxSpeedDiffCalculator(encoderFE.MaxSpeedDiff.Value, encoderFE.MaxSpeedDiff.DefaultValue, encoderFE.UISpeedUnit.Value,
                                              encoderFE.MotionScaling.AxisType.Value, logicCycleTime);
        }

        public static ScalingCalculator CreateScalingCalculator(IEncoderFE encoderFE)
        {
            // Uses the user-entered UI fraction, not the stored config fraction. A null
            // IncreaseResolutionEnabled counts as disabled.
            return new ScalingCalculator(encoderFE.Type, encoderFE.GetSystemType(), encoderFE.UIPosNumerator.Value, encoderFE.UIPosDenominator.Value,
                                         encoderFE.IncreaseResolutionEnabled != null && encoderFE.IncreaseResolutionEnabled.Value);
        }

        public static SpeedAcquisitionResolutionCalculator CreateSpeedAcquisitionResolutionCalculator(IEncoderFE encoderFE, uint logicCycleTime)
        {
            // Passes the given logic cycle time, whereas UpdateSpeedAcquisitionResolution passes a
            // fixed 4.
            return new SpeedAcquisitionResolutionCalculator(encoderFE.GetSystemType(), encoderFE.UIPosNumerator.Value, encoderFE.UIPosDenominator.Value,
                                                            logicCycleTime);
        }

        public static ScalingAssistantCalculator CreateScalingAssistantCalculator(IEncoderFE encoderFE)
        {
            return new ScalingAssistantCalculator(encoderFE.Type, encoderFE.GetSystemType(), encoderFE.UIIncrPerRotation.Value,
                encoderFE.UIGearFactorNumerator.Value, encoderFE.UIGearFactorDenominator.Value, encoderFE.UIMechanicFactorNumerator.Value,
                encoderFE.UIMechanicFactorDenominator.Value);
        }

        public static SsiEncoderSettingsCalculator CreateSsiEncoderSettingsCalculator(ISsiEncoderFE encoderFE)
        {
            // Next to the current values, the minimum of PosDataWidth and the maximum of
            // FirstRepPosBit are passed as bounds.
            return new SsiEncoderSettingsCalculator(encoderFE.FirstPosBit.Value, encoderFE.FirstRepPosBit.Value,
                                                    encoderFE.PosDataWidth.Value, encoderFE.PosDataWidth.MinValue,
                                                    encoderFE.FrameWidth.Value, encoderFE.FirstRepPosBit.MaxValue);
        }
    }
}
