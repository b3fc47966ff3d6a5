/*
 * Immutable value pairing a bit location with an optional boolean. Null counts as a third state in
 * equality and hashing.
 */
using System;
using FSInterfaces.V1.PI;

namespace FSInterfaces.PrivateInterfaces.Station.Online
{
    public struct BitWithValue2 : IEquatable<BitWithValue2>
    {
        private readonly BitLocation _bit;
        private readonly bool? _value;

        public BitWithValue2(BitLocation bit, bool? value)
        {
            _bit = bit;
            _value = value;
        }

        public BitLocation Bit { get { return _bit; } }
        public bool? Value { get { return _value; } }
        public override string ToString()
        {
            return string.Format("{0}: {1}", Bit, Value);
        }

        public bool Equals(BitWithValue2 other)
        {
            // Nullable Equals treats two nulls as equal and null as unequal to false, so (bit,
            // null) and (bit, false) differ.
            return other._bit == _bit && other._value.Equals(_value);
        }

        public override bool Equals(object obj)
        {
            if (obj is null) return false;
            // An exact type check: a boxed BitWithValue2 passes, and any other type yields false.
            if (obj.GetType() != typeof(BitWithValue2)) return false;
            return Equals((BitWithValue2)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // A null value hashes as 0, the same as false.GetHashCode(), so those two pairs
                // collide in hash tables but still compare unequal.
                return (_bit.GetHashCode() * 397) ^ (_value.HasValue ? _value.Value.GetHashCode() : 0);
            }
        }

        public static bool operator ==(BitWithValue2 left, BitWithValue2 right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(BitWithValue2 left, BitWithValue2 right)
        {
            return !left.Equals(right);
        }
    }
}
