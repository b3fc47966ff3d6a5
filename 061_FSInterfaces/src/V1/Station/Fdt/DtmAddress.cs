using System;
using System.Diagnostics;

namespace FSInterfaces.V1.Station.Fdt
{
	/// <summary>
	/// Address information for a DTM. This includes its active driver and
	/// the channel address.
	/// </summary>
	[DebuggerDisplay("Type = {GetType().Name}, FdtChannel = {FdtChannel}, ChannelAddress = {ChannelAddress}, FdtName = {FdtName}")]
	public struct DtmAddress : IEquatable<DtmAddress>
	{

		/// <summary>
		/// Parent and Self are marker addresses distinguished only by their channel names. Because
		/// comparison is by value, any address built with the same name and 0 equals them.
		/// </summary>
		private static readonly DtmAddress _parent = new DtmAddress("__PARENT__", 0);
		private static readonly DtmAddress _self = new DtmAddress("__SELF__", 0);
		private readonly int _channelAddress;
		private readonly string _fdtChannel;

		/// <summary>
		/// The channel address of the current DTM (GW 5 for example)
		/// </summary>
		public int ChannelAddress
		{
			get { return _channelAddress; }
		}

		/// <summary>
		/// Returns empty address (no fdt name and no channel address)
		/// </summary>
		public static DtmAddress Empty
		{
			// Equal to default(DtmAddress): a null channel name and address 0.
			get { return new DtmAddress(null, 0); }
		}

		/// <summary>
		/// The FDT channel name.
		/// </summary>
		public string FdtChannel
		{
			get { return _fdtChannel; }
		}

		/// <summary>
		/// The parent DTM should be addressed
		/// </summary>
		public static DtmAddress Parent
		{
			get { return _parent; }
		}

		/// <summary>
		/// The current DTM should be addressed
		/// </summary>
		public static DtmAddress Self
		{
			get { return _self; }
		}

		/// <summary>
		/// Creates a new instance
		/// </summary>
		public DtmAddress(string fdtChannel, int channelAddress)
		{
			_fdtChannel = fdtChannel;
			_channelAddress = channelAddress;
		}

		/// <summary>
		/// Returns a string in the format "Fdt.42" where "Fdt" is
		/// the FDT channel name and "42" is the channel address.
		/// </summary>
		public override string ToString()
		{
            // "Fdt" and 42 give "Fdt.42"; Empty prints ".0" because a null name formats as empty.
            return string.Format ("{0}.{1}", this.FdtChannel, this.ChannelAddress);
		}


        #region IEquatable<DtmAddress> Members

        public override bool Equals(Object obj)
        {
            // Only boxed DtmAddress values can be equal; anything else, including null, returns
            // false.
            return (obj is DtmAddress) && Equals((DtmAddress) obj);
        }

        public override int GetHashCode()
        {
            // Uses the same fields as Equals, so equal addresses hash alike.
            return ChannelAddress ^ (FdtChannel == null ? 0 : FdtChannel.GetHashCode());
        }

        /// <summary>
        /// Compare two DTM Address objects for channel address and FDT channel equality
        /// </summary>
        public static bool operator == (DtmAddress obj1, DtmAddress obj2)
        {
            return obj1.Equals(obj2);
        }

        /// <summary>
        /// Compare two DTM Address objects for channel address and FDT channel inequality
        /// </summary>
        public static bool operator != (DtmAddress obj1, DtmAddress obj2)
        {
            return !(obj1 == obj2);
        }

        /// <summary>
        /// Compares if two DTMAddress objects are equal (if FDT channel and channel address are the same)
        /// </summary>
        public bool Equals(DtmAddress other)
        {
           // The string comparison is ordinal and case-sensitive, so "Fdt" and "fdt" are different
           // channels.
           return other.ChannelAddress == ChannelAddress && other.FdtChannel == FdtChannel;
        }

        #endregion
    }
}
