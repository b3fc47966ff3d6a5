namespace FSInterfaces.V1_5_0.Station.UI
{
    /// <summary>
    /// UI information of a station page (see IStationPageManager.SetUIInfo).
    /// </summary>
    public class StationPageUIInfo
    {
    }
}
