/*
 * Third station status contract, inheriting IStationStatus2 and declaring nothing of its own.
 */
namespace FSInterfaces.V1_4_0.Station.Status
{
    public interface IStationStatus3 : FSInterfaces.V1_3_2.Station.Status.IStationStatus2
    {
    }
}
