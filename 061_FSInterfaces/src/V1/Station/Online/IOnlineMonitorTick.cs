/*
 * Declares an online monitor tick contract that has no members of its own.
 */
namespace FSInterfaces.V1.Station.Online
{
    public interface IOnlineMonitorTick
    {
    }
}
