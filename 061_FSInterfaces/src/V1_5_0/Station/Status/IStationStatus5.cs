/*
 * Fifth station status contract, inheriting IStationStatus4 and declaring nothing of its own.
 */
namespace FSInterfaces.V1_5_0.Station.Status
{
    public interface IStationStatus5 : FSInterfaces.V1_4_1.Station.Status.IStationStatus4
    {
    }
}
