/*
 * Returns the string value of a named parameter for the DTM at a given address.
 */
namespace FSInterfaces.V1.Station.Fdt.FdtParameters
{
    public interface IStationFdtParameters
    {
        string GetParameter(DtmAddress dtmAddress, string parameterName);
    }
}
