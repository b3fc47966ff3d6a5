/*
 * Event data reporting whether the online monitor is now running or stopped. The flag is set in
 * the constructor and printed as "Running" or "Stopped".
 */
using System;

namespace FSInterfaces.V1.Station.Online
{
    public class OnlineMonitorStateChangedEventArgs : EventArgs
    {
        #region Fields

        readonly bool _running;

        #endregion

        #region Properties

        public bool Running { get { return _running; } }

        #endregion

        public OnlineMonitorStateChangedEventArgs(bool running)
        {
            _running = running;
        }

        public override string ToString()
        {
            return Running ? "Running" : "Stopped";
        }
    }
}
