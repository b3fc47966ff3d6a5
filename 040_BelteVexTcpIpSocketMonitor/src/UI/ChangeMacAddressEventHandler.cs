/*
 * Delegate for UI handlers that receive a MAC-address change message string.
 */
namespace BelteVex.TcpIpSocketMonitor.UI
{
    public delegate void ChangeMacAddressEventHandler(string message);
}
