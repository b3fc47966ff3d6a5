using FSInterfaces.V1.Station.Fdt.Persistence;

namespace FSInterfaces.PrivateInterfaces.Fdt.Persistence
{
    /// <summary>
    /// Adapts <see cref="FSInterfaces.V1.Station.Fdt.Persistence.IStationStorage"/> for using inside the station for Application use (Extension of interface).
    /// </summary>
    public interface IStationStorage2 : IStationStorage
    {
        /// <summary>
        /// Create a new scan instance
        /// </summary>
        void CreateInstance(ScanInstanceArgs args);
    }
}
