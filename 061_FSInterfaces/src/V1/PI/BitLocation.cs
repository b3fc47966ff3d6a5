/*
 * Describes one bit as a ByteLocation plus an offset of 0 to 7 inside that byte. The source type
 * and the input or output direction come from the wrapped ByteLocation. The constructors build it
 * from an existing byte location, from a flat bit index split by 8, or from a byte offset plus an
 * offset within the byte. Offset joins the two parts back into a flat bit index. Equality and
 * hashing compare both the byte location and the offset within the byte, so values can serve as
 * dictionary keys.
 */
using System;
using System.Diagnostics;

namespace FSInterfaces.V1.PI
{
    /// <summary>
    /// <para>
    /// Small objects for defining locations in a byte consisting of 8 bits.
    /// </para>
    /// <para>
    /// A permanent change to the memory must use the same byte location object
    /// as when retrieving the information.
    /// </para>
    /// </summary>
    [DebuggerDisplay("Type = {GetType().Name}, Byte = {Byte}, Offset = {Offset}, OffsetWithinByte = {OffsetWithinByte}, IsInput = {IsInput}, SourceType = {SourceType}")]
    public struct BitLocation : IEquatable<BitLocation>
    {
        #region Fields

        readonly ByteLocation _byteLocation;
        readonly int _offsetWithinByte;

        #endregion

        #region Constructors

        public BitLocation(ByteLocation byteLocation, int offsetWithinByte)
        {
            // Keeping the offset within 0 to 7 lets Offset map each byte and bit pair to its own
            // flat index.
            if (offsetWithinByte < 0 || offsetWithinByte > 7)
            {
                throw new ArgumentException("Invalid offset. Must be between 0 and 7.", "offsetWithinByte");
            }

            _byteLocation = byteLocation;
            _offsetWithinByte = offsetWithinByte;
        }

        public BitLocation(SourceType sourceType, int bitOffset, bool isInput)
        {
            // Splits a flat bit index: 422 becomes byte 52 (422 / 8) and bit 6 (422 % 8).
            _byteLocation = new ByteLocation(sourceType, bitOffset / 8, isInput);
            _offsetWithinByte = bitOffset % 8;
        }

        public BitLocation(SourceType sourceType, int byteOffset, int offsetWithinByte, bool isInput)
        {
            // This is the same 0 to 7 rule as in the first constructor, checked before the
            // ByteLocation is built.
            if (offsetWithinByte < 0 || offsetWithinByte > 7)
            {
                throw new ArgumentException("Invalid offset. Must be between 0 and 7.", "offsetWithinByte");
            }

            _byteLocation = new ByteLocation(sourceType, byteOffset, isInput);
            _offsetWithinByte = offsetWithinByte;
        }
        #endregion

        #region Properties

        public SourceType SourceType { get { return _byteLocation.SourceType; } }

        public int Offset
        {
            // This reverses the splitting constructor: byte 52, bit 6 gives 52 * 8 + 6 = 422.
            get { return  _byteLocation.Offset * 8  + _offsetWithinByte; }
        }

        public ByteLocation Byte { get { return _byteLocation; } }
        public int OffsetWithinByte { get { return _offsetWithinByte; } }

        public bool IsInput { get { return _byteLocation.IsInput; } }

        /// <summary>
        /// This is simply the negation of IsInput, so a location is always exactly one of input or
        /// output.
        /// </summary>
        public bool IsOutput { get { return !IsInput; } }

        #endregion

        #region Overrides

        public override string ToString()
        {
            // Byte 52, bit 6 of an output prints as "52.6", then the source type, then "(output)".
            return string.Format("{0}.{1} {2} ({3})", _byteLocation.Offset, _offsetWithinByte, SourceType, IsInput ? "input" : "output");
        }


        #endregion

        #region Equality members

        public bool Equals(BitLocation other)
        {
            // Both parts must match; ByteLocation's own Equals decides whether source type and
            // direction count.
            return other._byteLocation.Equals(_byteLocation) && other._offsetWithinByte == _offsetWithinByte;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (obj.GetType() != typeof(BitLocation)) return false;
            return Equals((BitLocation)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Multiplying by 397 before the XOR spreads the byte location's hash away from the
                // low bits that the offset (0 to 7) changes; unchecked lets the product wrap on
                // overflow.
                return (_byteLocation.GetHashCode() * 397) ^ _offsetWithinByte;
            }
        }

        public static bool operator ==(BitLocation left, BitLocation right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(BitLocation left, BitLocation right)
        {
            return !left.Equals(right);
        }

        #endregion

    }
}
