/*
 * Converts bool to Visibility by forwarding every conversion, in both directions, to a private
 * BoolToAnyConverter. Its values are exposed as TrueValue and FalseValue, which default to Visible
 * and Hidden. Hidden keeps the element's layout space, unlike Collapsed.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace lib.WpfExtensions.Core.Converters
{
    public class BoolVisibilityConverter : IValueConverter
    {
        public BoolVisibilityConverter()
        {
            TrueValue = Visibility.Visible;
            FalseValue = Visibility.Hidden;
        }

        public Visibility TrueValue
        {
            // The value is only set through the Visibility setter, so unboxing it back to
            // Visibility succeeds.
            get { return (Visibility) _impl.TrueValue; }
            set { _impl.TrueValue = value; }
        }

        public Visibility FalseValue
        {
            get { return (Visibility) _impl.FalseValue; }
            set { _impl.FalseValue = value; }
        }

        public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            return _impl.Convert(value, targetType, parameter, culture);
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            return _impl.ConvertBack(value, targetType, parameter, culture);
        }

        private readonly BoolToAnyConverter _impl = new BoolToAnyConverter();
    }
}
