/*
 * Gives float comparison and range rules to the traits cache, in the floating-point family.
 * Comparisons use the built-in operators with IEEE semantics.
 */
using System.Diagnostics;

namespace Dorreren.FE.Types.Numeric
{
    internal sealed class FEFloat32Traits : FENumericTraits<float>
    {
        public FEFloat32Traits()
            : base(NumericTypeFamily.Float)
        { }

        /// <summary>
        /// A NaN operand makes this method and both ordering methods return false, even when both
        /// values are NaN.
        /// </summary>
        [DebuggerStepThrough]
        public override bool AreEqual(float value1, float value2)
        {
            return (value1 == value2);
        }

        [DebuggerStepThrough]
        public override bool IsSmallerThan(float value, float comparand)
        {
            return (value < comparand);
        }

        [DebuggerStepThrough]
        public override bool IsLargerThan(float value, float comparand)
        {
            return (value > comparand);
        }

        /// <summary>
        /// The bit width is ignored for floats, so the preferred limits pass through unchanged.
        /// </summary>
        public override float CalculateMinValue(float preferredMinValue, int bitWidth)
        {
            return preferredMinValue;
        }

        public override float CalculateMaxValue(float preferredMaxValue, int bitWidth)
        {
            return preferredMaxValue;
        }
    }
}
