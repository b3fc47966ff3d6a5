/*
 * Tests TcpIpServer and TcpIpClient against each other, or against a plain TcpListener or
 * TcpClient peer, on the loopback address. Each byte array raised through ServerReceiveComplete or
 * ClientReceiveComplete is pushed into a BlockingCollection. The test drains it with a 5 second
 * TryTake, so a lost frame fails the test instead of hanging it. The Connect helper fixes the
 * order: the server is listening and reading before the client connects.
 */
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using BelteVex.TcpIpSocketMonitor.TcpIp;
using BelteVex.TcpIpSocketMonitor.UI.HelperClasses;
using Xunit;

namespace BelteVex.TcpIpSocketMonitor.Tests
{
    /// <summary>Jobs 2 and 3: the PC as TCP client and as TCP server, on 127.0.0.1 only.</summary>
    public class LoopbackTests
    {
        /// <summary>
        /// Port 0 makes the operating system choose an unused port, and the listener is stopped at
        /// once so the server under test can bind that number itself.
        /// </summary>
        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Handlers are attached before StartAutoRead on each side, so a frame read as soon as
        /// reading starts already has a subscriber; the caller must stop both ends.
        /// </summary>
        private static (TcpIpServer, TcpIpClient) Connect(BlockingCollection<byte[]> serverGot, BlockingCollection<byte[]> clientGot)
        {
            int port = FreePort();
            var server = new TcpIpServer();
            Assert.True(server.StartServer("127.0.0.1", port));
            server.ServerReceiveComplete += serverGot.Add;
            server.StartAutoRead();

            var client = new TcpIpClient();
            Assert.True(client.Connect("127.0.0.1", "127.0.0.1", port));
            client.ClientReceiveComplete += clientGot.Add;
            client.StartAutoRead();
            return (server, client);
        }

        [Fact]
        public void ClientFrameReachesServerAndReplyComesBack()
        {
            var serverGot = new BlockingCollection<byte[]>();
            var clientGot = new BlockingCollection<byte[]>();
            var (server, client) = Connect(serverGot, clientGot);

            // The 20 hex digits become 10 bytes; the single TryTake and the exact match check that
            // the frame arrives as one event and converts back to the same hex text.
            client.Write(HelperClass.GetHexBytesFromDecimalBytes("00F10001000000000000"));
            Assert.True(serverGot.TryTake(out var frame, 5000));
            Assert.Equal("00F10001000000000000", HelperClass.GetHexStringFromDecimalBytes(frame));

            server.Write(HelperClass.GetHexBytesFromDecimalBytes("002F0000"));
            Assert.True(clientGot.TryTake(out var reply, 5000));
            Assert.Equal("002F0000", HelperClass.GetHexStringFromDecimalBytes(reply));

            client.StopAutoRead();
            client.Disconnect();
            server.StopAutoRead();
            server.StopServer();
        }

        [Fact]
        public void ReaderStopsAfterPeerCloses()
        {
            // Client closes: the server's reader sees end of stream and must raise nothing more.
            var serverGot = new BlockingCollection<byte[]>();
            // The client's collection is never read in this half, so a throwaway one is passed.
            var (server, client) = Connect(serverGot, new BlockingCollection<byte[]>());
            client.Write(new byte[] { 0x00, 0xF1 });
            Assert.True(serverGot.TryTake(out _, 5000));
            client.StopAutoRead();
            client.Disconnect();
            // The pause gives the server's reader time to reach end of stream; a count of 0 shows
            // that the close raised no further event, such as an empty frame.
            Thread.Sleep(500);
            Assert.Equal(0, serverGot.Count);
            server.StopAutoRead();
            server.StopServer();

            // Server closes: the client's reader sees end of stream and must raise nothing more.
            var clientGot = new BlockingCollection<byte[]>();
            (server, client) = Connect(serverGot, clientGot);
            // The second pair reuses serverGot, which the earlier TryTake emptied; this frame only
            // proves the connection is up before the server side closes.
            client.Write(new byte[] { 0x00, 0xF1 });
            Assert.True(serverGot.TryTake(out _, 5000));
            server.StopAutoRead();
            server.StopServer();
            Thread.Sleep(500);
            Assert.Equal(0, clientGot.Count);
            client.StopAutoRead();
            client.Disconnect();
        }

        [Fact]
        public void ClientReadsAgainAfterDisconnectAndConnect()
        {
            // A plain listener plays the remote side, so the test decides when each connection is
            // accepted and closed.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            var clientGot = new BlockingCollection<byte[]>();
            var client = new TcpIpClient();
            client.ClientReceiveComplete += clientGot.Add;
            // Two rounds on the same TcpIpClient, with its handler attached once, show that
            // Connect and StartAutoRead work again after Disconnect.
            for (int i = 0; i < 2; i++)
            {
                Assert.True(client.Connect("127.0.0.1", "127.0.0.1", port));
                client.StartAutoRead();
                // Disposing the accepted peer closes the connection from the far end before the
                // client disconnects.
                using (var peer = listener.AcceptTcpClient())
                {
                    peer.GetStream().Write(new byte[] { 0x00, 0x2F }, 0, 2);
                    Assert.True(clientGot.TryTake(out _, 5000));
                }
                client.Disconnect();
            }
            listener.Stop();
        }

        [Fact]
        public void ServerReadsAgainAfterStopAndStart()
        {
            var serverGot = new BlockingCollection<byte[]>();
            var server = new TcpIpServer();
            server.ServerReceiveComplete += serverGot.Add;
            for (int i = 0; i < 2; i++)
            {
                // Each round takes a fresh port and starts the same TcpIpServer instance again
                // after StopServer.
                int port = FreePort();
                Assert.True(server.StartServer("127.0.0.1", port));
                server.StartAutoRead();
                using (var peer = new TcpClient("127.0.0.1", port))
                {
                    peer.GetStream().Write(new byte[] { 0x00, 0xF1 }, 0, 2);
                    Assert.True(serverGot.TryTake(out _, 5000));
                }
                server.StopServer();
            }
        }
    }
}
