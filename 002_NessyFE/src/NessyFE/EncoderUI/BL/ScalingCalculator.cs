using System;

namespace NessyFE.EncoderUI.BL
{
    /// <summary>
    /// Calculates the shortened position numerator and denominator of the encoder scaling.
    /// </summary>
    internal sealed class ScalingCalculator
    {
        /// <summary>
        /// These multipliers scale the user numerator before reduction. Keep them in step with the
        /// factors used by the report's scaling row.
        /// </summary>
        private const int NumeratorMultiplierForRotational = 30000;
        private const int NumeratorMultiplierForLinear = 250;

        /// <summary>
        /// 2^14 - 1 = 16383, the largest value for a Sin/Cos encoder with increase resolution
        /// enabled.
        /// </summary>
        internal static readonly uint LargestPosNumeratorFor14Bits = (uint)Math.Pow(2, 14) - 1; // 16383.
        internal static readonly uint LargestPosDenominatorFor14Bits = (uint)Math.Pow(2, 14) - 1; // 16383.

        private readonly NessyFE.Encoder.Contracts.EncoderType _encoderType;
        private NessyFE.EncoderUI.Contracts.EncoderSystemType _systemType;
        private bool _isIncreaseResolutionEnabled;

        public ScalingCalculator(NessyFE.Encoder.Contracts.EncoderType encoderType, NessyFE.EncoderUI.Contracts.EncoderSystemType systemType, uint userPosNumerator, uint userPosDenominator, bool isIncreaseResolutionEnabled)
        {
            _encoderType = encoderType;
            _isIncreaseResolutionEnabled = isIncreaseResolutionEnabled;
            _systemType = systemType;

            this.PosNumeratorErrors = new System.Collections.Generic.List<EncoderUIDataError>();
            this.PosDenominatorErrors = new System.Collections.Generic.List<EncoderUIDataError>();
            this.Update(userPosNumerator, userPosDenominator);
        }

        public DualValue<uint> PosNumerator { get; private set; }
        public DualValue<uint> PosDenominator { get; private set; }

        /// <summary>
        /// Gets the PosNumerator errors that occured during the last calculation.
        /// </summary>
        public System.Collections.Generic.IList<EncoderUIDataError> PosNumeratorErrors { get; private set; }

        /// <summary>
        /// Gets the PosDenominator errors that occured during the last calculation.
        /// </summary>
        public System.Collections.Generic.IList<EncoderUIDataError> PosDenominatorErrors { get; private set; }

        /// <summary>
        /// Sets IncreaseResolution-enabled parameter.
        /// </summary>
        /// <param name="isIncreaseResolutionEnabled">
        /// <para>True if increase resolution is enabled, false otherwise.</para>
        /// <para>Is relevant only for SinCosEncoder.</para>
        /// </param>
        public void SetIncreaseResolutionEnabled(bool isIncreaseResolutionEnabled)
        {
            // Recalculation happens only on a real change, so repeated calls do not clear and
            // rebuild the error lists.
            if (_isIncreaseResolutionEnabled != isIncreaseResolutionEnabled)
            {
                _isIncreaseResolutionEnabled = isIncreaseResolutionEnabled;
                this.Update(this.PosNumerator.UserVal, this.PosDenominator.UserVal);
            }
        }

        /// <summary>
        /// Changes the system type and updates the resulting position numerator and denominator.
        /// </summary>
        /// <param name="systemType">The given system type, rotation or linear.</param>
        public void ChangeSystemType(NessyFE.EncoderUI.Contracts.EncoderSystemType systemType)
        {
            if (_systemType != systemType)
            {
                _systemType = systemType;
                this.Update(this.PosNumerator.UserVal, this.PosDenominator.UserVal); // Updates this.PosNumerator and this.PosDenominator.
            }
        }

        /// <summary>
        /// Updates the PosNumerator and PosDenominator using the given user values and some properties like <see cref="_systemType"/> and <see cref="_isIncreaseResolutionEnabled"/>.
        /// </summary>
        /// <param name="userPosNumerator">The numerator for the encoder increment hardware scaling.</param>
        /// <param name="userPosDenominator">The denominator for the encoder increment hardware scaling.</param>
        public void Update(uint userPosNumerator, uint userPosDenominator)
        {
            // Errors describe only the latest calculation, so they are cleared before any
            // validation adds new ones.
            this.ClearErrors(); // Validation method(s) will add errors.

            // User values are stored even when validation later fails. This lets
            // SetIncreaseResolutionEnabled and ChangeSystemType recalculate from them.
            this.PosNumerator = this.PosNumerator.SetUserVal(userPosNumerator);
            this.PosDenominator = this.PosDenominator.SetUserVal(userPosDenominator);

            ulong numeratorMultiplier = GetNumeratorMultiplier(_systemType);
            // The product can exceed uint. For example, 30000 * 200000 = 6e9 fits in ulong.
            // Anything larger throws OverflowException instead of wrapping.
            ulong numeratorTimesMultiplier = checked(numeratorMultiplier * userPosNumerator); // 'checked' cares about OverflowExceptions.

            ulong greatestCommonDivisor = Dorreren.FE.Common.BL.Euclid.GreatestCommonDivisor(numeratorTimesMultiplier, userPosDenominator);
            // The GCD is zero only when both inputs are zero. Both results are then 0, which
            // passes the 16-bit checks.
            ulong shortenedPosNumerator = greatestCommonDivisor != 0 ? numeratorTimesMultiplier / greatestCommonDivisor : 0;
            ulong shortenedPosDenominator = greatestCommonDivisor != 0 ? userPosDenominator / greatestCommonDivisor : 0;

            // Reduction shrinks the fraction as far as possible. Example: rotation with 1:3 gives
            // 30000:3, which reduces to 10000:1 and fits.
            this.ValidateShortenedPosNumerator(shortenedPosNumerator);
            this.ValidateShortenedPosDenominator(shortenedPosDenominator);

            // Config values are set only when both 16-bit checks pass. On failure the previous
            // config values stay in place.
            if (this.PosNumeratorErrors.Count == 0 && this.PosDenominatorErrors.Count == 0)
            {
                // The 16-bit checks passed, so these casts cannot overflow. The narrower 14-bit
                // checks run only after config values are set, so a 14-bit error still leaves the
                // new config values in place.
                this.PosNumerator = this.PosNumerator.SetCfgVal(checked((uint)shortenedPosNumerator)); // 'checked' cares about OverflowExceptions.
                this.PosDenominator = this.PosDenominator.SetCfgVal(checked((uint)shortenedPosDenominator)); // 'checked' cares about OverflowExceptions.

                this.ValidateShortenedPosNumeratorForSinCosWithIncreaseResolution(shortenedPosNumerator);
                this.ValidateShortenedPosDenominatorForSinCosWithIncreaseResolution(shortenedPosDenominator);
            }
        }

        /// <summary>
        /// Any type other than Rotation is treated as linear.
        /// </summary>
        private static ulong GetNumeratorMultiplier(NessyFE.EncoderUI.Contracts.EncoderSystemType systemType)
        {
            if (systemType == NessyFE.EncoderUI.Contracts.EncoderSystemType.Rotation)
            {
                return NumeratorMultiplierForRotational;
            }

            // Value for EncoderSystemType.Linear
            return NumeratorMultiplierForLinear;
        }

        private void ClearErrors()
        {
            this.PosNumeratorErrors.Clear();
            this.PosDenominatorErrors.Clear();
        }

        /// <summary>
        /// Validates the shortened PosNumerator using the given Sin/Cos encoder and IncreaseResolution properties.
        /// </summary>
        /// <param name="shortenedPosNumerator">The shortened PosNumerator.</param>
        private void ValidateShortenedPosNumeratorForSinCosWithIncreaseResolution(ulong shortenedPosNumerator)
        {
            // The 14-bit limit applies only to Sin/Cos encoders with increase resolution enabled.
            // All other encoders are limited to 16 bits only.
            if (_encoderType == NessyFE.Encoder.Contracts.EncoderType.SinCos && _isIncreaseResolutionEnabled && shortenedPosNumerator > LargestPosNumeratorFor14Bits)
            {
                var error = new NessyFE.EncoderUI.Contracts.InvalidParameterException("The calculated PosNumerator is " + shortenedPosNumerator.ToString() + ". This is a Sin/Cos encoder with 'Increase Resolution' enabled and this value is too large, it doesn't fit into 14 bits.", NessyFE.EncoderUI.Contracts.InvalidParameter.CalculatedPosNumeratorLargerThan14Bits);
                this.PosNumeratorErrors.Add(EncoderUIDataError.ForConfigParam(error));
            }
        }

        /// <summary>
        /// Validates the shortened PosDenominator using the given Sin/Cos encoder and IncreaseResolution properties.
        /// </summary>
        /// <param name="shortenedPosDenominator">The shortened PosDenominator.</param>
        private void ValidateShortenedPosDenominatorForSinCosWithIncreaseResolution(ulong shortenedPosDenominator)
        {
            if (_encoderType == NessyFE.Encoder.Contracts.EncoderType.SinCos && _isIncreaseResolutionEnabled && shortenedPosDenominator > LargestPosDenominatorFor14Bits)
            {
                var error = new NessyFE.EncoderUI.Contracts.InvalidParameterException("The calculated PosDenominator is " + shortenedPosDenominator.ToString() + ". This is a Sin/Cos encoder with 'Increase Resolution' enabled and this value is too large, it doesn't fit into 14 bits.", NessyFE.EncoderUI.Contracts.InvalidParameter.CalculatedPosDenominatorLargerThan14Bits);
                this.PosDenominatorErrors.Add(EncoderUIDataError.ForConfigParam(error));
            }
        }

        /// <summary>
        /// Validates that the shortened PosNumerator fits into 16 bits.
        /// </summary>
        /// <param name="shortenedPosNumerator">The shortened PosNumerator.</param>
        private void ValidateShortenedPosNumerator(ulong shortenedPosNumerator)
        {
            if (shortenedPosNumerator > 0xFFFF)
            {
                var error = new NessyFE.EncoderUI.Contracts.InvalidParameterException("The calculated PosNumerator is " + shortenedPosNumerator.ToString() + ". This is too large, it doesn't fit into 16 bits.", NessyFE.EncoderUI.Contracts.InvalidParameter.CalculatedPosNumeratorLargerThan16Bits);
                this.PosNumeratorErrors.Add(EncoderUIDataError.ForConfigParam(error));
            }
        }

        /// <summary>
        /// Validates that the shortened PosDenominator fits into 16 bits.
        /// </summary>
        /// <param name="shortenedPosDenominator">The shortened PosDenominator.</param>
        private void ValidateShortenedPosDenominator(ulong shortenedPosDenominator)
        {
            if (shortenedPosDenominator > 0xFFFF)
            {
                var error = new NessyFE.EncoderUI.Contracts.InvalidParameterException("The calculated PosDenominator is " + shortenedPosDenominator.ToString() + ". This is too large, it doesn't fit into 16 bits.", NessyFE.EncoderUI.Contracts.InvalidParameter.CalculatedPosDenominatorLargerThan16Bits);
                this.PosDenominatorErrors.Add(EncoderUIDataError.ForConfigParam(error));
            }
        }

        public override string ToString()
        {
            return Norvatec.Nessy.Misc.Utils.StringHelper.SafeFormat("{0} - Pos {1}:{2}", _systemType, this.PosNumerator, this.PosDenominator);
        }
    }
}
