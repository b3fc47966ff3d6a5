// Stand-in for the DTM framework's channel (namespace CWGenericBase): a channel of a communication or gateway DTM that
// the frame hangs child DTMs on (IFdtChannelSubTopology) and that the children communicate through (IFdtCommunication).
// Written from the calls of the DTMs 070 and 072.
using System.Collections.Generic;
using System.Text;
using Jigfdt.Fdt100;

namespace CWGenericBase
{
    public class CWChannel : IFdtChannel, IFdtChannelSubTopology, IFdtCommunication
    {
        private readonly string[] _commCategories;
        private readonly Dictionary<string, BaseConnectInfo> _commLinks = new Dictionary<string, BaseConnectInfo>();

        /// <param name="ownDataSet">false: the channel uses the DTM's business object.</param>
        /// <param name="channelCommCategories">the protocols (bus category GUIDs) children can use on this channel.</param>
        public CWChannel(string channelName, CWBaseDTM dtmModule, CWBaseComm communicationModule, CWBaseBusinessObject boModule,
            bool ownDataSet, string[] channelCommCategories)
        {
            ChannelName = channelName;
            DTMModule = dtmModule;
            CommModule = communicationModule;
            BOModule = boModule;
            Tracer = new CWTracer();
            _commCategories = channelCommCategories ?? new string[0];
            SetXMLConverter = new CWBaseXMLConverter();
        }

        public string ChannelName { get; private set; }
        public CWBaseDTM DTMModule { get; private set; }
        public CWBaseComm CommModule { get; private set; }
        public CWBaseBusinessObject BOModule { get; private set; }
        public CWTracer Tracer { get; private set; }
        public CWBaseXMLConverter SetXMLConverter { set { XMLConverter = value; } }
        public CWBaseXMLConverter XMLConverter { get; private set; }
        public IList<string> ChannelCommCategories { get { return _commCategories; } }

        /// <summary>The path the frame knows the channel by: the DTM's system tag, "/", the channel name.</summary>
        public string ChannelPath
        {
            get { return DTMModule.SystemTag + "/" + ChannelName; }
        }

        public string GetChannelPath()
        {
            return ChannelPath;
        }

        /// <summary>Remembers who opened the connection with this communication reference.</summary>
        protected void AddCommLink(string communicationReference, BaseConnectInfo connectInfo)
        {
            lock (_commLinks)
                _commLinks[communicationReference] = connectInfo;
        }

        protected IFdtCommunicationEvents GetCommCallback(string communicationReference)
        {
            BaseConnectInfo info;
            lock (_commLinks)
                return communicationReference != null && _commLinks.TryGetValue(communicationReference, out info) ? info.Callback : null;
        }

        protected virtual void OnRelease()
        {
        }

        internal void Release()
        {
            OnRelease();
            lock (_commLinks)
                _commLinks.Clear();
        }

        #region IFdtChannelSubTopology
        public bool ValidateAddChild(string childSystemTag)
        {
            return DTMModule.IsRunning && HandleIFdtChannelSubTopology_ValidateAddChild(childSystemTag);
        }

        public bool ValidateRemoveChild(string childSystemTag)
        {
            return DTMModule.IsRunning && HandleIFdtChannelSubTopology_ValidateRemoveChild(childSystemTag);
        }

        public bool OnAddChild(string childSystemTag)
        {
            return DTMModule.IsRunning && HandleIFdtChannelSubTopology_OnAddChild(childSystemTag);
        }

        public bool OnRemoveChild(string childSystemTag)
        {
            return DTMModule.IsRunning && HandleIFdtChannelSubTopology_OnRemoveChild(childSystemTag);
        }

        protected virtual bool HandleIFdtChannelSubTopology_ValidateAddChild(string childsystemTag)
        {
            return true;
        }

        protected virtual bool HandleIFdtChannelSubTopology_ValidateRemoveChild(string childsystemTag)
        {
            return true;
        }

        protected virtual bool HandleIFdtChannelSubTopology_OnAddChild(string childsystemTag)
        {
            return true;
        }

        protected virtual bool HandleIFdtChannelSubTopology_OnRemoveChild(string childsystemTag)
        {
            return true;
        }
        #endregion

        #region IFdtCommunication
        bool IFdtCommunication.ConnectRequest(IFdtCommunicationEvents callBack, string invokeId, string protocolId, string fieldbusFrame)
        {
            return DTMModule.IsRunning && HandleIFdtCommunication_ConnectRequest(callBack, invokeId, protocolId, fieldbusFrame);
        }

        bool IFdtCommunication.DisconnectRequest(string invokeId, string fieldbusFrame)
        {
            return DTMModule.IsRunning && HandleIFdtCommunication_DisconnectRequest(invokeId, fieldbusFrame);
        }

        bool IFdtCommunication.TransactionRequest(string invokeId, string fieldbusFrame)
        {
            return DTMModule.IsRunning && HandleIFdtCommunication_TransactionRequest(invokeId, fieldbusFrame);
        }

        void IFdtCommunication.Abort(string fieldbusFrame)
        {
            if (DTMModule.IsRunning)
                HandleIFdtCommunication_Abort(fieldbusFrame);
        }

        /// <summary>The channel's protocols as an FDT document.</summary>
        string IFdtCommunication.GetSupportedProtocols()
        {
            var text = new StringBuilder("<FDT xmlns=\"x-schema:FDTCommunicationProtocolsSchema.xml\">");
            foreach (var category in _commCategories)
                text.Append("<SupportedProtocol busCategory=\"").Append(category).Append("\"/>");
            return text.Append("</FDT>").ToString();
        }

        bool IFdtCommunication.SequenceBegin(string fieldbusFrame)
        {
            return false;
        }

        bool IFdtCommunication.SequenceEnd(string fieldbusFrame)
        {
            return false;
        }

        bool IFdtCommunication.SequenceStart(string fieldbusFrame)
        {
            return false;
        }

        /// <summary>A channel without own communication refuses connections.</summary>
        protected virtual bool HandleIFdtCommunication_ConnectRequest(IFdtCommunicationEvents callBack, string invokeId, string protocolId, string fieldbusFrame)
        {
            return false;
        }

        protected virtual bool HandleIFdtCommunication_DisconnectRequest(string invokeId, string fieldbusFrame)
        {
            return false;
        }

        protected virtual bool HandleIFdtCommunication_TransactionRequest(string invokeId, string fieldbusFrame)
        {
            return false;
        }

        protected virtual void HandleIFdtCommunication_Abort(string fieldbusFrame)
        {
        }
        #endregion
    }
}
