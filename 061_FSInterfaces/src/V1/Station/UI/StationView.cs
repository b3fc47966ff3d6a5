/*
 * Names the views of a station; Edit is the only value declared.
 */
namespace FSInterfaces.V1.Station.UI
{
    public enum StationView
    {
        Edit,
    }
}
