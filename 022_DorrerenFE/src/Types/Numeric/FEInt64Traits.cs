/*
 * Provides Int64 comparison and range rules, and hosts the signed range helpers that the 8-, 16-
 * and 32-bit signed traits also call. A range is narrowed by clamping the preferred bound to the
 * limits of a two's-complement number of the given bit width. The minimum is raised to at least
 * -2^(bitWidth-1), and the maximum is lowered to at most 2^(bitWidth-1)-1.
 */
using System;
using System.Diagnostics;

namespace Dorreren.FE.Types.Numeric
{
    internal sealed class FEInt64Traits : FENumericTraits<Int64>
    {
        public FEInt64Traits()
            : base(NumericTypeFamily.SignedInt)
        { }

        [DebuggerStepThrough]
        public override bool AreEqual(Int64 value1, Int64 value2)
        {
            return (value1 == value2);
        }

        [DebuggerStepThrough]
        public override bool IsSmallerThan(Int64 value, Int64 comparand)
        {
            return (value < comparand);
        }

        [DebuggerStepThrough]
        public override bool IsLargerThan(Int64 value, Int64 comparand)
        {
            return (value > comparand);
        }

        public override Int64 CalculateMinValue(Int64 preferredMinValue, int bitWidth)
        {
            return CalculateMinValueCore(preferredMinValue, bitWidth);
        }

        /// <summary>
        /// Example: preferred -1000 with width 8 gives Math.Max(-1000, -128) = -128, while
        /// preferred -50 stays -50.
        /// </summary>
        internal static Int64 CalculateMinValueCore(Int64 preferredMinValue, int bitWidth)
        {
            // If it is smaller then the maximum value for that bitwidth then use this instead
            var signedMinValue = CalculateSignedMinValue(bitWidth);
            return Math.Max(preferredMinValue, signedMinValue);
        }

        private static Int64 CalculateSignedMinValue(int bitWidth)
        {
            // MinValue is e.g. 7 Bits = -64 (=-1 * 2^(bitWidth - 1))

            if (bitWidth == 64)
                return Int64.MinValue; // better than the calculation would do: -1 * 2^63 = -1 * (-1) = -1, i.e. overflow

            // The common widths return the framework constants directly; any other width falls
            // through to the loop.
            if (bitWidth == 32)
                return Int32.MinValue;

            if (bitWidth == 16)
                return Int16.MinValue;

            if (bitWidth == 8)
                return SByte.MinValue;

            // Doubles -1 once for each bit above the sign bit: width 12 gives -1 * 2^11 = -2048,
            // and width 1 skips the loop and gives -1.
            Int64 value = -1;
            for (int i = 1; i < bitWidth; i++)
            {
                value = value * 2;
            }
            return value;
        }

        public override Int64 CalculateMaxValue(Int64 preferredMaxValue, int bitWidth)
        {
            return CalculateMaxValueCore(preferredMaxValue, bitWidth);
        }

        /// <summary>
        /// Example: preferred 1000 with width 10 gives Math.Min(1000, 511) = 511.
        /// </summary>
        internal static Int64 CalculateMaxValueCore(Int64 preferredMaxValue, int bitWidth)
        {
            // If it is smaller then the maximum value for that bitwidth then use this instead
            var signedMaxValue = CalculateSignedMaxValue(bitWidth);
            return Math.Min(preferredMaxValue, signedMaxValue);
        }

        private static Int64 CalculateSignedMaxValue(int bitWidth)
        {
            // MaxValue is e.g. 7 Bits = 63 (=2^(bitWidth - 1) - 1)

            if (bitWidth == 64)
                return Int64.MaxValue; // better than the calculation would do: 2^63 = (-1) - 1 = -2, i.e. overflow

            if (bitWidth == 32)
                return Int32.MaxValue;

            if (bitWidth == 16)
                return Int16.MaxValue;

            if (bitWidth == 8)
                return SByte.MaxValue;

            // Doubles 1 for each bit except the sign bit and then subtracts one: width 10 gives
            // 2^9 - 1 = 511, and width 1 gives 0.
            Int64 value = 1;
            for (int i = 1; i < bitWidth; i++)
            {
                value = value * 2;
            }
            return value - 1;
        }
    }
}
