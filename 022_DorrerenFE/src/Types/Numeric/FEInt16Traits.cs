/*
 * Provides Int16 comparison and range rules for the traits cache, in the signed-integer family.
 * The range limits are computed by the shared Int64 helpers and narrowed back to Int16.
 */
using System;
using System.Diagnostics;

namespace Dorreren.FE.Types.Numeric
{
    internal sealed class FEInt16Traits : FENumericTraits<Int16>
    {
        public FEInt16Traits()
            : base(NumericTypeFamily.SignedInt)
        { }

        [DebuggerStepThrough]
        public override bool AreEqual(Int16 value1, Int16 value2)
        {
            return (value1 == value2);
        }

        [DebuggerStepThrough]
        public override bool IsSmallerThan(Int16 value, Int16 comparand)
        {
            return (value < comparand);
        }

        [DebuggerStepThrough]
        public override bool IsLargerThan(Int16 value, Int16 comparand)
        {
            return (value > comparand);
        }

        /// <summary>
        /// Example: preferred -30000 with width 12 gives Math.Max(-30000, -2048) = -2048, which
        /// fits back into Int16.
        /// </summary>
        public override Int16 CalculateMinValue(Int16 preferredMinValue, int bitWidth)
        {
            var minValue = FEInt64Traits.CalculateMinValueCore(preferredMinValue, bitWidth);
            return (Int16)minValue;
        }

        /// <summary>
        /// For width 16 or more the preferred maximum is returned as is; for example, 1000 with
        /// width 32 stays 1000.
        /// </summary>
        public override Int16 CalculateMaxValue(Int16 preferredMaxValue, int bitWidth)
        {
            var maxValue = FEInt64Traits.CalculateMaxValueCore(preferredMaxValue, bitWidth);
            return (Int16)maxValue;
        }
    }
}
