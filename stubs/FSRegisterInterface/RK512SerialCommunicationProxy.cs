// Plain stand-in for the RK512 serial communication proxy of the register interface
// (BelteVex.FSRegisterInterface.RK512SerialCommProxy). It opens no port: it sends its connect, disconnect and
// transaction frames through the IFdtCommunication it is given (the head DTM's link to its parent communication
// DTM) and reports the answers. Requests of the DTMs below the head's channels (IChannelCommunication) are carried
// over the same link: connects and disconnects are answered while the link is open, transactions are forwarded.
using System;
using System.Collections.Generic;
using System.Xml;
using BelteVex.FSRegisterInterface.CommProxyInterface;
using FSInterfaces.V1.RK512;
using Jigfdt.Fdt100;

namespace BelteVex.FSRegisterInterface.RK512SerialCommProxy
{
    public class RK512SerialCommunicationProxy : IRK512CommunicationProxy, IFdtCommunicationEvents
    {
        private const string FrameNamespace = "x-schema:DTMRK512TransactionSchema.xml";
        private readonly IFdtCommunication _communication;
        private readonly IChannelCommunication _channels;
        private readonly Dictionary<string, string> _forwarded = new Dictionary<string, string>();
        private string _connectInvokeId, _disconnectInvokeId;
        private Action<bool> _connectFinished, _disconnectFinished;

        public RK512SerialCommunicationProxy(IFdtCommunication communication, string protocolId, string deviceName)
        {
            _communication = communication;
            ProtocolId = protocolId;
            DeviceName = deviceName;
            _channels = communication as IChannelCommunication;
            if (_channels != null)
            {
                _channels.OnConnectRequest += ChannelConnectRequest;
                _channels.OnDisconnectRequest += ChannelDisconnectRequest;
                _channels.OnTransactionRequest += ChannelTransactionRequest;
            }
        }

        public string ProtocolId { get; private set; }
        public string DeviceName { get; private set; }
        /// <summary>The reference the communication DTM gave the open link.</summary>
        public string CommunicationReference { get; private set; }

        public bool IsConnected
        {
            get { return CommunicationReference != null; }
        }

        public bool Connect(int busAddress, Action<bool> finished)
        {
            if (IsConnected || _connectInvokeId != null)
                return false;
            _connectInvokeId = Guid.NewGuid().ToString();
            _connectFinished = finished;
            string frame = "<FDT xmlns=\"" + FrameNamespace + "\"><ConnectRequest busAddress=\"" + busAddress + "\" deviceName=\"" +
                           SecurityElementEscape(DeviceName) + "\"/></FDT>";
            if (_communication.ConnectRequest(this, _connectInvokeId, ProtocolId, frame))
                return true;
            _connectInvokeId = null;
            _connectFinished = null;
            return false;
        }

        public bool Disconnect(Action<bool> finished)
        {
            if (!IsConnected)
                return false;
            _disconnectInvokeId = Guid.NewGuid().ToString();
            _disconnectFinished = finished;
            if (_communication.DisconnectRequest(_disconnectInvokeId, Frame(null)))
                return true;
            _disconnectInvokeId = null;
            _disconnectFinished = null;
            return false;
        }

        private string Frame(string content)
        {
            return "<FDT xmlns=\"" + FrameNamespace + "\" communicationReference=\"" + CommunicationReference + "\">" + content + "</FDT>";
        }

        private static string SecurityElementEscape(string text)
        {
            return System.Security.SecurityElement.Escape(text ?? string.Empty);
        }

        private static string ReferenceOf(string frame)
        {
            var document = new XmlDocument();
            document.LoadXml(frame);
            var node = document.SelectSingleNode("//@communicationReference");
            return node == null ? null : node.Value;
        }

        #region answers of the communication DTM
        void IFdtCommunicationEvents.OnConnectResponse(string invokeId, string response)
        {
            if (invokeId != _connectInvokeId)
                return;
            _connectInvokeId = null;
            bool ok = !response.Contains("CommunicationError");
            if (ok)
                CommunicationReference = ReferenceOf(response);
            Finish(ref _connectFinished, ok && IsConnected);
        }

        void IFdtCommunicationEvents.OnDisconnectResponse(string invokeId, string response)
        {
            if (invokeId != _disconnectInvokeId)
                return;
            _disconnectInvokeId = null;
            CommunicationReference = null;
            Finish(ref _disconnectFinished, true);
        }

        /// <summary>An answer to a forwarded channel transaction goes back to the channel that asked.</summary>
        void IFdtCommunicationEvents.OnTransactionResponse(string invokeId, string response)
        {
            bool known;
            lock (_forwarded)
                known = _forwarded.Remove(invokeId);
            if (known && _channels != null)
                _channels.TransactionResponse(invokeId, response);
        }

        void IFdtCommunicationEvents.OnAbort(string communicationReference)
        {
            CommunicationReference = null;
            Finish(ref _connectFinished, false);
            Finish(ref _disconnectFinished, true);
        }

        private static void Finish(ref Action<bool> finished, bool success)
        {
            var callback = finished;
            finished = null;
            if (callback != null)
                callback(success);
        }
        #endregion

        #region requests of the DTMs below the head's channels
        private bool ChannelConnectRequest(string invokeId, string protocolId, string channelName, string request)
        {
            if (!IsConnected)
                return false;
            _channels.ConnectResponse(invokeId, Frame(null));
            return true;
        }

        private bool ChannelDisconnectRequest(string invokeId, string request)
        {
            if (!IsConnected)
                return false;
            _channels.DisconnectResponse(invokeId, Frame(null));
            return true;
        }

        private bool ChannelTransactionRequest(string invokeId, string request)
        {
            if (!IsConnected)
                return false;
            lock (_forwarded)
                _forwarded[invokeId] = request;
            if (_communication.TransactionRequest(invokeId, request))
                return true;
            lock (_forwarded)
                _forwarded.Remove(invokeId);
            return false;
        }
        #endregion
    }
}
