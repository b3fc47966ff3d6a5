/*
 * Extends IStationCml without declaring any member of its own in this version.
 */
namespace FSInterfaces.V1_5_0.Station.Cml
{
    public interface IStationCml2 : FSInterfaces.V1.Station.Cml.IStationCml
    {
    }
}
