/*
 * Converts between a BitArray of up to 64 bits and a 64-bit integer. Bit 0 is the least
 * significant bit. In the signed form the last bit is the sign bit and the value is read as two's
 * complement.
 */
using System;
using System.Collections;

namespace Dorreren.FE.Helper
{
    public static class NumConverter
    {
        public static long GetSignedValue(this BitArray content)
        {
            if (content.Length > 64)
                throw ErrorHandler.PreThrow(new ArgumentException("The passed bit array is too large. At most 64 bits are allowed."));

            // The top bit of the array is the sign, whatever the array length.
            var isNegative = content[content.Length - 1];
            if (isNegative)
            {
                ulong value = 0;
                // For a negative value, the clear bits below the sign bit are collected, which
                // gives the inverted magnitude. Example with 4 bits 1110 (bit 0 clear, bits 1 and
                // 2 set): value is 1, and the result is -(1+1) = -2.
                for (var i = 0; i < content.Length - 1; i++)
                {
                    var isCleared = content[i];
                    if (!isCleared)
                        value |= (ulong)1 << i;
                }
                // Adding one to the inverted bits and negating undoes two's complement.
                return (-1) * ((long)value + 1);
            }
            else
            {
                ulong value = 0;
                for (var i = 0; i < content.Length; i++)
                {
                    var isSet = content[i];
                    if (isSet)
                        value |= (ulong)1 << i;
                }
                return (long)value;
            }
        }

        public static void SetSignedValue(this BitArray content, long value)
        {
            if (content.Length > 64)
                throw ErrorHandler.PreThrow(new ArgumentException("The passed bit array is too large. At most 64 bits are allowed."));

            // Only the low bits of value's own two's-complement form are copied. Example: -2 in 4
            // bits gives bits 0, 1 and 2 as 0, 1 and 1, then the sign bit, so the array reads
            // 1110.
            if (value < 0)
            {
                content[content.Length - 1] = true;
                for (var i = 0; i < content.Length - 1; i++)
                {
                    content[i] = (value >> i & 1) == 1;
                }
            }
            else
            {
                for (var i = 0; i < content.Length; i++)
                {
                    content[i] = (value >> i & 1) == 1;
                }
            }
        }

        public static ulong GetUnsignedValue(this BitArray content)
        {
            if (content.Length > 64)
                throw ErrorHandler.PreThrow(new ArgumentException("The passed bit array is too large. At most 64 bits are allowed."));

            ulong value = 0;
            for (var i = 0; i < content.Length; i++)
            {
                var isSet = content[i];
                if (isSet)
                    value |= (ulong)1 << i;
            }
            return value;
        }

        public static void SetUnsignedValue(this BitArray content, ulong value)
        {
            if (content.Length > 64)
                throw ErrorHandler.PreThrow(new ArgumentException("The passed bit array is too large. At most 64 bits are allowed."));

            // Bits of value above the array length are dropped.
            for (var i = 0; i < content.Length; i++)
            {
                content[i] = (value >> i & 1) == 1;
            }
        }
    }
}
