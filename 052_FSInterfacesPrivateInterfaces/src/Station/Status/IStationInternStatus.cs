/*
 * Combines three station status interfaces with internal read-write state: a DML display tool
 * version string, a closing flag, an RS232 routing switch for the CPU, and the last communication
 * error as an int.
 */
using FSInterfaces.V1.Station.Status;
using FSInterfaces.V1_3_2.Station.Status;
using FSInterfaces.V1_4_0.Station.Status;
using FSInterfaces.V1_4_1.Station.Status;
using FSInterfaces.V1_5_0.Station.Status;
using FSInterfaces.V1_9_0.Station.Status;

namespace FSInterfaces.PrivateInterfaces.Station.Status
{
   public interface IStationInternStatus : IStationStatus5, IStationStatus6, IStationStatus7
   {
      string DmlDisplayToolVersion { get; set; }

      bool IsClosing { get; set; }

      bool EnableRs232RoutingForCpu { get; set; }

      int LastCommunicationError { get; set; }
   }
}
