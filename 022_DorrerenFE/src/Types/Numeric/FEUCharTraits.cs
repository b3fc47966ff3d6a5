/*
 * Provides Char comparison and range rules for the traits cache. The type is placed in the
 * non-numeric family, and characters are compared by their UTF-16 code unit values.
 */
using System;
using System.Diagnostics;

namespace Dorreren.FE.Types.Numeric
{
    internal sealed class FEUCharTraits : FENumericTraits<Char>
    {
        public FEUCharTraits()
            : base(NumericTypeFamily.NoNumericType)
        { }

        [DebuggerStepThrough]
        public override bool AreEqual(Char value1, Char value2)
        {
            return (value1 == value2);
        }

        /// <summary>
        /// For example, 'A' (65) is smaller than 'a' (97).
        /// </summary>
        [DebuggerStepThrough]
        public override bool IsSmallerThan(Char value, Char comparand)
        {
            return (value < comparand);
        }

        [DebuggerStepThrough]
        public override bool IsLargerThan(Char value, Char comparand)
        {
            return (value > comparand);
        }

        /// <summary>
        /// Bit width does not limit characters, so the preferred bound is returned unchanged.
        /// </summary>
        public override Char CalculateMinValue(Char preferredMinValue, int bitWidth)
        {
            return preferredMinValue;
        }

        public override Char CalculateMaxValue(Char preferredMaxValue, int bitWidth)
        {
            return preferredMaxValue;
        }
    }
}
