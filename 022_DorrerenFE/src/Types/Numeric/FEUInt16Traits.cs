/*
 * Provides UInt16 comparison and range rules for the traits cache, in the unsigned-integer family.
 * The range methods clamp through the shared UInt64 helpers and cast back to UInt16.
 */
using System;
using System.Diagnostics;

namespace Dorreren.FE.Types.Numeric
{
    internal sealed class FEUInt16Traits : FENumericTraits<UInt16>
    {
        public FEUInt16Traits()
            : base(NumericTypeFamily.UnsignedInt)
        { }

        [DebuggerStepThrough]
        public override bool AreEqual(UInt16 value1, UInt16 value2)
        {
            return (value1 == value2);
        }

        [DebuggerStepThrough]
        public override bool IsSmallerThan(UInt16 value, UInt16 comparand)
        {
            return (value < comparand);
        }

        [DebuggerStepThrough]
        public override bool IsLargerThan(UInt16 value, UInt16 comparand)
        {
            return (value > comparand);
        }

        /// <summary>
        /// The unsigned minimum is 0, which no UInt16 is below, so the preferred minimum always
        /// comes back unchanged.
        /// </summary>
        public override UInt16 CalculateMinValue(UInt16 preferredMinValue, int bitWidth)
        {
            var minValue = FEUInt64Traits.CalculateMinValueCore(preferredMinValue, bitWidth);
            return (UInt16)minValue;
        }

        /// <summary>
        /// Example: preferred 65535 with width 12 gives Math.Min(65535, 4095) = 4095.
        /// </summary>
        public override UInt16 CalculateMaxValue(UInt16 preferredMaxValue, int bitWidth)
        {
            var maxValue = FEUInt64Traits.CalculateMaxValueCore(preferredMaxValue, bitWidth);
            return (UInt16)maxValue;
        }
    }
}
