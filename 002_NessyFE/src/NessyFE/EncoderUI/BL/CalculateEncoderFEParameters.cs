/*
 * Writes derived scaling values back into an encoder function element.
 * UpdatePosNumeratorAndDenominator runs the user-entered fraction through ScalingCalculator and
 * stores both the config pair and the UI pair in one change transaction.
 * UpdateSpeedAcquisitionResolution reads the UI fraction already stored on the element. It
 * therefore sees new scaling only when it is called after the first method.
 */
#region

using System;
using NessyFE.Encoder.Contracts;
using NessyFE.EncoderUI.Contracts;

#endregion

namespace NessyFE.EncoderUI.BL
{
    public static class CalculateEncoderFEParameters
    {
        public static void UpdatePosNumeratorAndDenominator(IEncoderFE encoderFE, uint userPosNumerator, uint userPosDenominator)
        {
            // A null IncreaseResolutionEnabled counts as disabled.
            var calculator = new ScalingCalculator(encoderFE.Type, encoderFE.GetSystemType(), userPosNumerator, userPosDenominator,
                                                   encoderFE.IncreaseResolutionEnabled != null && encoderFE.IncreaseResolutionEnabled.Value);

            // The four writes are grouped in one change transaction, so config and UI values are
            // changed together.
            using (encoderFE.BeginChangeTransaction())
            {
                // CfgVal is cast to ushort before CoalesceToMinMax fits it into the parameter's
                // own range; the same is done for the denominator.
                encoderFE.PosNumerator.Value = encoderFE.PosNumerator.CoalesceToMinMax((ushort) calculator.PosNumerator.CfgVal);
                encoderFE.PosDenominator.Value = encoderFE.PosDenominator.CoalesceToMinMax((ushort) calculator.PosDenominator.CfgVal);
                encoderFE.UIPosNumerator.Value = calculator.PosNumerator.UserVal;
                encoderFE.UIPosDenominator.Value = calculator.PosDenominator.UserVal;
            }
        }

        public static void UpdateSpeedAcquisitionResolution(IEncoderFE encoderFE)
        {
            var posNumeratorUserVal = encoderFE.UIPosNumerator.Value;
            var posDenominatorUserVal = encoderFE.UIPosDenominator.Value;

            // The fixed 4 is passed where CalculatorFactory passes the logic cycle time.
            var calculator = new SpeedAcquisitionResolutionCalculator(encoderFE.GetSystemType(), posNumeratorUserVal, posDenominatorUserVal, 4);

            encoderFE.SpeedAcquisitionResolution.Value.Value = calculator.SpeedAcquisitionResolution.Value;
            encoderFE.SpeedAcquisitionResolution.RoundedValue.Value = calculator.SpeedAcquisitionResolution.RoundedValue;
        }
    }
}
