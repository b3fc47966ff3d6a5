/*
 * Enumeration with no named members; default(LoginLevel) is the unnamed value 0.
 */
namespace FSInterfaces.V1.Module.Online
{
    public enum LoginLevel
    {
    }
}
