/*
 * A list of configuration history entries with a title, sortable by TimeStamp in either direction.
 * The direction is kept in a static field that the static comparer reads, so every ConfigHistory
 * instance shares it, and the field is set just before each sort.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FSInterfaces.V1.Module.Diagnostics
{
    public class ConfigHistory : List<ConfigHistoryEntry>
    {
        private static SortOrder _sortOrder;
        private string _title;

        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }


        public ConfigHistory()
            : base()
        {
        }

        public ConfigHistory(IEnumerable<ConfigHistoryEntry> collection)
        {
            // A null collection gives an empty list instead of throwing.
            if (collection != null)
            {
                AddRange(collection);
            }
        }

        public ConfigHistory(int capacity)
            : base(capacity)
        {
        }


        static int CompareTimestamp(ConfigHistoryEntry x, ConfigHistoryEntry y)
        {
            if (_sortOrder == SortOrder.Ascending)
            {
                return x.TimeStamp.CompareTo(y.TimeStamp);
            }
            // Any order other than Ascending, including SortOrder.None, sorts newest first.
            return y.TimeStamp.CompareTo(x.TimeStamp);
        }

        public void SortByTimestamp(SortOrder sortOrder)
        {
            _sortOrder = sortOrder;
            Sort(CompareTimestamp);
        }
    }

    public class ConfigHistoryEntry
    {
        /// <summary>
        /// Public fields rather than properties; TimeStamp is the only one used for sorting.
        /// </summary>
        public TimeSpan TimeStamp;
        public string AccessServiceLevel;
        public string AccessPassword;
        public string ConfigDateTime;
        public string SerialNumber;
        public string SafetyConfigCRC;
    }
}
