/*
 * Delegate for handlers that receive a MAC-address change message string.
 */
namespace BelteVex.TcpIpSocketMonitor.NetworkAdapter
{
    public delegate void ChangeMacAddressEventHandler(string message);
}
