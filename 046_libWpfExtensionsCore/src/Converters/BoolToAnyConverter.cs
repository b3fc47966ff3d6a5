using System;
using System.Globalization;
using System.Windows.Data;

namespace lib.WpfExtensions.Core.Converters
{
    /// <summary>
    /// Maps true to TrueValue and anything else (false, null, not a bool) to FalseValue. Converting back
    /// gives true only for a value equal to TrueValue.
    /// </summary>
    public class BoolToAnyConverter : IValueConverter
    {
        public object TrueValue { get; set; }

        public object FalseValue { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Equals(value, true) ? TrueValue : FalseValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Equals(value, TrueValue);
        }
    }
}
