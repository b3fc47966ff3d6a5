/*
 * Gives Int32 comparison and range rules to the traits cache, in the signed-integer family. The
 * range methods widen to Int64, clamp against the bit-width limits and narrow the result back to
 * Int32.
 */
using System;
using System.Diagnostics;

namespace Dorreren.FE.Types.Numeric
{
    internal sealed class FEInt32Traits : FENumericTraits<Int32>
    {
        public FEInt32Traits()
            : base(NumericTypeFamily.SignedInt)
        { }

        [DebuggerStepThrough]
        public override bool AreEqual(Int32 value1, Int32 value2)
        {
            return (value1 == value2);
        }

        [DebuggerStepThrough]
        public override bool IsSmallerThan(Int32 value, Int32 comparand)
        {
            return (value < comparand);
        }

        [DebuggerStepThrough]
        public override bool IsLargerThan(Int32 value, Int32 comparand)
        {
            return (value > comparand);
        }

        /// <summary>
        /// Example: preferred Int32.MinValue with width 8 gives Math.Max(-2147483648, -128) = -128.
        /// </summary>
        public override Int32 CalculateMinValue(Int32 preferredMinValue, int bitWidth)
        {
            var minValue = FEInt64Traits.CalculateMinValueCore(preferredMinValue, bitWidth);
            return (Int32)minValue;
        }

        /// <summary>
        /// Example: preferred 100000 with width 16 gives Math.Min(100000, 32767) = 32767; with
        /// width 32 or more it stays 100000.
        /// </summary>
        public override Int32 CalculateMaxValue(Int32 preferredMaxValue, int bitWidth)
        {
            var maxValue = FEInt64Traits.CalculateMaxValueCore(preferredMaxValue, bitWidth);
            return (Int32)maxValue;
        }
    }
}
