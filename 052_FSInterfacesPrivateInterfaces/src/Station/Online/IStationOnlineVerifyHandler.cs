/*
 * Compares the backplane configuration with a ModuleDataList from the CPU and returns a bool.
 */
using FSInterfaces.V1.Module.Online;

namespace FSInterfaces.PrivateInterfaces.Station.Online
{
   public interface IStationOnlineVerifyHandler
   {
      bool CompareBackplaneConfigAgainstConfigInCpu( ModuleDataList dmlFromCpuRI );
   }
}
