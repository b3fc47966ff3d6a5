using System;
using System.Globalization;
using System.Windows.Data;

namespace lib.WpfExtensions.Core.Converters
{
    /// <summary>
    /// Converter for properly handling nullable values
    /// </summary>
    public class NullableConverter : IValueConverter
    {
        /// <summary>
        /// A null input returns the converter parameter, which lets a binding supply a fallback.
        /// Otherwise the value is changed to the non-nullable form of the target type, so a target
        /// of int? converts to int. If the value cannot be converted, ChangeType throws.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Input is null (assume input value is type of nullable)
            if (value == null)
            {
                return parameter;
            }

            Type underlyingType = Nullable.GetUnderlyingType(targetType) ?? targetType;
            return System.Convert.ChangeType(value, underlyingType);
        }

        /// <summary>
        /// Converting back uses the same logic, with the source type as the target.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Convert(value, targetType, parameter, culture);
        }
    }
}
