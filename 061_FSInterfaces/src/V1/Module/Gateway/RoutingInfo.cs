/*
 * An immutable pair of byte locations with value equality over both members; == and != follow that
 * equality.
 */
using System.Diagnostics;
using FSInterfaces.V1.PI;

namespace FSInterfaces.V1.Module.Gateway
{
	[DebuggerDisplay("Type = {GetType().Name}, PIByte={PIByte} => NetworkByte={NetworkByte}")]
	public class RoutingInfo
	{
		private readonly ByteLocation _piByte;
		private readonly ByteLocation _networkByte;

		public RoutingInfo(ByteLocation piByte, ByteLocation networkByte)
		{
			this._piByte = piByte;
			this._networkByte = networkByte;
		}

		public ByteLocation PIByte
		{
			get { return _piByte; }
		}

		public ByteLocation NetworkByte
		{
			get { return _networkByte; }
		}

		public override string ToString()
		{
			return string.Format("{0} => {1}", PIByte, NetworkByte);
		}

		public bool Equals(RoutingInfo other)
		{
			if (null == other) return false;
			if (ReferenceEquals(this, other)) return true;
			return other._piByte.Equals(_piByte) && other._networkByte.Equals(_networkByte);
		}

		public override bool Equals(object obj)
		{
			if (null == obj) return false;
			if (ReferenceEquals(this, obj)) return true;
			// Exact type check, so an instance of a derived type never equals a RoutingInfo.
			if (obj.GetType() != typeof (RoutingInfo)) return false;
			return Equals((RoutingInfo) obj);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// Mixes the two hashes with the multiplier 397; unchecked lets the product wrap
				// around instead of throwing on overflow.
				return (_piByte.GetHashCode()*397) ^ _networkByte.GetHashCode();
			}
		}

		public static bool operator ==(RoutingInfo left, RoutingInfo right)
		{
			// Resolves to the static object.Equals: two nulls give true, a single null gives
			// false, and otherwise the virtual Equals above decides.
			return Equals(left, right);
		}

		public static bool operator !=(RoutingInfo left, RoutingInfo right)
		{
			return !Equals(left, right);
		}
	}
}
