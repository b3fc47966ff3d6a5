/*
 * Wraps an IOnlineMonitorTick for handlers on the UI side. The tick is stored as given, and
 * ToString defers to it, so it needs to be non-null there.
 */
using System;
using FSInterfaces.V1.Module.Faceplate;

namespace FSInterfaces.V1.Station.Online
{
    public class OnlineMonitorUITickEventArgs : EventArgs
    {
        #region Fields

        readonly IOnlineMonitorTick _tick;

        #endregion

        #region Properties

        public IOnlineMonitorTick Tick { get { return _tick; } }

        #endregion

        public OnlineMonitorUITickEventArgs(IOnlineMonitorTick tick)
        {
            _tick = tick;
        }

        public override string ToString()
        {
            return _tick.ToString();
        }
    }
}
