// Stand-in for the DTM framework's communication modules (namespace CWGenericBase): the module of a DTM that talks to
// the device over the parent's communication channel (IFdtCommunication, handed in by the frame with
// IDtm.SetCommunication), the XML converter that builds the frames it sends, and the transaction types. Written from
// the calls of the DTMs 034, 070 and 072.
using System;
using System.Collections.Generic;
using System.Xml;
using CWBaseDefinitions;
using Jigfdt.Fdt100;

namespace CWGenericBase
{
    /// <summary>One request to the device and, once answered, its response.</summary>
    public class BaseTransactionInfo
    {
        public BaseTransactionInfo(string invokeId, string fieldbusFrame)
        {
            InvokeID = invokeId;
            FieldbusFrame = fieldbusFrame;
        }

        public string InvokeID { get; private set; }
        public string FieldbusFrame { get; private set; }
        public string FieldbusFrameResponse { get; set; }
    }

    /// <summary>A connection opened by a child: whom to answer.</summary>
    public class BaseConnectInfo
    {
        public BaseConnectInfo(IFdtCommunicationEvents callback, string invokeId, string protocolId)
        {
            Callback = callback;
            InvokeId = invokeId;
            ProtocolId = protocolId;
        }

        public IFdtCommunicationEvents Callback { get; private set; }
        public string InvokeId { get; private set; }
        public string ProtocolId { get; private set; }
    }

    public class TransactionQueue : Queue<BaseTransactionInfo>
    {
    }

    public interface ITransactionCallback
    {
    }

    /// <summary>Builds the fieldbus frames a communication module sends to its parent channel.</summary>
    public class CWBaseXMLConverter
    {
        public const string CommunicationReferenceAttribute = "communicationReference";

        /// <summary>The connect request: an FDT document with the device's bus address.</summary>
        public virtual string GetConnectRequest(CWBaseComm communication)
        {
            return "<FDT xmlns=\"x-schema:FDTConnectRequestSchema.xml\"><ConnectRequest busAddress=\"" +
                   Convert.ToString(communication.BusAddress) + "\"/></FDT>";
        }

        public virtual string GetDisconnectRequest(CWBaseComm communication)
        {
            return "<FDT xmlns=\"x-schema:FDTDisconnectRequestSchema.xml\" " + CommunicationReferenceAttribute + "=\"" +
                   communication.CommunicationReference + "\"/>";
        }

        /// <summary>The transaction's own frame, marked with the connection's communication reference when it has none.</summary>
        public virtual string GetTransactionRequest(CWBaseComm communication, BaseTransactionInfo transaction)
        {
            var document = new XmlDocument();
            document.LoadXml(transaction.FieldbusFrame);
            if (!document.DocumentElement.HasAttribute(CommunicationReferenceAttribute) && communication.CommunicationReference != null)
                document.DocumentElement.SetAttribute(CommunicationReferenceAttribute, communication.CommunicationReference);
            return document.OuterXml;
        }

        /// <summary>The first communicationReference attribute of a frame, or empty.</summary>
        public static string GetCommunicationReference(string frame)
        {
            if (string.IsNullOrEmpty(frame))
                return string.Empty;
            var document = new XmlDocument();
            document.LoadXml(frame);
            var node = document.SelectSingleNode("//@" + CommunicationReferenceAttribute);
            return node == null ? string.Empty : node.Value;
        }
    }

    /// <summary>Frames of HART devices; the stand-in builds them like the base converter.</summary>
    public class CWHARTXMLConverter : CWBaseXMLConverter
    {
    }

    /// <summary>
    /// The communication module of a DTM. The base connects through the parent channel the frame handed in; the
    /// answers come back through IFdtCommunicationEvents and move the DTM between the offline and online states.
    /// </summary>
    public class CWBaseComm : IFdtCommunicationEvents
    {
        private readonly Dictionary<string, BaseTransactionInfo> _pending = new Dictionary<string, BaseTransactionInfo>();
        private string _connectInvokeId, _disconnectInvokeId;

        /// <param name="createDataSet">false: the business object owns the data set.</param>
        protected CWBaseComm(bool createDataSet)
        {
            Tracer = new CWTracer();
            Configuration = new CWConfiguration();
            SetXMLConverter = new CWBaseXMLConverter();
        }

        public CWTracer Tracer { get; private set; }
        public CWConfiguration Configuration { get; private set; }
        public CWBaseDTM DTMModule { get; internal set; }
        public CWBaseBusinessObject BOModule { get; internal set; }
        public object BusAddress { get; set; }
        public CWBaseXMLConverter SetXMLConverter { set { XMLConverter = value; } }
        public CWBaseXMLConverter XMLConverter { get; private set; }
        /// <summary>The reference the parent channel gave the open connection; null while not connected.</summary>
        public string CommunicationReference { get; private set; }
        internal IFdtCommunication ParentCommunication { get; set; }

        protected virtual void OnInitialized()
        {
        }

        protected virtual void OnRelease()
        {
        }

        internal void Initialized()
        {
            OnInitialized();
        }

        internal void Release()
        {
            OnRelease();
        }

        /// <summary>Asks the frame to change the DTM's state; the stand-in frame always agrees.</summary>
        public bool FDTStateChangeRequest(FDT_STATE state)
        {
            DTMModule.ChangeState(state);
            return true;
        }

        public virtual bool ConnectRequest()
        {
            if (ParentCommunication == null || CommunicationReference != null)
                return false;
            _connectInvokeId = Guid.NewGuid().ToString();
            FDTStateChangeRequest(FDT_STATE.FDT_STATE_ONLINE_CONNECT);
            string protocol = DTMModule.Parameter.BusCategories.Count > 0 ? DTMModule.Parameter.BusCategories[0].Guid : string.Empty;
            if (ParentCommunication.ConnectRequest(this, _connectInvokeId, protocol, XMLConverter.GetConnectRequest(this)))
                return true;
            _connectInvokeId = null;
            FDTStateChangeRequest(FDT_STATE.FDT_STATE_OFFLINE);
            return false;
        }

        public virtual bool DisconnectRequest()
        {
            if (ParentCommunication == null || CommunicationReference == null)
                return false;
            _disconnectInvokeId = Guid.NewGuid().ToString();
            FDTStateChangeRequest(FDT_STATE.FDT_STATE_ONLINE_DISCONNECT);
            return ParentCommunication.DisconnectRequest(_disconnectInvokeId, XMLConverter.GetDisconnectRequest(this));
        }

        public virtual bool TransactionRequest(BaseTransactionInfo transaction)
        {
            if (ParentCommunication == null || CommunicationReference == null)
                return false;
            lock (_pending)
                _pending[transaction.InvokeID] = transaction;
            if (ParentCommunication.TransactionRequest(transaction.InvokeID, XMLConverter.GetTransactionRequest(this, transaction)))
                return true;
            lock (_pending)
                _pending.Remove(transaction.InvokeID);
            return false;
        }

        /// <summary>
        /// A connect answer without a CommunicationError element opens the connection and puts the DTM online. True
        /// when an answer came, also one with a CommunicationError: the derived module then reads the error itself.
        /// </summary>
        protected virtual bool HandleIFdtCommunicationEvent_OnConnectResponse(BaseTransactionInfo TInfo)
        {
            bool ok = !string.IsNullOrEmpty(TInfo.FieldbusFrameResponse) && !TInfo.FieldbusFrameResponse.Contains("CommunicationError");
            if (ok)
            {
                CommunicationReference = CWBaseXMLConverter.GetCommunicationReference(TInfo.FieldbusFrameResponse);
                FDTStateChangeRequest(FDT_STATE.FDT_STATE_ONLINE_MONITOR_IDLE);
            }
            else
            {
                FDTStateChangeRequest(FDT_STATE.FDT_STATE_OFFLINE);
            }
            return !string.IsNullOrEmpty(TInfo.FieldbusFrameResponse);
        }

        protected virtual bool HandleIFdtCommunicationEvent_OnDisconnectResponse(bool bSuccess, string response)
        {
            CommunicationReference = null;
            FDTStateChangeRequest(FDT_STATE.FDT_STATE_OFFLINE);
            return true;
        }

        protected virtual bool HandleIFdtCommunicationEvent_OnAbort(string response)
        {
            CommunicationReference = null;
            FDTStateChangeRequest(FDT_STATE.FDT_STATE_OFFLINE);
            return true;
        }

        /// <summary>The answer to a transaction; the base only records it.</summary>
        public virtual void OnTransactionResponse(BaseTransactionInfo TInfo)
        {
        }

        protected virtual void GetDownloadTransactions(ref TransactionQueue TDownload, ref ITransactionCallback TCallback)
        {
        }

        protected virtual void GetUploadTransactions(ref TransactionQueue TUpload, ref ITransactionCallback TCallback)
        {
        }

        protected virtual bool GetValidationTransactions(ref TransactionQueue TValidation, ref ITransactionCallback TCallback)
        {
            return true;
        }

        /// <summary>The base module has nothing to transfer and refuses.</summary>
        protected virtual bool HandleIDtmOnlineParameter_DownloadRequest(string invokeId, string parameterPath)
        {
            return false;
        }

        protected virtual bool HandleIDtmOnlineParameter_UploadRequest(string invokeId, string parameterPath)
        {
            return false;
        }

        /// <summary>Forgets a transaction still waiting for its answer.</summary>
        protected virtual bool HandleIDtmOnlineParameter_CancelAction(string invokeId)
        {
            lock (_pending)
                return _pending.Remove(invokeId);
        }

        internal bool DownloadRequest(string invokeId, string parameterPath)
        {
            return HandleIDtmOnlineParameter_DownloadRequest(invokeId, parameterPath);
        }

        internal bool UploadRequest(string invokeId, string parameterPath)
        {
            return HandleIDtmOnlineParameter_UploadRequest(invokeId, parameterPath);
        }

        internal bool CancelAction(string invokeId)
        {
            return HandleIDtmOnlineParameter_CancelAction(invokeId);
        }

        void IFdtCommunicationEvents.OnConnectResponse(string invokeId, string response)
        {
            if (invokeId != _connectInvokeId)
                return;
            _connectInvokeId = null;
            HandleIFdtCommunicationEvent_OnConnectResponse(new BaseTransactionInfo(invokeId, null) { FieldbusFrameResponse = response });
        }

        void IFdtCommunicationEvents.OnDisconnectResponse(string invokeId, string response)
        {
            _disconnectInvokeId = null;
            HandleIFdtCommunicationEvent_OnDisconnectResponse(true, response);
        }

        void IFdtCommunicationEvents.OnTransactionResponse(string invokeId, string response)
        {
            BaseTransactionInfo transaction;
            lock (_pending)
            {
                if (!_pending.TryGetValue(invokeId, out transaction))
                    return;
                _pending.Remove(invokeId);
            }
            transaction.FieldbusFrameResponse = response;
            OnTransactionResponse(transaction);
        }

        void IFdtCommunicationEvents.OnAbort(string communicationReference)
        {
            HandleIFdtCommunicationEvent_OnAbort(communicationReference);
        }
    }

    /// <summary>Communication module of a device DTM.</summary>
    public class CWBaseDeviceComm : CWBaseComm
    {
        protected CWBaseDeviceComm(bool createDataSet) : base(createDataSet)
        {
        }
    }

    /// <summary>Communication module of a communication DTM (its channels serve the children).</summary>
    public class CWBaseCommunicationComm : CWBaseComm
    {
        protected CWBaseCommunicationComm(bool createDataSet) : base(createDataSet)
        {
        }
    }

    /// <summary>Communication module of a gateway DTM: a device to its parent, a channel to its children.</summary>
    public class CWBaseGatewayComm : CWBaseComm
    {
        protected CWBaseGatewayComm(bool createDataSet) : base(createDataSet)
        {
        }
    }
}
