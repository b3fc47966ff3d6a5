/*
 * A list of error entries that also carries the current local time and current counter values,
 * stored next to the entries. A null source collection gives an empty list.
 */
using System;
using System.Collections.Generic;

namespace FSInterfaces.V1.Module.Diagnostics
{
	public class ErrorList : List<ErrorEntry>
	{
		private DateTime _currentLocalTime;
		private long _currentPowerOnHour;
		private long _currentOperatingHour;
		private long _currentPowerCycleCounter;

		public DateTime CurrentLocalTime
		{
			get { return _currentLocalTime; }
			set { _currentLocalTime = value; }
		}

		public long CurrentPowerOnHour
		{
			get { return _currentPowerOnHour; }
			set { _currentPowerOnHour = value; }
		}

		public long CurrentOperatingHour
		{
			get { return _currentOperatingHour; }
			set
			{
				_currentOperatingHour = value;
			}
		}

		public long CurrentPowerCycleCounter
		{
			get { return _currentPowerCycleCounter; }
			set { _currentPowerCycleCounter = value; }
		}

		public ErrorList()
			: base()
		{
		}

		public ErrorList(IEnumerable<ErrorEntry> collection)
		{
			// A null collection is tolerated and leaves the list empty.
			if (collection != null)
			{
				AddRange(collection);
			}
		}

		public ErrorList(int capacity)
			: base(capacity)
		{
		}
	}
}
