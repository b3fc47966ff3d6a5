/*
 * Pairs a bit id with a nullable bool value. Equality requires the same id and the same value,
 * where null matches only null. The type can therefore serve as a key or be compared directly with
 * == and !=.
 */
using System;

namespace FSInterfaces.V1.Station.Online
{
    public struct BitWithValue : IEquatable<BitWithValue>
    {
        private readonly int _bitId;
        private readonly bool? _value;

        public BitWithValue(int bitId, bool? value)
        {
            _bitId = bitId;
            _value = value;
        }

        public int BitId { get { return _bitId; } }
        public bool? Value { get { return _value; } }

        public override string ToString()
        {
            // A null value prints as nothing, giving "5: " where a set value gives "5: True".
            return string.Format("{0}: {1}", BitId, Value);
        }

        #region Equality members

        public bool Equals(BitWithValue other)
        {
            // Nullable Equals treats two nulls as equal and never matches null with true or false.
            return other._bitId == _bitId && other._value.Equals(_value);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (obj.GetType() != typeof(BitWithValue)) return false;
            return Equals((BitWithValue)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Null hashes as 0, the same as false (false.GetHashCode() is 0); Equals still
                // tells the two apart, so only the hash collides.
                return (_bitId*397) ^ (_value.HasValue ? _value.Value.GetHashCode() : 0);
            }
        }

        public static bool operator ==(BitWithValue left, BitWithValue right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(BitWithValue left, BitWithValue right)
        {
            return !left.Equals(right);
        }

        #endregion
    }
}
