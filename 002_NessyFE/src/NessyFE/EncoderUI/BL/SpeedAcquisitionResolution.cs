using System;
using Dorreren.FE.Common.BL;


namespace NessyFE.EncoderUI.BL
{
    /// <summary>
    /// Holds the speed acquisition resolution based on current speed acquisition interval,
    /// logic cycle time and motion scaling unit.
    /// </summary>
    internal struct SpeedAcquisitionResolution
    {
        /// <summary>
        /// Chaining to this() is needed so the auto-properties are assigned before the body sets
        /// them.
        /// </summary>
        public SpeedAcquisitionResolution(double value, double roundedValue, string formattedValue) : this()
        {
            Value = value;
            RoundedValue = roundedValue;
            FormattedValue = formattedValue;
        }

        #region Properties

        /// <summary>
        /// Speed acquisition resolution in given unit.
        /// </summary>
        public double Value { get; private set; }

        /// <summary>
        /// Rounded variant of the Value member.
        /// </summary>
        public double RoundedValue { get; private set; }

        /// <summary>
        /// Value member formatted for UI presentation.
        /// </summary>
        public string FormattedValue { get; private set; }

        #endregion

        #region Public methods

        public bool Equals(SpeedAcquisitionResolution other)
        {
            // Doubles are compared with Equals, so two NaN values count as equal, unlike ==.
            return Value.Equals(other.Value) && RoundedValue.Equals(other.RoundedValue) && string.Equals(FormattedValue, other.FormattedValue);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            // Boxed values of other types and null return false instead of throwing on the unbox.
            return obj is SpeedAcquisitionResolution && Equals((SpeedAcquisitionResolution) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = Value.GetHashCode();
                hashCode = (hashCode * 397) ^ RoundedValue.GetHashCode();
                // Throws if FormattedValue is null, although Equals accepts two null strings.
                hashCode = (hashCode * 397) ^ FormattedValue.GetHashCode();
                return hashCode;
            }
        }

        public override string ToString()
        {
            return FormattedValue;
        }

        #endregion
    }
}
