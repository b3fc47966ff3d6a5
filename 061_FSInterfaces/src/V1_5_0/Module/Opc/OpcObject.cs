using System;
using FSInterfaces.V1.PI;
using FSInterfaces.V1.RK512;

namespace FSInterfaces.V1_5_0.Module.Opc
{
    /// <summary>
    /// Compared by value: two instances are equal when tag name, data type, offset, bit size, both
    /// scale values, device address, block number and channel all match.
    /// </summary>
    public class OpcObject
    {
        /// <summary>
        /// The OPC PI Item name (tagname)
        /// </summary>
        public string TagName { get; set; }

        /// <summary>
        /// The OPC data type of this item
        /// </summary>
        public OpcDataType DataType { get; set; }

        /// <summary>
        /// Bit offset in the device
        /// for OPC reading/writing
        /// </summary>
        public Bit Offset { get; set; }

        /// <summary>
        /// Bit size (normal 1 bit)
        /// </summary>
        public int BitSize { get; set; }

        /// <summary>
        /// optional: scaleing value
        /// for OPC reading/writing
        /// </summary>
        public double ScaleFactor { get; set; }

        /// <summary>
        /// optional: scaleing offset
        /// for OPC reading/writing
        /// </summary>
        public double ScaleOffset { get; set; }

        /// <summary>
        /// The device address (observed module) for this data
        /// </summary>
        public int DeviceAddress { get; set; }

        /// <summary>
        /// The ValidationBlockNumber of the Page on the observed module
        /// </summary>
        public int BlockNumber { get; set; }

        /// <summary>
        /// This is the CAD channel where the data resides
        /// </summary>
        public DeviceChannel Channel { get; set; }


        /// <summary>
        /// The double fields use Equals rather than ==, so two NaN scale values still compare equal
        /// here.
        /// </summary>
        public bool Equals(OpcObject other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return Equals(other.TagName, TagName) && Equals(other.DataType, DataType) && other.Offset.Equals(Offset) && other.BitSize == BitSize && other.ScaleFactor.Equals(ScaleFactor) && other.ScaleOffset.Equals(ScaleOffset) && other.DeviceAddress == DeviceAddress && other.BlockNumber == BlockNumber && Equals(other.Channel, Channel);
        }

        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // The type must match exactly, so an instance of a derived class never equals an
            // OpcObject through this overload.
            if (obj.GetType() != typeof(OpcObject))
            {
                return false;
            }

            return Equals((OpcObject)obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiply by 397 wrap instead of throwing. The hash uses the same
            // fields as Equals, so equal objects hash alike.
            unchecked
            {
                int hashCode = (TagName != null ? TagName.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ DataType.GetHashCode();
                hashCode = (hashCode * 397) ^ Offset.GetHashCode();
                hashCode = (hashCode * 397) ^ BitSize;
                hashCode = (hashCode * 397) ^ ScaleFactor.GetHashCode();
                hashCode = (hashCode * 397) ^ ScaleOffset.GetHashCode();
                hashCode = (hashCode * 397) ^ DeviceAddress;
                hashCode = (hashCode * 397) ^ BlockNumber;
                hashCode = (hashCode * 397) ^ Channel.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Equals(left, right) is object.Equals, which handles null on either side before calling
        /// the override. Two null operands therefore compare equal.
        /// </summary>
        public static bool operator ==(OpcObject left, OpcObject right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(OpcObject left, OpcObject right)
        {
            return !Equals(left, right);
        }


        public override string ToString()
        {
            return string.Format("{0} ('{1}')", this.Offset, this.TagName);
        }
    }
}
