/*
 * LED display states, numbered in declaration order: Off 0, On 1, Blink 2.
 */
namespace FSInterfaces.V1.Module.ConnectableModule
{
    public enum OnlineMonitorLedState
    {
        Off,
        On,
        Blink,
    }
}
