using System.Diagnostics;

namespace Dorreren.FE.Types.Numeric
{
    /// <summary>
    /// One sealed subclass exists per numeric type. FENumericTraitsCache hands out shared
    /// instances, so subclasses must not hold per-value state.
    /// </summary>
    internal abstract class FENumericTraits<T>
    {
        [DebuggerStepThrough]
        public abstract bool AreEqual(T value1, T value2);
        [DebuggerStepThrough]
        public abstract bool IsSmallerThan(T value, T comparand);
        [DebuggerStepThrough]
        public abstract bool IsLargerThan(T value, T comparand);
        /// <summary>
        /// Implementations narrow the preferred limit to what bitWidth can hold; float, decimal and
        /// char return it unchanged.
        /// </summary>
        public abstract T CalculateMinValue(T preferredMinValue, int bitWidth);
        public abstract T CalculateMaxValue(T preferredMaxValue, int bitWidth);

        public FENumericTraits(NumericTypeFamily typeFamily)
        {
            TypeFamily = typeFamily;
        }

        /// <summary>
        /// Gets the type family of the numeric type.
        /// </summary>
        public NumericTypeFamily TypeFamily { get; private set; }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        public override string ToString()
        {
            return "Traits for " + typeof(T)?.ToString();
        }
    }
}
