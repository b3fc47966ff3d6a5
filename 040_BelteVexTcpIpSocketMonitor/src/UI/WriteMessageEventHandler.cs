/*
 * Delegate for handlers that receive a message string to write.
 */
namespace BelteVex.TcpIpSocketMonitor.UI
{
    public delegate void WriteMessageEventHandler(string message);
}
