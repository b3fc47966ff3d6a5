/*
 * Immutable event data identifying a FlexiLink station by its system tag and letter. Both values
 * are stored as given, without checks, and printed by ToString.
 */
using System;

namespace FSInterfaces.V1.Station.FlexiLink
{
    public class FlexiLinkStationEventArgs : EventArgs
    {
        #region Fields

        readonly string _stationSystemTag;
        readonly FlexiLinkLetter _letter;

        #endregion

        #region Properties

        public string StationSystemTag { get { return _stationSystemTag; } }
        public FlexiLinkLetter Letter { get { return _letter; } }

        #endregion

        #region Constructors

        public FlexiLinkStationEventArgs(string stationSystemTag, FlexiLinkLetter letter)
        {
            _stationSystemTag = stationSystemTag;
            _letter = letter;
        }

        #endregion

        public override string ToString()
        {
            return string.Format("StationSystemTag = {0}, Letter = {1}", _stationSystemTag, _letter);
        }
    }
}
