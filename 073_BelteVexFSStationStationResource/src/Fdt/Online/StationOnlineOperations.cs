using System;
using FSInterfaces.V1.RK512;
using FSInterfaces.V1.Station.Fdt.Online;
using FSInterfaces.V1.Station.FlexiLink;
using FSInterfaces.V1.Station.Online;
using log4net;

namespace BelteVex.FSStation.Station.Fdt.Online
{
    /// <summary>
    /// The station's online operations over the communication proxy the head DTM hands in. Connect and
    /// Disconnect open and close the proxy's link to the head module. The operations that exchange the
    /// configuration with the device (identify, download, upload, verify) need that link; the controller's transfer
    /// protocol is not part of this station, so they end unsuccessfully. Every operation is announced to the
    /// interceptors before it starts and after it ends, and ends with OnlineOperationFinished.
    /// </summary>
    internal sealed class StationOnlineOperations : IOnlineOperations, IOnlineOperationInterceptor, IDisposable
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(StationOnlineOperations));
        private readonly FdtStation _station;
        private IRK512CommunicationProxy _commProxy;
        private bool _busy;

        public StationOnlineOperations(FdtStation station)
        {
            _station = station;
        }

        public event EventHandler<OnlineOperationFinishedEventArgs> OnlineOperationFinished;
        public event EventHandler<OnlineOperationProgressEventArgs> OnlineOperationProgress;
        public event EventHandler<OnlineOperationInterceptorEventArgs> OnlineOperationInterception;
        /// <summary>Raised when the link opens or closes or an operation starts or ends.</summary>
        internal event EventHandler StateChanged;

        private bool IsConnected
        {
            get { return _commProxy != null && _commProxy.IsConnected; }
        }

        /// <summary>The head's address on the link: its EFI address in a FlexiLink network, else 0.</summary>
        public int HeadCommunicationAddress
        {
            get { return _station.Status.EfiAddress ?? 0; }
        }

        public void SetCommProxy(IRK512CommunicationProxy commProxy)
        {
            _commProxy = commProxy;
            OnStateChanged();
        }

        public bool IsOperationPossible(OnlineOperationType operation)
        {
            if (_busy || _commProxy == null)
                return false;
            switch (operation)
            {
                case OnlineOperationType.Connect:
                    return !IsConnected;
                default:
                    return IsConnected;
            }
        }

        public void Connect()
        {
            StartLink(OnlineOperationType.Connect, finished => _commProxy.Connect(HeadCommunicationAddress, finished));
        }

        public void ConnectAsPartOfScan()
        {
            Connect();
        }

        public void Disconnect()
        {
            StartLink(OnlineOperationType.Disconnect, finished => _commProxy.Disconnect(finished));
        }

        public void Identify()
        {
            Exchange(OnlineOperationType.Identify);
        }

        public void Download()
        {
            Exchange(OnlineOperationType.Download);
        }

        public void Upload()
        {
            Exchange(OnlineOperationType.Upload);
        }

        private void StartLink(OnlineOperationType operation, Func<Action<bool>, bool> start)
        {
            if (!Begin(operation))
                return;
            if (!start(success => End(operation, success)))
                End(operation, false);
        }

        private void Exchange(OnlineOperationType operation)
        {
            if (!Begin(operation))
                return;
            _log.WarnFormat("'{0}' needs the controller's transfer protocol, which this station does not have.", operation);
            End(operation, false);
        }

        /// <summary>An operation that is not possible now ends at once, unsuccessfully.</summary>
        private bool Begin(OnlineOperationType operation)
        {
            if (!IsOperationPossible(operation))
            {
                Finished(operation, false);
                return false;
            }
            _busy = true;
            Intercept(operation, OnlineOperationInterceptionKind.OperationStarting, false);
            Progress(operation, 0);
            return true;
        }

        private void End(OnlineOperationType operation, bool success)
        {
            _busy = false;
            _station.Status.OnlineState = IsConnected ? _station.Status.OnlineState.SetHeadOnline() : _station.Status.OnlineState.SetOffline();
            Intercept(operation, OnlineOperationInterceptionKind.OperationEnded, !success);
            Finished(operation, success);
            OnStateChanged();
        }

        private void Intercept(OnlineOperationType operation, OnlineOperationInterceptionKind kind, bool failed)
        {
            var handler = OnlineOperationInterception;
            if (handler != null)
                handler(this, new OnlineOperationInterceptorEventArgs(operation, kind, failed));
        }

        private void Progress(OnlineOperationType operation, int percent)
        {
            var handler = OnlineOperationProgress;
            if (handler != null)
                handler(this, new OnlineOperationProgressEventArgs(operation, percent, null));
        }

        private void Finished(OnlineOperationType operation, bool success)
        {
            var handler = OnlineOperationFinished;
            if (handler != null)
                handler(this, new OnlineOperationFinishedEventArgs(operation, success));
        }

        private void OnStateChanged()
        {
            var handler = StateChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        public void Dispose()
        {
            if (IsConnected)
                _commProxy.Disconnect(null);
            _commProxy = null;
        }
    }
}
