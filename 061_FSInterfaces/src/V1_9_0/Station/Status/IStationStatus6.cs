/*
 * Adds a read-write module variant string to the station status, on top of the four earlier status
 * contracts it inherits.
 */
using FSInterfaces.V1_3_2.Station.Status;
using FSInterfaces.V1_4_0.Station.Status;
using FSInterfaces.V1_5_0.Station.Status;
using FSInterfaces.V1_4_1.Station.Status;

namespace FSInterfaces.V1_9_0.Station.Status
{
    public interface IStationStatus6 : IStationStatus5, IStationStatus4, IStationStatus3, IStationStatus2
    {        
        string ModuleVariant { get; set; }
    }
}
