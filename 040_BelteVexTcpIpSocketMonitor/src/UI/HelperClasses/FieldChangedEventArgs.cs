using System;

namespace BelteVex.TcpIpSocketMonitor.UI.HelperClasses
{
    /// <summary>
    /// Represents the event arguments of the field change event.
    /// </summary>
    public sealed class FieldChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Number of the field.
        /// </summary>
        private readonly Int32 _field;
        /// <summary>
        /// New field value.
        /// </summary>
        private Int32 _newValue;

        /// <summary>
        /// Get the field number, that has changed.
        /// </summary>
        public Int32 Field
        {
            get { return _field; }
        }

        /// <summary>
        /// Get or sets a new value to assign to the field.
        /// </summary>
        public Int32 Value
        {
            // Value accepts only 0 to 255; out-of-range assignments are silently ignored and the
            // old value stays.
            get { return _newValue; }
            set
            {
                // One byte: -1 or 256 leaves _newValue as it was.
                if (value >= 0 && value <= 0xFF)
                    _newValue = value;
            }
        }
        /// <summary>
        /// Internal constructor for new instances of this class.
        /// </summary>
        /// <param name="field">Number of the field.</param>
        /// <param name="newValue">New field value.</param>
        internal FieldChangedEventArgs(Int32 field, Int32 newValue)
        {
            _field = field;
            // The constructor stores newValue without the 0 to 255 check the Value setter applies.
            _newValue = newValue;
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents the current <see cref="System.Object"/>.
        /// </summary>
        /// <returns>The string value "TEST".</returns>
        public override String ToString()
        {
            // Always returns the fixed text "TEST" whatever the field and value.
            return "TEST";
        }
    }
}
