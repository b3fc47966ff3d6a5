/*
 * Enumerates LED display states: off, on, warning and error.
 */
namespace FSInterfaces.V1_6_1.Module.Online
{
    public enum LedStyle
    {
        Off,
        On,
        Warning,
        Error
    }
}
