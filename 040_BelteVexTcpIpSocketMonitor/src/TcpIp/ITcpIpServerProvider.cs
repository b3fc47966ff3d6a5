namespace BelteVex.TcpIpSocketMonitor.TcpIp
{
    /// <summary>
    /// Server side of a TCP/IP link bound to a local address and port; received bytes are reported
    /// through ServerReceiveComplete.
    /// </summary>
    internal interface ITcpIpServerProvider
    {
        /// <summary>
        /// Tries to create a tcp/ip server and startes it.
        /// </summary>
        /// <param name="localIpAddress">The local IP address.</param>
        /// <param name="port">The port.</param>
        /// <returns>True, if the server was successfully created, otherwise false.</returns>
        bool StartServer(string localIpAddress, int port);

        /// <summary>
        /// Stops the server.
        /// </summary>
        void StopServer();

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
        /// Raised with each block of bytes the server reads.
        /// </summary>
        event ServerReceiveCompleteEventHandler ServerReceiveComplete;
    }
}
