/*
 * Provides decimal comparison and range rules for the traits cache. Equality and ordering use the
 * built-in decimal operators, and the type is grouped with the floating-point family.
 */
using System.Diagnostics;

namespace Dorreren.FE.Types.Numeric
{
    internal sealed class FEDecimalTraits : FENumericTraits<decimal>
    {
        public FEDecimalTraits()
            : base(NumericTypeFamily.Float)
        { }

        [DebuggerStepThrough]
        public override bool AreEqual(decimal value1, decimal value2)
        {
            return (value1 == value2);
        }

        [DebuggerStepThrough]
        public override bool IsSmallerThan(decimal value, decimal comparand)
        {
            return (value < comparand);
        }

        [DebuggerStepThrough]
        public override bool IsLargerThan(decimal value, decimal comparand)
        {
            return (value > comparand);
        }

        /// <summary>
        /// Bit width does not restrict decimals, so both range methods return the preferred bound
        /// unchanged; for example, -1.5 with width 16 stays -1.5.
        /// </summary>
        public override decimal CalculateMinValue(decimal preferredMinValue, int bitWidth)
        {
            return preferredMinValue;
        }

        public override decimal CalculateMaxValue(decimal preferredMaxValue, int bitWidth)
        {
            return preferredMaxValue;
        }
    }
}
