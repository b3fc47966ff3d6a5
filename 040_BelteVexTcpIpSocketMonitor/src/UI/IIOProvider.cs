/*
 * Contract for UI sources that raise a write-message event.
 */
namespace BelteVex.TcpIpSocketMonitor.UI
{
    internal interface IIOProvider
    {
        event WriteMessageEventHandler WriteMessage;

    }
}
