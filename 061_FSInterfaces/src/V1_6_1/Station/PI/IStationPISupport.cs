/*
 * Reports whether the station supports logic bits of a source type that come from a given module.
 */
using FSInterfaces.V1.Module.Module;
using FSInterfaces.V1.PI;

namespace FSInterfaces.V1_6_1.Station.PI
{
    public interface IStationPISupport
    {
        bool SupportsBitsInLogic(IModule originatingModule, SourceType sourceType);
    }
}
