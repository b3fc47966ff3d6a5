/*
 * Identifies one byte by source type, offset and direction as an immutable value whose equality
 * and hashing cover all three fields, so it can serve as a dictionary key. Bits and GetBit create
 * BitLocation values from this byte location plus a bit offset.
 */
namespace FSInterfaces.V1.PI
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;

    [DebuggerDisplay("Type = {GetType().Name}, " +
                     "Offset = {Offset}, " +
                     "IsInput = {IsInput}, " +
                     "SourceType = {SourceType}")]
    public struct ByteLocation : IEquatable<ByteLocation>
    {
        private readonly int _offset;
        private readonly bool _isInput;
        private readonly SourceType _sourceType;
        public ByteLocation (SourceType sourceType, int offset, bool isInput)
        {
            _sourceType = sourceType;
            _offset = offset;
            _isInput = isInput;
        }

        /// <summary>
        /// Lazily yields bit offsets 0 through 7 each time it is enumerated, building new
        /// BitLocation values on every pass.
        /// </summary>
        public IEnumerable<BitLocation> Bits
        {
            get
            {
                for (int i = 0; i < 8; ++i)
                {
                    yield return new BitLocation(this, i);
                }
            }
        }

        public int Offset
        {
            get
            {
                return _offset;
            }
        }

        public SourceType SourceType
        {
            get
            {
                return _sourceType;
            }
        }

        public bool IsInput
        {
            get
            {
                return _isInput;
            }
        }

        /// <summary>
        /// The negation of IsInput, so default(ByteLocation), with isInput false, counts as an
        /// output at offset 0.
        /// </summary>
        public bool IsOutput
        {
            get
            {
                return !IsInput;
            }
        }

        /// <summary>
        /// Passes the offset through without any range check of its own, whereas Bits stays within
        /// 0 to 7.
        /// </summary>
        public BitLocation GetBit (int offsetWithinByte)
        {
            return new BitLocation(this, offsetWithinByte);
        }

        /// <summary>
        /// Example: offset 4 as an input gives "4 &lt;source type text&gt; (input)".
        /// </summary>
        public override string ToString ()
        {
            return string.Format("{0} {1} ({2})", Offset, SourceType, IsInput ? "input" : "output");
        }

        public bool Equals(ByteLocation other)
        {
            // The static object.Equals compares the boxed source types through their Equals.
            return other._offset == _offset && other._isInput.Equals(_isInput) && Equals(other._sourceType, _sourceType);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (obj.GetType() != typeof(ByteLocation))
            {
                return false;
            }

            return Equals((ByteLocation)obj);
        }

        public override int GetHashCode()
        {
            return (((_offset*397) ^ _isInput.GetHashCode())*397) ^ _sourceType.GetHashCode();
        }

        public static bool operator ==(ByteLocation left, ByteLocation right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(ByteLocation left, ByteLocation right)
        {
            return !left.Equals(right);
        }
    }
}
