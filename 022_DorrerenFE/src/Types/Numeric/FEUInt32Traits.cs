/*
 * Gives UInt32 comparison and range rules to the traits cache, in the unsigned-integer family.
 * Range limits come from the UInt64 helpers and are narrowed back to UInt32.
 */
using System;
using System.Diagnostics;

namespace Dorreren.FE.Types.Numeric
{
    internal sealed class FEUInt32Traits : FENumericTraits<UInt32>
    {
        public FEUInt32Traits()
            : base(NumericTypeFamily.UnsignedInt)
        { }

        [DebuggerStepThrough]
        public override bool AreEqual(UInt32 value1, UInt32 value2)
        {
            return (value1 == value2);
        }

        [DebuggerStepThrough]
        public override bool IsSmallerThan(UInt32 value, UInt32 comparand)
        {
            return (value < comparand);
        }

        [DebuggerStepThrough]
        public override bool IsLargerThan(UInt32 value, UInt32 comparand)
        {
            return (value > comparand);
        }

        /// <summary>
        /// Clamping against an unsigned minimum of 0 leaves every UInt32 preferred minimum as it
        /// is.
        /// </summary>
        public override UInt32 CalculateMinValue(UInt32 preferredMinValue, int bitWidth)
        {
            var minValue = FEUInt64Traits.CalculateMinValueCore(preferredMinValue, bitWidth);
            return (UInt32)minValue;
        }

        /// <summary>
        /// Example: preferred 100000 with width 16 gives 65535, while widths of 32 or more keep the
        /// preferred value.
        /// </summary>
        public override UInt32 CalculateMaxValue(UInt32 preferredMaxValue, int bitWidth)
        {
            var maxValue = FEUInt64Traits.CalculateMaxValueCore(preferredMaxValue, bitWidth);
            return (UInt32)maxValue;
        }
    }
}
