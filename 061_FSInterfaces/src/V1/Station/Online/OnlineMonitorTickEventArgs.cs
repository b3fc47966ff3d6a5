/*
 * Event data for one online-monitor tick, holding the tick count, a total tick time and the source
 * types whose bits are to be read on this tick. The source-type sequence is kept by reference and
 * is scanned from the start by both MustReadSourceType and ToString. Handlers call
 * MustReadSourceType to decide whether to read a given source type on this tick.
 */
using System;
using System.Collections.Generic;
using System.Text;
using FSInterfaces.V1.PI;

namespace FSInterfaces.V1.Station.Online
{
    public class OnlineMonitorTickEventArgs : EventArgs
    {
        private readonly IEnumerable<SourceType> _readBitsOfSourceTypes;
        #region Fields
        readonly int _tickCount;
        readonly int _totalTickTime;
        #endregion

        #region Properties

        public int TotalTickTime { get { return _totalTickTime; } }

        public int TickCount { get { return _tickCount; } }

        public IEnumerable<SourceType> ReadBitsOfSourceTypes { get { return _readBitsOfSourceTypes; } }

        #endregion

        public OnlineMonitorTickEventArgs(int tickCount, int totalTickTime, IEnumerable<SourceType> readBitsOfSourceTypes)
        {
            _tickCount = tickCount;
            _readBitsOfSourceTypes = readBitsOfSourceTypes;
            _totalTickTime = totalTickTime;
        }

        /// <summary>
        /// Returns true at the first equal entry and false for an empty sequence; duplicate entries
        /// change nothing.
        /// </summary>
        public bool MustReadSourceType(SourceType sourceType)
        {
            foreach (SourceType readSourceType in _readBitsOfSourceTypes)
            {
                if (readSourceType == sourceType)
                    return true;
            }

            return false;
        }

        public override string ToString()
        {
            StringBuilder sourceTypesString = new StringBuilder();

            foreach (SourceType sourceType in _readBitsOfSourceTypes)
            {
                if (sourceTypesString.Length > 0)
                {
                    sourceTypesString.Append(",");
                }
                sourceTypesString.Append(sourceType);
            }

            // Tick 12 with two source types prints "Tick 12. SourceTypes: " followed by the two
            // names separated by a comma.
            return string.Format("Tick {0}. SourceTypes: {1}", TickCount, sourceTypesString);
        }

    }
}
