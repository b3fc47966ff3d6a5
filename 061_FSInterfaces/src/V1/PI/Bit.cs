using System;
using System.Diagnostics;

namespace FSInterfaces.V1.PI
{
    /// <summary>
    /// <para>
    /// Defines the location of a single bit in a section of the process image.
    /// </para>
    /// <para>
    /// When writing for example a value of 16 bits to the process image, you must
    /// use bit addresses: 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, etc. and not to byte addresses
    /// like 0, 8, 16, etc.
    /// </para>
    /// </summary>
    [DebuggerDisplay("Type = GetType().Name, BitAddress = {ByteOffset}.{BitOffset}, AbsoluteBitOffset = {AbsoluteBitOffset}")]
    public struct Bit : IEquatable<Bit>
    {
        /// <summary>
        /// One int holds the whole position, so Bit(52, 6) and Bit(422) are equal: 52*8 + 6 = 422.
        /// A default Bit is byte 0, bit 0.
        /// </summary>
        private readonly int _absoluteBitOffset;

        #region Constructors


        /// <summary>
        /// <para>
        /// Analogous to the byte address and offset within a byte, the bit address can be calculated as follows: 
        /// </para>
        /// <para>
        /// Bit offset = 8 * byte_offset + bit_offset
        /// </para>
        /// <para>
        /// An example: Byte 52, offset 6 are bit address equals 422.
        /// </para>
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException">
        /// Throw when <paramref name="absoluteBitOffset"/> is negative.
        /// </exception>
        public Bit(int absoluteBitOffset)
        {
            // Zero is allowed; only negative offsets are rejected.
            if (absoluteBitOffset < 0) throw new ArgumentOutOfRangeException("absoluteBitOffset", absoluteBitOffset, "The absolute bit offset must be at least 0.");
            _absoluteBitOffset = absoluteBitOffset;
        }


        /// <summary>
        /// <para>
        /// Analogous to the byte address and offset within a byte, the bit address can be calculated as follows: 
        /// </para>
        /// <para>
        /// Bit offset = 8 * byteOffset + bitOffset
        /// </para>
        /// <para>
        /// An example: Byte 52, offset 6 are bit address equals 422.
        /// </para>
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException">
        /// Thrown if <paramref name="byteOffset"/> is negative.
        /// Also thrown when <paramref name="bitOffset"/> is less than zero or greater than 7.
        /// </exception>
        public Bit(int byteOffset, int bitOffset)
        {
            if (byteOffset < 0) throw new ArgumentOutOfRangeException("byteOffset", byteOffset, "The byte offset must be at least 0.");
            // The bit must fit in one byte. A value of 8 would alias bit 0 of the next byte.
            if (bitOffset < 0 || bitOffset >= 8) throw new ArgumentOutOfRangeException("bitOffset", bitOffset, "The bit offset must be between 0 and 7.");

            // Byte offsets above 268435455 overflow this product.
            _absoluteBitOffset = byteOffset * 8 + bitOffset;
        }

        #endregion

        #region Properties

        public int AbsoluteBitOffset { get { return _absoluteBitOffset; } }
        /// <summary>
        /// 422 % 8 = 6 and 422 / 8 = 52. The constructors keep the offset non-negative, so both
        /// results are exact.
        /// </summary>
        public int BitOffset { get { return _absoluteBitOffset%8; } }
        public int ByteOffset { get { return _absoluteBitOffset / 8; } }

        #endregion

        #region Overrides
        public override string ToString()
        {
            return string.Format("Bit {0}.{1}", ByteOffset, BitOffset);
        }
        #endregion

        #region Equality members

        public bool Equals(Bit other)
        {
            return other._absoluteBitOffset == _absoluteBitOffset;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            // Exact type match is required, so a boxed value of any other type is never equal.
            if (obj.GetType() != typeof (Bit)) return false;
            return Equals((Bit) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The hash is the offset itself, so distinct bits never collide.
                return _absoluteBitOffset;
            }
        }

        public static bool operator ==(Bit left, Bit right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(Bit left, Bit right)
        {
            return !left.Equals(right);
        }
        #endregion
    }
}
