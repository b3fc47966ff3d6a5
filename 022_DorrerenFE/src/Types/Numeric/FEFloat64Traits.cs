/*
 * Provides double comparison and range rules for the traits cache, in the floating-point family.
 * AreEqual, IsSmallerThan and IsLargerThan map directly to ==, < and >.
 */
using System.Diagnostics;

namespace Dorreren.FE.Types.Numeric
{
    internal sealed class FEFloat64Traits : FENumericTraits<double>
    {
        public FEFloat64Traits()
            : base(NumericTypeFamily.Float)
        { }

        /// <summary>
        /// Compares exactly, with no tolerance: 0.1 + 0.2 and 0.3 compare unequal, and NaN equals
        /// nothing.
        /// </summary>
        [DebuggerStepThrough]
        public override bool AreEqual(double value1, double value2)
        {
            return (value1 == value2);
        }

        [DebuggerStepThrough]
        public override bool IsSmallerThan(double value, double comparand)
        {
            return (value < comparand);
        }

        [DebuggerStepThrough]
        public override bool IsLargerThan(double value, double comparand)
        {
            return (value > comparand);
        }

        /// <summary>
        /// Range limits are not derived from the bit width for doubles, so the preferred value is
        /// returned as is.
        /// </summary>
        public override double CalculateMinValue(double preferredMinValue, int bitWidth)
        {
            return preferredMinValue;
        }

        public override double CalculateMaxValue(double preferredMaxValue, int bitWidth)
        {
            return preferredMaxValue;
        }
    }
}
