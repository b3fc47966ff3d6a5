/*
 * Provides Byte comparison and range rules for the traits cache, in the unsigned-integer family.
 * Its range limits are computed by the UInt64 helpers and cast back to Byte.
 */
using System;
using System.Diagnostics;

namespace Dorreren.FE.Types.Numeric
{
    internal sealed class FEUInt8Traits : FENumericTraits<Byte>
    {
        public FEUInt8Traits()
            : base(NumericTypeFamily.UnsignedInt)
        { }

        [DebuggerStepThrough]
        public override bool AreEqual(Byte value1, Byte value2)
        {
            return (value1 == value2);
        }

        [DebuggerStepThrough]
        public override bool IsSmallerThan(Byte value, Byte comparand)
        {
            return (value < comparand);
        }

        [DebuggerStepThrough]
        public override bool IsLargerThan(Byte value, Byte comparand)
        {
            return (value > comparand);
        }

        /// <summary>
        /// A minimum clamp at 0 never changes a Byte, so the preferred minimum is returned as is.
        /// </summary>
        public override Byte CalculateMinValue(Byte preferredMinValue, int bitWidth)
        {
            var minValue = FEUInt64Traits.CalculateMinValueCore(preferredMinValue, bitWidth);
            return (Byte)minValue;
        }

        /// <summary>
        /// Example: preferred 200 with width 6 gives Math.Min(200, 63) = 63.
        /// </summary>
        public override Byte CalculateMaxValue(Byte preferredMaxValue, int bitWidth)
        {
            var maxValue = FEUInt64Traits.CalculateMaxValueCore(preferredMaxValue, bitWidth);
            return (Byte)maxValue;
        }
    }
}
