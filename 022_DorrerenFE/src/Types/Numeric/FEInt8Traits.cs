/*
 * Provides SByte comparison and range rules for the traits cache, in the signed-integer family.
 * Its range limits come from the shared Int64 helpers and are cast back to SByte.
 */
using System;
using System.Diagnostics;

namespace Dorreren.FE.Types.Numeric
{
    internal sealed class FEInt8Traits : FENumericTraits<SByte>
    {
        public FEInt8Traits()
            : base(NumericTypeFamily.SignedInt)
        { }

        [DebuggerStepThrough]
        public override bool AreEqual(SByte value1, SByte value2)
        {
            return (value1 == value2);
        }

        [DebuggerStepThrough]
        public override bool IsSmallerThan(SByte value, SByte comparand)
        {
            return (value < comparand);
        }

        [DebuggerStepThrough]
        public override bool IsLargerThan(SByte value, SByte comparand)
        {
            return (value > comparand);
        }

        /// <summary>
        /// Example: preferred -128 with width 4 gives Math.Max(-128, -8) = -8; with width 8 or more
        /// the preferred value is kept.
        /// </summary>
        public override SByte CalculateMinValue(SByte preferredMinValue, int bitWidth)
        {
            var minValue = FEInt64Traits.CalculateMinValueCore(preferredMinValue, bitWidth);
            return (SByte)minValue;
        }

        /// <summary>
        /// Example: preferred 127 with width 4 gives Math.Min(127, 7) = 7.
        /// </summary>
        public override SByte CalculateMaxValue(SByte preferredMaxValue, int bitWidth)
        {
            var maxValue = FEInt64Traits.CalculateMaxValueCore(preferredMaxValue, bitWidth);
            return (SByte)maxValue;
        }
    }
}
