namespace lib.WpfExtensions.Core.Controls
{
    public enum TextFilterMode
    {
        /// <summary>
        /// No input is blocked.
        /// </summary>
        None,
        /// <summary>
        /// This mode blocks all text input except for the digits 0-9.
        /// </summary>
        AllowIntegralNumbers,
        /// <summary>
        /// This mode blocks all text input except for the digits 0-9, as well as '.', ',', and the decimal seperator specified in the CultureInfo of the DoubleUpDown
        /// </summary>
        AllowFloatingPointNumbers
    }
}
