/*
 * Declares a station visualization contract that has no members of its own.
 */
namespace FSInterfaces.V1.Station.Visualization
{
    public interface IStationVisualization
    {
    }
}
