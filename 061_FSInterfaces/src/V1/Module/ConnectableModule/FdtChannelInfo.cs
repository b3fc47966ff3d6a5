/*
 * Builds a tree that maps connection endpoints to DtmAddress values. Each FdtChannelInfo pairs one
 * endpoint with one address and may own a read-only list of child infos. FdtChannelInfoList wraps
 * a list read-only and answers lookups: by endpoint (reference identity) or by address, the
 * distinct endpoints and channel names, and the addresses per channel name. IsDescendentOf walks
 * the child lists recursively to test whether one node sits anywhere under another.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using FSInterfaces.V1.Station.Fdt;

namespace FSInterfaces.V1.Module.ConnectableModule
{
	public class FdtChannelInfo
	{
		private readonly DtmAddress _dtmAddress;
		private readonly ConnectionEndpoint _endpoint;
		/// <summary>
		/// Stays null when no children are supplied, so callers must test it for null and not only
		/// for Count.
		/// </summary>
		private readonly FdtChannelInfoList _childChannels;

		public DtmAddress DtmAddress
		{
			get { return _dtmAddress; }
		}

		public ConnectionEndpoint Endpoint
		{
			get { return _endpoint; }
		}

		public FdtChannelInfoList ChildChannels
		{
			get { return _childChannels; }
		}

		public FdtChannelInfo(ConnectionEndpoint endpoint, DtmAddress dtmAddress)
		{
			this._endpoint = endpoint;
			this._dtmAddress = dtmAddress;
		}

		public FdtChannelInfo(ConnectionEndpoint endpoint, DtmAddress dtmAddress, IList<FdtChannelInfo> childChannels) : this(endpoint, dtmAddress)
		{
			// A null list leaves ChildChannels null, while an empty list gives an empty, non-null
			// collection.
			if (childChannels != null)
			{
				this._childChannels = new FdtChannelInfoList(childChannels);
			}
		}

		public FdtChannelInfo(ConnectionEndpoint endpoint, DtmAddress dtmAddress, FdtChannelInfo childChannel)
			: this(endpoint, dtmAddress)
		{
			if (childChannel != null)
			{
				// Wraps the single child in a one-element array so it is stored the same way as a
				// list of children.
				this._childChannels = new FdtChannelInfoList(new[] { childChannel });
			}
		}

		public bool IsDescendentOf(FdtChannelInfo ancestor)
		{
			// Depth-first by reference. Example with tree A→B→C: for C.IsDescendentOf(A), A's
			// child B is not C, so the call recurses into B, whose child C matches and returns
			// true. A node is not its own descendant.
			if (ancestor == null) return false;

			FdtChannelInfoList childChannels = ancestor.ChildChannels;

			if (childChannels == null || childChannels.Count == 0) return false;

			foreach (FdtChannelInfo child in childChannels)
			{
				if (ReferenceEquals(child, this)) return true;
				if (IsDescendentOf(child)) return true;
			}
			return false;
		}

		public override string ToString()
		{
			return DtmAddress.ToString();
		}
	}

	public class FdtChannelInfoList : ReadOnlyCollection<FdtChannelInfo>
	{
		public IList<ConnectionEndpoint> Endpoints
		{
			get
			{
				// Deduplicates with List.Contains (default equality) and keeps the order of first
				// appearance.
				var endpointsList = new List<ConnectionEndpoint>();
				foreach (FdtChannelInfo info in this)
				{
					if (!endpointsList.Contains(info.Endpoint))
					{
						endpointsList.Add(info.Endpoint);
					}
				}
				return endpointsList;
			}
		}

		public IList<string> FdtChannels
		{
			get
			{
				// Same deduplication, applied to channel name strings, which compare by ordinal
				// value.
				var fdtChannelList = new List<string>();
				foreach (FdtChannelInfo info in this)
				{
					if (!fdtChannelList.Contains(info.DtmAddress.FdtChannel))
					{
						fdtChannelList.Add(info.DtmAddress.FdtChannel);
					}
				}
				return fdtChannelList;
			}
		}

		/// <summary>
		/// ReadOnlyCollection wraps the given list instead of copying it, so later changes to that
		/// list show through.
		/// </summary>
		public FdtChannelInfoList(IList<FdtChannelInfo> list)
			: base(list)
		{
		}

		public int GetAddressCount(string fdtChannel)
		{
			// Counts every matching item, duplicates included.
			return GetAddresses(fdtChannel).Count;
		}

		public IList<int> GetAddresses(string fdtChannel)
		{
			var addresses = new List<int>();
			foreach (FdtChannelInfo item in this)
			{
				// String == is an ordinal, case-sensitive match.
				if (item.DtmAddress.FdtChannel == fdtChannel)
				{
					addresses.Add(item.DtmAddress.ChannelAddress);
				}
			}
			return addresses;
		}

		public FdtChannelInfoList GetChildChannels(ConnectionEndpoint endpoint)
		{
			FdtChannelInfo channelInfo = GetFdtChannelInfo(endpoint);
			// Returns null both when the endpoint is absent and when it is present but has no
			// children.
			return channelInfo == null ? null : channelInfo.ChildChannels;
		}

		public ConnectionEndpoint GetEndpoint(DtmAddress dtmAddress)
		{
			foreach (FdtChannelInfo item in this)
			{
				// Uses DtmAddress's == operator; the first matching item wins.
				if (item.DtmAddress == dtmAddress) return item.Endpoint;
			}
			return null;
		}

		public FdtChannelInfo GetFdtChannelInfo(ConnectionEndpoint endpoint)
		{
			foreach (FdtChannelInfo item in this)
			{
				// Matches by reference identity and returns the first hit.
				if (ReferenceEquals(item.Endpoint, endpoint))
				{
					return item;
				}
			}
			return null;
		}

		public DtmAddress? GetDtmAddress(ConnectionEndpoint endpoint)
		{
			FdtChannelInfo fdtChannelInfo = GetFdtChannelInfo(endpoint);
			// Example: an endpoint that is not in the list gives null rather than a default
			// DtmAddress.
			return fdtChannelInfo == null ? null : fdtChannelInfo.DtmAddress;
		}
	}
}
