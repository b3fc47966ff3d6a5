/*
 * Adds a read-write compatibility version string to the station status; IStationStatus5 through
 * IStationStatus2 are listed again, though IStationStatus6 already inherits them.
 */
using FSInterfaces.V1_3_2.Station.Status;
using FSInterfaces.V1_4_0.Station.Status;
using FSInterfaces.V1_4_1.Station.Status;
using FSInterfaces.V1_5_0.Station.Status;

namespace FSInterfaces.V1_9_0.Station.Status
{
    public interface IStationStatus7 : IStationStatus6, IStationStatus5, IStationStatus4, IStationStatus3, IStationStatus2
    {
        string CompatibilityVersion { get; set; }
    }
}
