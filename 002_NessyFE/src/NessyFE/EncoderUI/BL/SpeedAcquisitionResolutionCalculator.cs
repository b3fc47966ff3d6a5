using System.Diagnostics;

using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.EncoderUI.BL
{
    /// <summary>
    /// Calculates the speed acquisition resolution.
    /// </summary>
    internal sealed class SpeedAcquisitionResolutionCalculator
    {
        private NessyFE.EncoderUI.Contracts.EncoderSystemType _systemType;
        private readonly uint _logicCycleTime;
        private uint _userPosNumerator;
        private uint _userPosDenominator;

        /// <summary>
        /// Cycle time defaults to 4. A zero cycle time would make the increment factor infinite.
        /// </summary>
        public SpeedAcquisitionResolutionCalculator(NessyFE.EncoderUI.Contracts.EncoderSystemType systemType, uint userPosNumerator, uint userPosDenominator, uint logicCycleTime = 4)
        {
            _logicCycleTime = logicCycleTime;
            _systemType = systemType;
            this.Update(userPosNumerator, userPosDenominator);
        }

        public SpeedAcquisitionResolution SpeedAcquisitionResolution { get; private set; }

        public void ChangeSystemType(NessyFE.EncoderUI.Contracts.EncoderSystemType systemType)
        {
            if (_systemType != systemType)
            {
                _systemType = systemType;
                this.CalculateSpeedAcquisitionResolution();
            }
        }

        public void Update(uint userPosNumerator, uint userPosDenominator)
        {
            _userPosNumerator = userPosNumerator;
            _userPosDenominator = userPosDenominator;
            this.CalculateSpeedAcquisitionResolution();
        }

        private void CalculateSpeedAcquisitionResolution()
        {
            if (_systemType == NessyFE.EncoderUI.Contracts.EncoderSystemType.Rotation)
            {
                // With a 4 ms cycle the factor is 15000. Example: Pos 1:300 gives 15000 * 1 / 300
                // = 50.0.
                double incrementFactor = 60000d / _logicCycleTime;

                // A zero denominator only trips the debug assert. In release builds the division
                // yields Infinity or NaN.
                double exactValue = DivideFloatingPoints(MultiplyFloatingPoints(incrementFactor, _userPosNumerator), _userPosDenominator);
                this.SpeedAcquisitionResolution = RoundSpeedAcquisitionForRotatorySystem(exactValue);
                return;
            }

            // Value for EncoderSystemType.Linear.
            double incrementFactorLinear = 1000 / (double)_logicCycleTime;

            // For example Pos 1:8000 results in a value that would be rounded to 0.
            // But 0 is an invalid value! In such case we must take the next possible value which will be 1.
            double exactValueLinearSystem = DivideFloatingPoints(MultiplyFloatingPoints(incrementFactorLinear, _userPosNumerator), _userPosDenominator);
            this.SpeedAcquisitionResolution = RoundSpeedAcquisitionForLinearSystem(exactValueLinearSystem);
        }

        /// <summary>
        /// Rounds to a 0.5 grid. A remainder of 0.75 or more rounds up to the next integer. From
        /// 0.25 up to 0.75 it becomes .5. Below 0.25 it drops to the integer, with a minimum of
        /// 0.5.
        /// </summary>
        internal static SpeedAcquisitionResolution RoundSpeedAcquisitionForRotatorySystem(double exactValue)
        {
            // Example: ExactValue = INT + p, where INT is an integer part and p is a practical remainder value.

            int exactValueIntegerPart = (int)exactValue;
            double remainder = exactValue - exactValueIntegerPart;

            if (remainder >= 0.75d)
            {
                var roundUp = exactValueIntegerPart + 1.0d; // 47.9 -> 48.0
                string value = roundUp.ToString("F1");
                return new SpeedAcquisitionResolution(exactValue, roundUp, value);
            }

            if (remainder >= 0.25d)
            {
                // 48.3 -> 48.5, 48.5 -> 48.5.
                double up5 = exactValueIntegerPart + 0.5d;
                string value = up5.ToString("F1");
                return new SpeedAcquisitionResolution(exactValue, System.Math.Round(up5, 1, System.MidpointRounding.AwayFromZero), value);
            }

            // As the result can never be zero, the smallest allowed result is 0.5.
            double down = System.Math.Max(exactValueIntegerPart, 0.5d);

            // 48.1 -> 48.0.
            string down5 = down.ToString("F1");
            return new SpeedAcquisitionResolution(exactValue, System.Math.Round(down, 1, System.MidpointRounding.AwayFromZero), down5);
        }

        internal static SpeedAcquisitionResolution RoundSpeedAcquisitionForLinearSystem(double exactValue)
        {
            // Midpoints round away from zero: 2.5 becomes 3, not the banker's 2.
            double value = System.Math.Round(exactValue, 0, System.MidpointRounding.AwayFromZero);
            value = System.Math.Max(value, 1.0); // As the result can never be zero, the smallest allowed result is 1.

            string formattedValue = value.ToString("F0");
            return new SpeedAcquisitionResolution(exactValue, (int)value, formattedValue);
        }

        #region Static methods

        #region Floating Point methods

        /// <summary>
        /// Multiplies the given floating point numbers.
        /// </summary>
        /// <param name="factor1">The factor 1.</param>
        /// <param name="factors">The remaining factors.</param>
        /// <returns>Returns the product of the given factors.</returns>
        private static double MultiplyFloatingPoints(double factor1, params double[] factors)
        {
            double result = factor1;
            foreach (double factor in factors)
            {
                result *= factor;
            }

            return result;
        }

        /// <summary>
        /// Divides the given numerator by the given denominator.
        /// </summary>
        /// <param name="numerator">The numerator.</param>
        /// <param name="denominator">The denominator.</param>
        /// <returns>Returns the quotient.</returns>
        private static double DivideFloatingPoints(double numerator, double denominator)
        {
            Debug.Assert(denominator != 0, "Division by zero.");

            return numerator / denominator;
        }

        #endregion Floating Point methods

        #endregion Static methods

        public override string ToString()
        {
            return StringHelper.SafeFormat("{0} - {1}", _systemType, this.SpeedAcquisitionResolution);
        }
    }
}
