using System;
using System.Collections.Generic;

namespace FSInterfaces.V1.Station.Fdt.FdtFunctions
{
    /// <summary>
    /// The FDT functions the station offers.
    /// </summary>
    public interface IStationFdtFunctions
    {
        IList<FdtFunctionInfo> FdtFunctions { get; }
        event EventHandler FdtFunctionsChanged;
    }
}
