/*
 * Second station status contract, inheriting IStationStatus and declaring nothing of its own.
 */
namespace FSInterfaces.V1_3_2.Station.Status
{
    public interface IStationStatus2 : FSInterfaces.V1.Station.Status.IStationStatus
    {
    }
}
