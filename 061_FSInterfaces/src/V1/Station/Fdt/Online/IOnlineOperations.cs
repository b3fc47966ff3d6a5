using System;
using FSInterfaces.V1.RK512;

namespace FSInterfaces.V1.Station.Fdt.Online
{
    /// <summary>
    /// The online operations of a station (connect, download, upload...).
    /// </summary>
    public interface IOnlineOperations
    {
        event EventHandler<OnlineOperationFinishedEventArgs> OnlineOperationFinished;
        event EventHandler<OnlineOperationProgressEventArgs> OnlineOperationProgress;

        /// <summary>
        /// The bus address the head is reached under.
        /// </summary>
        int HeadCommunicationAddress { get; }

        bool IsOperationPossible(OnlineOperationType operation);

        void Connect();

        /// <summary>
        /// Connects as one step of a scan of the FlexiLink network.
        /// </summary>
        void ConnectAsPartOfScan();

        void Disconnect();

        void Identify();

        void Download();

        void Upload();

        void SetCommProxy(IRK512CommunicationProxy commProxy);
    }
}
