/*
 * Contract for UI sources that raise a MAC-address change event.
 */
namespace BelteVex.TcpIpSocketMonitor.UI
{
    internal interface IMacAddressProvider
    {
        event ChangeMacAddressEventHandler ChangeMacAddress;
    }
}
