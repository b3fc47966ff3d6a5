/*
 * Event data for a station about to be added under a parent. The parent system tag, FlexiLink
 * letter and channel path are fixed at construction. StationSystemTag is the only writable
 * property and stays null until someone assigns it, so the raiser can read it back after handlers
 * run.
 */
using System;

namespace FSInterfaces.V1.Station.FlexiLink
{
    public class AddingNewStationEventArgs : EventArgs
    {
        #region Fields

        readonly string _parentSystemTag;
        readonly FlexiLinkLetter _letter;
        readonly string _channelPath;
        string _stationSystemTag;

        #endregion

        #region Properties

        public string ParentSystemTag { get { return _parentSystemTag; } }
        public FlexiLinkLetter Letter { get { return _letter; } }
        public string ChannelPath { get { return _channelPath; } }
        public string StationSystemTag { get { return _stationSystemTag; } set { _stationSystemTag = value; } }
        #endregion

        #region Constructors

        public AddingNewStationEventArgs(string parentSystemTag, FlexiLinkLetter letter, string channelPath)
        {
            _parentSystemTag = parentSystemTag;
            _letter = letter;
            _channelPath = channelPath;
        }

        #endregion

        public override string ToString()
        {
            // StationSystemTag is not printed, only the three constructor values.
            return string.Format("ParentSystemTag = {0}, Letter = {1}, Channel = {2}", _parentSystemTag, _letter, _channelPath);
        }

    }
}
