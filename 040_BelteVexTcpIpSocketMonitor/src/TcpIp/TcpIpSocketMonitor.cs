/*
 * Wraps a TCP client and a TCP listener in one pattern: a connect or start step sets up the
 * connection, StartAutoRead starts a background thread that calls BeginRead on the NetworkStream,
 * and each completed read copies the received bytes into a new array, raises the receive event and
 * then starts the next BeginRead. Each instance has one 1024-byte buffer that the read loop and
 * the callback share, so one event never carries more than 1024 bytes. Write sends bytes
 * synchronously on the same stream. The client gets its stream in Connect, but the server gets it
 * only after its background thread accepts a peer.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;

namespace BelteVex.TcpIpSocketMonitor.TcpIp
{
    /// <summary>
    /// Client side: Connect pings the host, binds to the given local address and connects, and the
    /// auto-read thread then reads from the stream that Connect opened.
    /// </summary>
    public class TcpIpClient : ITcpIpClientProvider
    {
        #region Variables

        private TcpClient _tcpClient;
        private Thread _tcpClientThread;
        /// <summary>
        /// Every BeginRead reuses this buffer, so the callback copies out exactly the bytes read
        /// before it starts the next read.
        /// </summary>
        private readonly byte[] _myReadBuffer = new byte[1024];
        private readonly AutoResetEvent _readEvent = new AutoResetEvent(false);
        private NetworkStream _networkStream;

        #endregion

        #region ReadRegion

        /// <summary>
        /// Completion handler for BeginRead; once the first read is started, reads chain from
        /// callback to callback. For example, a 10-byte reply produces a 10-element array, not the
        /// whole 1024-byte buffer.
        /// </summary>
        private void MyReadCallBack(IAsyncResult ar)
        {
            NetworkStream myNetworkStream = (NetworkStream)ar.AsyncState;

            try
            {
                // EndRead returns zero when the peer closes the connection; the read chain ends then.
                int read = myNetworkStream.EndRead(ar);
                if (read == 0)
                {
                    return;
                }
                byte[] str = new byte[read];
                Array.Copy(_myReadBuffer, 0, str, 0, read);
                // Runs on the I/O completion thread, not the UI thread, so handlers that touch
                // controls must marshal the call themselves.
                ClientReceiveComplete(str);

                _networkStream.BeginRead(_myReadBuffer, 0, _myReadBuffer.Length, MyReadCallBack, _networkStream);
            }
            catch (Exception ex)
            {
                // Any failure, including a stream closed by Disconnect, ends the chain and is only
                // written to the console.
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// One pass of the auto-read loop: it starts a read if the stream allows it, then waits on
        /// _readEvent and pauses 100 ms before the loop calls it again.
        /// </summary>
        private void Read()
        {
            try
            {
                if (_networkStream.CanRead)
                {
                    _networkStream.BeginRead(_myReadBuffer, 0, _myReadBuffer.Length, MyReadCallBack,
                        _networkStream);
                }

                _readEvent.WaitOne();

                Thread.Sleep(100);
            }
            catch (System.IO.IOException e)
            {
                // When the IOException wraps a SocketException, its error code is added to the
                // console message.
                SocketException socketException = e.InnerException as SocketException;

                Console.WriteLine(socketException != null ?
                    string.Format("{0}\nSocket Error: {1}", e.Message, socketException.SocketErrorCode) :
                    e.Message);
            }
        }

        /// <summary>
        /// Runs on the thread that StartAutoRead creates and calls Read over and over; StopAutoRead
        /// and Disconnect end it by aborting that thread.
        /// </summary>
        private void StartAutoReadCore()
        {
            while (_tcpClientThread.IsAlive)
            {
                Read();
            }
        }

        /// <summary>
        /// Raised once for each completed read that returned at least one byte, with a copy of
        /// those bytes.
        /// </summary>
        public event ClientReceiveCompleteEventHandler ClientReceiveComplete;

        #endregion

        #region ConnectRegion

        /// <summary>
        /// Returns true only when a one-second ping to ipAddress succeeds and the TCP connect also
        /// succeeds; any exception, such as an unparsable local address or a refused connection,
        /// gives false instead of being thrown. A host that does not answer ping is reported as
        /// unreachable even when the port is open.
        /// </summary>
        public bool Connect(string localIpAddress, string ipAddress, int port)
        {
            try
            {
                Ping clientPing = new Ping();
                PingReply pingReply = clientPing.Send(ipAddress, 1000);

                IPEndPoint localConnection;

                if (pingReply != null && pingReply.Status == IPStatus.Success)
                {
                    // Port 0 lets the OS pick the local port; only the local interface is fixed.
                    localConnection = new IPEndPoint(IPAddress.Parse(localIpAddress), 0);

                    _tcpClient = new TcpClient(localConnection);

                    _tcpClient.Connect(ipAddress, port);

                    _networkStream = _tcpClient.GetStream();
                }
                else
                {
                    clientPing.Dispose();
                    return false;
                }

                clientPing.Dispose();
                return true;
            }
            catch (SocketException )
            {
                return false;
            }
            catch (Exception )
            {
                return false;
            }
        }

        /// <summary>
        /// Aborts the read thread first so no new reads start, then closes the stream and client
        /// and clears the fields, so that StartAutoRead can create a new thread after the next
        /// Connect.
        /// </summary>
        public void Disconnect()
        {
            try
            {
                _tcpClientThread?.Abort();
            }
            catch (ThreadAbortException)
            { }
            finally
            {
                _networkStream.Close();

                if (_tcpClient != null)
                {
                    _tcpClient.Close();

                    _tcpClient = null;
                }

                _tcpClientThread = null;
            }
        }

        #endregion

        #region WriteRegion

        /// <summary>
        /// Sends the whole array in one blocking call; if the stream cannot write, the bytes are
        /// dropped without any signal.
        /// </summary>
        public void Write(byte[] byteList)
        {
            if (_networkStream.CanWrite)
            {
                _networkStream.Write(byteList, 0, byteList.Length);
            }
        }

        #endregion

        #region AutoReadRegion

        /// <summary>
        /// Returns at once while a thread exists, so repeated calls never start a second reader.
        /// The thread is a background thread, so it does not keep the process alive after the form
        /// closes.
        /// </summary>
        public void StartAutoRead()
        {
            if (_tcpClientThread != null)
            {
                return;
            }

            _tcpClientThread = new Thread(StartAutoReadCore) { IsBackground = true, Name = "TcpClientThread" };
            _tcpClientThread.Start();
        }

        /// <summary>
        /// Clears the field even when no thread was running, so a later StartAutoRead starts fresh;
        /// unlike Disconnect, it leaves the connection open.
        /// </summary>
        public void StopAutoRead()
        {
            try
            {
                _tcpClientThread?.Abort();
            }
            catch (ThreadAbortException)
            { }
            finally
            {
                _tcpClientThread = null;
            }
        }

        #endregion
    }

    /// <summary>
    /// Server side: StartServer only begins listening, and the thread started by StartAutoRead
    /// accepts a peer and then reads from it, so Write works only after that accept has set
    /// _networkStream.
    /// </summary>
    public class TcpIpServer : ITcpIpServerProvider
    {
        #region Variables

        private Thread _tcpServerThread;
        private TcpListener _server;
        private readonly byte[] _myReadBuffer = new byte[1024];
        private readonly AutoResetEvent _readEvent = new AutoResetEvent(false);
        private NetworkStream _networkStream;

        #endregion

        #region ReadRegion

        /// <summary>
        /// Same chained read as the client: it copies exactly the bytes read, raises
        /// ServerReceiveComplete and then starts the next read.
        /// </summary>
        private void MyReadCallBack(IAsyncResult ar)
        {
            NetworkStream myNetworkStream = (NetworkStream)ar.AsyncState;
            
            try
            {
                int read = myNetworkStream.EndRead(ar);
                // Zero bytes means the peer closed the connection; the read chain ends then.
                if (read == 0)
                {
                    return;
                }
                byte[] str = new byte[read];
                Array.Copy(_myReadBuffer, 0, str, 0, read);
                ServerReceiveComplete(str);

                _networkStream.BeginRead(_myReadBuffer, 0, _myReadBuffer.Length, MyReadCallBack, _networkStream);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        private void Read()
        {
            try
            {
                if (_networkStream.CanRead)
                {
                    _networkStream.BeginRead(_myReadBuffer, 0, _myReadBuffer.Length, MyReadCallBack,
                        _networkStream);
                }

                _readEvent.WaitOne();

                Thread.Sleep(100);
            }
            catch (System.IO.IOException e)
            {
                SocketException socketException = e.InnerException as SocketException;

                Console.WriteLine(socketException != null ?
                    string.Format("{0}\nSocket Error: {1}", e.Message, socketException.SocketErrorCode) :
                    e.Message);
            }
        }

        /// <summary>
        /// Blocks in AcceptTcpClient until a peer connects; this thread makes no further accept
        /// call, so it serves only that first peer.
        /// </summary>
        private void StartAutoReadCore()
        {
            TcpClient client = _server.AcceptTcpClient();
            _networkStream = client.GetStream();

            while (_tcpServerThread.IsAlive)
            {
                Read();
            }
        }

        public event ServerReceiveCompleteEventHandler ServerReceiveComplete;
        
        #endregion

        #region ConnectRegion

        /// <summary>
        /// Parses the address and starts listening; any failure, such as an invalid address or a
        /// port already in use, returns false instead of throwing.
        /// </summary>
        public bool StartServer(string localIpAddress, int port)
        {
            try
            {
                _server = new TcpListener(IPAddress.Parse(localIpAddress), port);

                _server.Start();

                return true;
            }
            catch (SocketException)
            {
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Aborts the accept/read thread, then stops and clears the listener, so StartServer must
        /// run again before the next StartAutoRead.
        /// </summary>
        public void StopServer()
        {
            try
            {
                _tcpServerThread?.Abort();
            }
            catch (ThreadAbortException)
            { }
            finally
            {
                _server.Stop();

                _server = null;

                _tcpServerThread = null;
            }
        }

        #endregion

        #region WriteRegion

        public void Write(byte[] byteList)
        {
            if (_networkStream.CanWrite)
            {
                _networkStream.Write(byteList, 0, byteList.Length);
            }
        }

        #endregion

        #region AutoReadRegion

        public void StartAutoRead()
        {
            if (_tcpServerThread != null)
            {
                return;
            }

            _tcpServerThread = new Thread(StartAutoReadCore) { IsBackground = true, Name = "TcpServerThread" };
            _tcpServerThread.Start();
        }

        /// <summary>
        /// Closes the accepted peer's stream but keeps the listener running, so a later
        /// StartAutoRead can accept a new peer.
        /// </summary>
        public void StopAutoRead()
        {
            try
            {
                _tcpServerThread?.Abort();
            }
            catch (ThreadAbortException)
            { }
            finally
            {
                _networkStream?.Close();

                _tcpServerThread = null;
            }
        }
        #endregion
    }
}
