namespace FSInterfaces.V1.Station.Configuration
{
    /// <summary>
    /// The context in which a download is prepared; handed to the handlers of PrepareDownloadEventArgs.
    /// </summary>
    public class PrepareDownloadContext
    {
    }
}
