/*
 * Wraps a 16-bit FE address in a value type so it can't be mixed up with plain numbers. Equality,
 * hashing and the == and != operators all compare only the wrapped short, and getting the raw
 * number back needs an explicit cast.
 */
using System;
using System.Diagnostics;

namespace Dorreren.FE.Interfaces
{
    [DebuggerDisplay("Type = {GetType().Name}, Address = {_address}")]
    public struct FEAddress : IEquatable<FEAddress>
    {
        private readonly short _address;


        public FEAddress(short address)
        {
            _address = address;
        }


        public bool Equals(FEAddress other)
        {
            return other._address == _address;
        }


        public static explicit operator short(FEAddress feAddress)
        {
            return feAddress._address;
        }


        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            // Only a boxed FEAddress can be equal here; a boxed short holding the same number
            // returns false.
            if (obj.GetType() != typeof(FEAddress)) return false;
            return Equals((FEAddress)obj);
        }


        public override int GetHashCode()
        {
            return _address.GetHashCode();
        }


        public static bool operator ==(FEAddress left, FEAddress right)
        {
            return left.Equals(right);
        }


        public static bool operator !=(FEAddress left, FEAddress right)
        {
            return !left.Equals(right);
        }


        public override string ToString()
        {
            return "FE at " + _address;
        }
    }
}
