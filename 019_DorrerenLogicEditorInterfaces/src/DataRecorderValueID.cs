/*
 * Wraps a long as a recorder value key with value equality, so IDs compare and hash by the wrapped
 * number alone.
 */
namespace Dorreren.LogicEditor.Interfaces
{
    public struct DataRecorderValueID
    {
        private readonly long _id;

        public DataRecorderValueID(long id)
        {
            _id = id;
        }

        /// <summary>
        /// Conversion to long is explicit and there is no conversion back, so a plain number
        /// becomes an ID only through the constructor.
        /// </summary>
        public static explicit operator long(DataRecorderValueID id)
        {
            return id._id;
        }

        public bool Equals(DataRecorderValueID other)
        {
            return _id == other._id;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            return obj is DataRecorderValueID && Equals((DataRecorderValueID)obj);
        }

        public override int GetHashCode()
        {
            return _id.GetHashCode();
        }

        public static bool operator ==(DataRecorderValueID left, DataRecorderValueID right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(DataRecorderValueID left, DataRecorderValueID right)
        {
            return !left.Equals(right);
        }

        /// <summary>
        /// Prefixes the number with '#', so an ID of 42 prints as "#42".
        /// </summary>
        public override string ToString()
        {
            return "#" + _id;
        }
    }
}
