/*
 * Generic interface with no members; no declaration here uses T.
 */
namespace FSInterfaces.V1.Station.Cab
{
    public interface ICabStation<T>
    {
    }
}
