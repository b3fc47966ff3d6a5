using System.Globalization;
using System.Windows.Data;

namespace lib.WpfExtensions.Core.Converters
{
    public class EqualsConverter : IValueConverter
    {
        public object ValueToCompare { get; set; }

        /// <summary>
        /// Returns true when the bound value equals ValueToCompare, as checked by object.Equals.
        /// </summary>
        public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            if (ConverterUtils.IsDesignMode()) return false; // Has problems when working in design mode if the binding has not been performed

            return object.Equals(ValueToCompare, value);
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            // Only a true value, such as a checked radio button, writes ValueToCompare back. Any
            // other value, such as the radio button unchecked by it, leaves the source unchanged.
            if (!object.Equals(value, true)) return Binding.DoNothing;

            return ValueToCompare;
        }
    }
}
