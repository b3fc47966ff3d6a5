/*
 * Converts bool to a brush by forwarding every conversion, in both directions, to a private
 * BoolToAnyConverter. Its true and false values are exposed as TrueBrush and FalseBrush, which
 * default to green and red.
 */
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace lib.WpfExtensions.Core.Converters
{
    public class BoolBrushConverter : IValueConverter
    {
        public BoolBrushConverter()
        {
            TrueBrush = Brushes.Green;
            FalseBrush = Brushes.Red;
        }

        public Brush TrueBrush
        {
            // Both values are overwritten in the constructor and are only changed through these
            // setters, so the cast sees a Brush or null.
            get { return (Brush) _impl.TrueValue; }
            set { _impl.TrueValue = value; }
        }

        public Brush FalseBrush
        {
            get { return (Brush) _impl.FalseValue; }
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

        /// <summary>
        /// The field initializer runs before the constructor body, so the constructor's brush
        /// assignments reach an existing instance.
        /// </summary>
        private readonly BoolToAnyConverter _impl = new BoolToAnyConverter();
    }
}
