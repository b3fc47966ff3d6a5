/*
 * Converts between bool and integral numbers, using the same code for both directions and choosing
 * the direction from the target type. A bool or bool? target goes through Convert.ToBoolean. An
 * integral target maps true to 1 and false to 0, and any other target type throws
 * ArgumentException.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace lib.WpfExtensions.Core.Converters
{
    public class NumericBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return ConvertCore(value, targetType);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return ConvertCore(value, targetType);
        }


        private static object ConvertCore(object value, Type targetType)
        {
            if (targetType == typeof (bool) || targetType == typeof (bool?))
            {
                return ConvertToBool(value);
            }
            // Value is numeric
            else if (targetType == typeof(sbyte) || targetType == typeof(byte)
                || targetType == typeof(uint) || targetType == typeof(int)
                || targetType == typeof(short) || targetType == typeof(ushort)
                || targetType == typeof(long) || targetType == typeof(long) || targetType == typeof(ulong))
            {
                return ConvertToNumeric(value);
            }

            throw new ArgumentException("Invalid targetType.");
        }

        private static object ConvertToBool(object value)
        {
            try
            {
                // Convert.ToBoolean treats nonzero numbers as true and accepts the strings "True"
                // and "False". A null value gives false. Other strings raise FormatException,
                // which is rewrapped as ArgumentException.
                return System.Convert.ToBoolean(value);
            }
            catch (FormatException exc)
            {
                throw new ArgumentException("Invalid value. It must be convertible to bool.", exc);
            }
        }

        private static object ConvertToNumeric(object value)
        {
            // The result is a boxed int whatever integral type was requested. Numeric input such
            // as 1 is rejected here, because only bools are accepted.
            if (true.Equals(value)) return 1;

            if (false.Equals(value)) return 0;

            throw new ArgumentException("Invalid value. It must be a bool.");
        }
    }
}
