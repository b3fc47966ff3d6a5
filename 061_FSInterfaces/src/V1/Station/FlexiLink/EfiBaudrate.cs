/*
 * Enumeration with no named members; default(EfiBaudrate) is the unnamed value 0.
 */
namespace FSInterfaces.V1.Station.FlexiLink
{
    public enum EfiBaudrate
    {
    }
}
