/*
 * Provides UInt64 comparison and range rules, and hosts the unsigned range helpers that the 8-,
 * 16- and 32-bit unsigned traits also call. The lower bound of an unsigned range is 0 whatever the
 * bit width, and the upper bound is clamped to 2^bitWidth - 1.
 */
using System;
using System.Diagnostics;

namespace Dorreren.FE.Types.Numeric
{
    internal sealed class FEUInt64Traits : FENumericTraits<UInt64>
    {
        public FEUInt64Traits()
            : base(NumericTypeFamily.UnsignedInt)
        { }

        [DebuggerStepThrough]
        public override bool AreEqual(UInt64 value1, UInt64 value2)
        {
            return (value1 == value2);
        }

        [DebuggerStepThrough]
        public override bool IsSmallerThan(UInt64 value, UInt64 comparand)
        {
            return (value < comparand);
        }

        [DebuggerStepThrough]
        public override bool IsLargerThan(UInt64 value, UInt64 comparand)
        {
            return (value > comparand);
        }

        public override UInt64 CalculateMinValue(UInt64 preferredMinValue, int bitWidth)
        {
            return CalculateMinValueCore(preferredMinValue, bitWidth);
        }

        /// <summary>
        /// The bit width plays no part here: Math.Max with 0 returns the preferred minimum for any
        /// UInt64.
        /// </summary>
        internal static UInt64 CalculateMinValueCore(UInt64 preferredMinValue, int bitWidth)
        {
            var unsignedMinValue = CalculateUnsignedMinValue();
            return Math.Max(preferredMinValue, unsignedMinValue);
        }

        private static UInt64 CalculateUnsignedMinValue()
        {
            return 0;
        }

        public override UInt64 CalculateMaxValue(UInt64 preferredMaxValue, int bitWidth)
        {
            return CalculateMaxValueCore(preferredMaxValue, bitWidth);
        }

        /// <summary>
        /// Example: preferred 1000 with width 8 gives Math.Min(1000, 255) = 255.
        /// </summary>
        internal static UInt64 CalculateMaxValueCore(UInt64 preferredMaxValue, int bitWidth)
        {
            // If it is smaller then the maximum value for that bitwidth then use this instead
            var unsignedMaxValue = CalculateUnsignedMaxValue(bitWidth);
            return Math.Min(preferredMaxValue, unsignedMaxValue);
        }

        private static UInt64 CalculateUnsignedMaxValue(int bitWidth)
        {
            // MaxValue is e.g. 7 Bits = 128-1=127 (=2^bitWidth - 1)

            if (bitWidth == 64)
                return UInt64.MaxValue; // better than the calculation would do: 2^64 = 0 - 1 = -1, i.e. overflow

            // Widths 8, 16, 32 and 64 return the framework maximum constants, and other widths use
            // the loop.
            if (bitWidth == 32)
                return UInt32.MaxValue;

            if (bitWidth == 16)
                return UInt16.MaxValue;

            if (bitWidth == 8)
                return Byte.MaxValue;

            // Doubles 1 once per bit and then subtracts one: width 12 gives 4096 - 1 = 4095, and
            // width 0 skips the loop and gives 0.
            UInt64 value = 1;
            for (int i = 0; i < bitWidth; i++)
            {
                value = value * 2;
            }
            return value - 1;
        }
    }
}
