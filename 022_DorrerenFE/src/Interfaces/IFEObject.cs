/*
 * Defines two small value types used as identifiers. IOAddress wraps one byte, with byte.MaxValue
 * reserved to mean that no address is assigned. FETypeId wraps an int, with the two lowest int
 * values reserved as local-type and sub-type markers. Both types compare, hash and print by their
 * wrapped value.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Dorreren.FE.Helper;

namespace Dorreren.FE.Interfaces
{
    //--------------------------------------------------------------------------
    [DebuggerDisplay("Type = {GetType().Name}, Address = {_value}, IsUnassigned = {IsUnassigned}")]
    [System.ComponentModel.TypeConverter(typeof(FEExplorer.IOAddressConverter))]
    [System.ComponentModel.Description("")]
    public struct IOAddress : IEquatable<IOAddress>
    {
        /// <summary>
        /// 255 is the only unassigned marker; default(IOAddress) holds 0 and so counts as the
        /// assigned address 0.
        /// </summary>
        public const byte UnassignedAddress = byte.MaxValue;

        private readonly byte _value;

        public IOAddress(byte address)
            : this()
        {
            _value = address;
        }

        public static IOAddress Unassigned
        {
            get { return new IOAddress(UnassignedAddress); }
        }

        [System.ComponentModel.Browsable(false)]
        public bool IsUnassigned
        {
            get { return _value == UnassignedAddress; }
        }

        public bool Equals(IOAddress other)
        {
            return other._value == _value;
        }

        public static explicit operator byte(IOAddress address)
        {
            // Returns the raw byte, so an unassigned address converts to 255.
            return address._value;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            // The exact type check means a boxed byte of the same value is not equal.
            if (obj.GetType() != typeof(IOAddress)) return false;
            return Equals((IOAddress)obj);
        }

        public override int GetHashCode()
        {
            return _value.GetHashCode();
        }

        public static bool operator ==(IOAddress left, IOAddress right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(IOAddress left, IOAddress right)
        {
            return !left.Equals(right);
        }

        public override string ToString()
        {
            // Prints "Unassigned" for 255 and the decimal number otherwise.
            return IsUnassigned ? "Unassigned" : _value.ToString();
        }
    }

    //--------------------------------------------------------------------------
    [DebuggerDisplay("Type = {GetType().Name}, Id = {Id}, IsLocalType = {IsLocalType}, IsSubType = {IsSubType}")]
    public struct FETypeId : IEquatable<FETypeId>
    {
        private readonly int _id;

        /// <summary>
        /// Any int is accepted, including the two marker values.
        /// </summary>
        public FETypeId(int id)
        {
            _id = id;
        }

        public static FETypeId LocalType
        {
            // int.MinValue and int.MinValue + 1 are reserved as markers; default(FETypeId) has id
            // 0, which is neither marker.
            get { return new FETypeId(int.MinValue); }
        }

        public static FETypeId SubType
        {
            get { return new FETypeId(int.MinValue + 1); }
        }

        public int Id
        {
            get { return _id; }
        }

        public bool IsLocalType
        {
            get { return this == LocalType; }
        }

        public bool IsSubType
        {
            get { return this == SubType; }
        }

        public bool Equals(FETypeId other)
        {
            return other._id == _id;
        }

        public bool IsCompatible(FETypeId other)
        {
            // Equal ids are compatible only if neither is a marker: 5 and 5 give true, LocalType
            // and LocalType give false, and 5 and 6 give false.
            return !IsLocalType && !IsSubType && (this == other);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (obj.GetType() != typeof(FETypeId)) return false;
            return Equals((FETypeId)obj);
        }

        public override int GetHashCode()
        {
            // The id itself serves as the hash.
            return _id;
        }

        public static bool operator ==(FETypeId left, FETypeId right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(FETypeId left, FETypeId right)
        {
            return !left.Equals(right);
        }

        public override string ToString()
        {
            if (IsLocalType)
                return "Local type";
            if (IsSubType)
                return "Sub type";
            return string.Format("ID {0}", _id);
        }
    }
}
