/*
 * Declares an enumeration whose single member, None, has the default value 0.
 */
namespace FSInterfaces.V1.Module.Atab
{
    public enum ConnectivityValue
    {
        None,
    }
}
