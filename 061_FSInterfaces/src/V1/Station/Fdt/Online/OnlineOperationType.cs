/*
 * Online operations numbered 0 to 7; Identified is an alias that shares Identify's value, 2.
 */
namespace FSInterfaces.V1.Station.Fdt.Online
{
    public enum OnlineOperationType
    {
        Connect,
        Disconnect,
        Identify,
        Select,
        Download,
        DownloadFast,
        Upload,
        Verify,
        Identified = Identify,
    }
}
