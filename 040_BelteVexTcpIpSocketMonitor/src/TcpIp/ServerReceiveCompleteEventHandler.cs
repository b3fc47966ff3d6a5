/*
 * Delegate for handlers that receive the bytes a server read.
 */
namespace BelteVex.TcpIpSocketMonitor.TcpIp
{
    public delegate void ServerReceiveCompleteEventHandler(byte[] byteList);
}
