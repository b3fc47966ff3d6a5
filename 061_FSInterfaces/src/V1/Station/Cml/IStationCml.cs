using System;
using FSInterfaces.V1.Module.Head;

namespace FSInterfaces.V1.Station.Cml
{
    /// <summary>
    /// The station's configured module list (CML).
    /// </summary>
    public interface IStationCml
    {
        IHeadModule Head { get; }
        event EventHandler CmlChanged;
    }
}
