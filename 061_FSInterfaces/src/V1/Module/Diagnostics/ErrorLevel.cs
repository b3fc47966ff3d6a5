/*
 * Enumeration with no named members; default(ErrorLevel) is the unnamed value 0.
 */
namespace FSInterfaces.V1.Module.Diagnostics
{
    public enum ErrorLevel
    {
    }
}
