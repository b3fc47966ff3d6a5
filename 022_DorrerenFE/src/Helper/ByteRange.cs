/*
 * Describes a contiguous, inclusive span of byte offsets stored as a start and a length, with
 * EndOffset derived from the two. Instances come from the two factories, which validate their
 * input. The shifting helpers go back through FromStartAndLength, so their results pass the same
 * length check. Equality, hashing and the operators compare start and length together.
 */
using System;
using System.Diagnostics;

namespace Dorreren.FE.Helper
{
    [DebuggerDisplay("Type = {GetType().Name}, StartOffset = {StartOffset}, EndOffset = {EndOffset}, Length = {Length}")]
    public struct ByteRange : IEquatable<ByteRange>
    {
        private readonly int _startOffset;
        private readonly int _length;

        private ByteRange(int startOffset, int length)
        {
            _startOffset = startOffset;
            _length = length;
        }

        /// <summary>
        /// Turns an inclusive end into a length: start 4 and end 7 give length 7 - 4 + 1 = 4. A
        /// start equal to the end gives a one-byte range, and an end before the start throws.
        /// </summary>
        public static ByteRange FromStartAndEnd(int startOffset, int endOffset)
        {
            if (endOffset < startOffset)
                throw new ArgumentException("The end offset must be less than the start offset.").PreThrow();
            return new ByteRange(startOffset, endOffset - startOffset + 1);
        }

        public static ByteRange FromStartAndLength(int startOffset, int length)
        {
            // Zero and negative lengths are rejected; the start offset is not checked, so negative
            // starts pass.
            if (!(length > 0))
                throw new ArgumentException("The length must be larger than 0.").PreThrow();
            return new ByteRange(startOffset, length);
        }

        public int StartOffset
        {
            get { return _startOffset; }
        }

        public int EndOffset
        {
            // Inclusive end: start 10 with length 4 covers offsets 10 to 13.
            get { return StartOffset + Length - 1; }
        }

        public int Length
        {
            get { return _length; }
        }

        public bool Contains(ByteRange other)
        {
            return ((StartOffset <= other.StartOffset) && (other.EndOffset <= EndOffset));
        }

        public bool Overlaps(ByteRange other)
        {
            // True when either end of the other range falls inside this one, or when the other
            // range encloses this one. For example, 10-19 against 15-24 passes the first test,
            // while 5-24 against 10-19 passes only the third.
            return ((StartOffset <= other.StartOffset) && (other.StartOffset <= EndOffset))
                || ((StartOffset <= other.EndOffset) && (other.EndOffset <= EndOffset))
                || other.Contains(this);
        }

        public ByteRange MoveBy(int offset)
        {
            return FromStartAndLength(StartOffset + offset, Length);
        }

        public ByteRange NextNBytes(int length)
        {
            // Starts right after this range: 0-3 followed by 2 bytes gives 4-5.
            return FromStartAndLength(EndOffset + 1, length);
        }

        public override string ToString()
        {
            return string.Format("{0}-{1}", StartOffset, EndOffset);
        }

        public bool Equals(ByteRange other)
        {
            return (other._startOffset == _startOffset) && (other._length == _length);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (obj.GetType() != typeof(ByteRange)) return false;
            return Equals((ByteRange)obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiplication wrap on large offsets instead of throwing in a
            // checked build.
            unchecked
            {
                return (_startOffset * 397) ^ _length;
            }
        }

        public static bool operator ==(ByteRange left, ByteRange right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(ByteRange left, ByteRange right)
        {
            return !left.Equals(right);
        }
    }
}
