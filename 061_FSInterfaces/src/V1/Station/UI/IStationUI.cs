using System;

namespace FSInterfaces.V1.Station.UI
{
    /// <summary>
    /// The station's user interface: which view is active.
    /// </summary>
    public interface IStationUI
    {
        StationView ActiveView { get; }
        event EventHandler<ActiveViewChangeEventArgs> ActiveViewChanged;
    }
}
