namespace BelteVex.TcpIpSocketMonitor.TcpIp
{
    /// <summary>
    /// Client side of a TCP/IP link: connect from a chosen local address, send bytes, and report
    /// received bytes through ClientReceiveComplete while auto-reading is on.
    /// </summary>
    internal interface ITcpIpClientProvider
    {
        /// <summary>
        /// Tries to create a tcp/ip client socket connection
        /// </summary>
        /// <param name="localIpAddress">The local IP address.</param>
        /// <param name="ipAddress">The IP address.</param>
        /// <param name="port">The port.</param>
        /// <returns>True, if connection with server was successful, otherwise false.</returns>
        bool Connect(string localIpAddress, string ipAddress, int port);

        /// <summary>
        /// Close client connection
        /// </summary>
        void Disconnect();

        /// <summary>
        /// Write data to the tcp/ip port
        /// </summary>
        /// <param name="byteList">The byte list.</param>
        void Write(byte[] byteList);

        /// <summary>
        /// Starts the reading process.
        /// </summary>
        void StartAutoRead();

        /// <summary>
        /// Stops the reading process.
        /// </summary>
        void StopAutoRead();

        /// <summary>
        /// Raised with each block of bytes read while auto-reading runs.
        /// </summary>
        event ClientReceiveCompleteEventHandler ClientReceiveComplete;
    }
}
