using System;
using System.Text.RegularExpressions;
using Dorreren.FE.Helper;

namespace Dorreren.FE.Types
{
    internal static class NumericTypeHelper
    {
        /// <summary>
        /// Parses the specified value as a numeric. If the value can't be parsed, an exception is thrown.
        /// </summary>
        public static T ParseValue<T>(object value, string typeName)
        {
            return ParseValueCore<T>(value, string.Format("type '{0}'", typeName));
        }

        /// <summary>
        /// Parses the specified value as a numeric. If the value can't be parsed, an exception is thrown.
        /// </summary>
        public static T ParseValue<T>(object value, string typeName, string memberName)
        {
            return ParseValueCore<T>(value, string.Format("member '{0}' of type '{1}'", memberName, typeName));
        }

        /// <summary>
        /// changedObject is only used in messages and is already phrased as "type 'X'" or "member
        /// 'Y' of type 'X'". A null value throws ArgumentNullException, which these handlers do not
        /// catch.
        /// </summary>
        private static T ParseValueCore<T>(object value, string changedObject)
        {
            try
            {
                // for numerics type must be exactly the same.
                // (or maybe convertible without data loss, that's why Convert.ChangeType())

                if (value == null)
                    throw new ArgumentNullException("value");

                // A value already of type T is returned unchanged, so no conversion and no culture
                // rules apply to it.
                if (value is T)
                    return (T)value;

                // This lets us access a string and an e.g. integer value with one code:
                object value2 = Convert.ChangeType(value, typeof(T));
                // Convert.ChangeType converts strings with the current culture and fails for types
                // that do not implement IConvertible, which surfaces as InvalidCastException.
                return (T)value2;
            }
            catch (InvalidCastException ex)
            {
                // All three failure kinds are rethrown as InvalidCastException, so callers need to
                // catch only one type; the original exception is kept as the inner one.
                string message = string.Format("Can't change value of {0}. The new value <{1}> can't be converted to the target type {2}.", changedObject, value, typeof(T).Name);
                throw ErrorHandler.PreThrow(new InvalidCastException(message, ex));
            }
            catch (FormatException ex)
            {
                string message = string.Format("Can't change value of {0}. The new value <{1}> has the wrong format and can't be converted to the target type {2}.", changedObject, value, typeof(T).Name);
                throw ErrorHandler.PreThrow(new InvalidCastException(message, ex));
            }
            catch (OverflowException ex)
            {
                string message = string.Format("Can't change value of {0}. The new value <{1}> is too large or too small for the target type {2}.", changedObject, value, typeof(T).Name);
                throw ErrorHandler.PreThrow(new InvalidCastException(message, ex));
            }
        }

        public static string ParseSignedNumber(string value)
        {
            return ParseNumberCore(value, @"^(-?\d+)");
        }

        public static string ParseUnsignedNumber(string value)
        {
            // No sign is accepted, so "-5" does not match and null is returned.
            return ParseNumberCore(value, @"^(\d+)");
        }

        public static string ParseFloatingPointNumber(string value)
        {
            // The exponent needs an upper-case E and an explicit sign: "1.5E+3" matches in full,
            // but "1.5e3" gives only "1.5".
            return ParseNumberCore(value, @"^(-?\d+(\.\d+)?(E[\+\-]\d+)?)");
        }

        /// <summary>
        /// Returns the leading numeric part of the string, or null for null, empty or non-matching
        /// input. Text after the match is ignored, so "12abc" gives "12".
        /// </summary>
        private static string ParseNumberCore(string value, string regex)
        {
            if (string.IsNullOrEmpty(value))
                return null;

            var match = Regex.Match(value, regex);
            if (match.Success)
                return match.Groups[1].Value;

            return null;
        }

        /// <summary>
        /// Tries to cast the value from one numeric type to another. If the destination type is of smaller byte count, no exception
        /// is thrown but the cast fails and the methods returns false.
        /// </summary>
        public static bool TryCastNumber<TSource, TDest>(TSource value, out TDest castedValue)
        {
            castedValue = default(TDest);
            try
            {
                // Only OverflowException and InvalidCastException give false; a FormatException
                // from a string source or a null argument still propagates.
                castedValue = (TDest)Convert.ChangeType(value, typeof(TDest));
                return true;
            }
            catch (OverflowException) // Happens for example when a long value is cast to an integer that's too small
            {
                return false;
            }
            catch (InvalidCastException) // Happens for example when a double value is cast to an integer
            {
                return false;
            }
        }

        /// <summary>
        /// Casts a numeric to another numeric type.
        /// </summary>
        public static T CastNumber<T>(object value)
        {
            object value2 = CastNumber(value, typeof(T));
            return (T)value2;
        }

        /// <summary>
        /// Casts a numeric to another numeric type.
        /// </summary>
        public static object CastNumber(object value, Type targetType)
        {
            // No range check is done here: an overflow throws OverflowException, and a fractional
            // value is rounded by Convert, not truncated.
            return Convert.ChangeType(value, targetType);
        }

        public static bool IsNumericTypeLargeEnough(Type numericType, int bitWidth)
        {
            var nativeBitWidth = GetNativeBitWidth(numericType);
            return bitWidth <= nativeBitWidth;
        }

        /// <summary>
        /// Char counts as 16 bits and Decimal as 64 bits here, although Decimal is stored in 128
        /// bits. Any other type throws ArgumentException.
        /// </summary>
        public static int GetNativeBitWidth(Type numericType)
        {
            if ((numericType == typeof(SByte)) || (numericType == typeof(Byte)))
            {
                return 8;
            }
            if ((numericType == typeof(Int16)) || (numericType == typeof(UInt16))
                || (numericType == typeof(Char)))
            {
                return 16;
            }
            if ((numericType == typeof(Int32)) || (numericType == typeof(UInt32))
                || (numericType == typeof(Single)))
            {
                return 32;
            }
            if ((numericType == typeof(Int64)) || (numericType == typeof(UInt64))
                || (numericType == typeof(Double)) || (numericType == typeof(Decimal)))
            {
                return 64;
            }

            string message = string.Format("The passed type '{0}' is not a numeric type.", numericType.Name);
            throw ErrorHandler.PreThrow(new ArgumentException(message));
        }

        public static void ThrowIfNumericTypeIsTooSmall(Type numericType, int bitWidth)
        {
            if (!IsNumericTypeLargeEnough(numericType, bitWidth))
            {
                string message = string.Format("The numeric type '{0}' is too small for {1} bits.", numericType.Name, bitWidth);
                throw ErrorHandler.PreThrow(new ArgumentException(message));
            }
        }

        /// <summary>
        /// Char is included so this stays in line with GetNativeBitWidth and the traits cache.
        /// </summary>
        public static bool IsNumericType(Type type)
        {
            return (type == typeof(SByte)) || (type == typeof(Byte))
                || (type == typeof(Int16)) || (type == typeof(UInt16))
                || (type == typeof(Int32)) || (type == typeof(UInt32))
                || (type == typeof(Single))
                || (type == typeof(Int64)) || (type == typeof(UInt64))
                || (type == typeof(Double)) || (type == typeof(Decimal))
                || (type == typeof(Char));
        }
    }
}
