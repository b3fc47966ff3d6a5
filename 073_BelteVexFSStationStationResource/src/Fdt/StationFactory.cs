using System;
using FSInterfaces.V1.Station.Fdt;

namespace BelteVex.FSStation.Station.Fdt
{
    /// <summary>
    /// Creates the station behind a head DTM.
    /// </summary>
    public static class StationFactory
    {
        public static IStation CreateStation(CreateStationInfo createInfo)
        {
            if (createInfo == null)
                throw new ArgumentNullException("createInfo");
            return new FdtStation(createInfo);
        }
    }
}
