using System;

namespace FSInterfaces.V1.Station.Fdt
{
    /// <summary>
    /// A station as the DTM sees it: the station's interfaces are asked for by type, and the DTM hands
    /// its own interfaces to the station.
    /// </summary>
    public interface IStation : IDisposable
    {
        /// <summary>
        /// Returns the station's implementation of T, or null when the station has none.
        /// </summary>
        T QueryFdtInterface<T>();

        /// <summary>
        /// Hands an interface of the DTM to the station.
        /// </summary>
        void SetDtmInterface<T>(T dtmInterface);
    }
}
