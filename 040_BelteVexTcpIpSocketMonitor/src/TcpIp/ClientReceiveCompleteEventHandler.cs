/*
 * Delegate for handlers that receive the bytes a client read.
 */
namespace BelteVex.TcpIpSocketMonitor.TcpIp
{
    public delegate void ClientReceiveCompleteEventHandler(byte[] byteList);
}
