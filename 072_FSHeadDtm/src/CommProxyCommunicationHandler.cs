/*
 * Carries traffic in two directions for the head DTM. Through IFdtCommunication it serves one
 * connection at a time: the caller's callback and pending invoke ids are stored here, requests go
 * to DTMComm, and the internal On...Response and OnAbort methods deliver results to that callback.
 * Through IChannelCommunication it carries requests from DTMChannel objects: each channel is filed
 * under its invoke id and the request is raised as an event for a subscriber to handle. The
 * matching ConnectResponse, DisconnectResponse or TransactionResponse call removes the entry and
 * hands the answer to that channel. A ConnectRequest must succeed before disconnects or
 * transactions are accepted.
 */
using System;
using CWBaseDefinitions;
using CWGenericBase;
using Jigfdt.Fdt100;
using BelteVex.FSRegisterInterface.CommProxyInterface;
using System.Collections;

namespace FSHeadDtm
{
    /// <summary>
    /// Serial communication handler class.
    /// Serial based communication between DTM and device is done here.
    /// IFdtCommunication events are implemented here.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class CommProxyCommunicationHandler : IDisposable, IFdtCommunication, IChannelCommunication
    {
        #region Fields

        private bool m_Disposed = false;

        private CWTracer Tracer;

        private DTMComm m_DTMComm = null;
        /// <summary>
        /// Callback of the single active connection; non-null means connected, and it gates
        /// DisconnectRequest and TransactionRequest.
        /// </summary>
        private IFdtCommunicationEvents m_CallBack = null;

        /// <summary>
        /// Invoke ids of transactions sent but not yet answered, each used as both key and value; a
        /// response whose id is absent is dropped.
        /// </summary>
        private Hashtable m_TransactionInvokeIdCol = null;
        /// <summary>
        /// Pending invoke ids of the one outstanding connect and disconnect; an empty string means
        /// none is pending.
        /// </summary>
        private string m_ConnectRequestInvokeId = "";
        private string m_DisconnectRequestInvokeId = "";

		private OnConnectRequestDelegate m_OnConnectRequestEvent = null;
		private OnDisconnectRequestDelegate m_OnDisconnectRequestEvent = null;
		private OnTransactionRequestDelegate m_OnTransactionRequestEvent = null;
		/// <summary>
		/// Maps invoke id to the DTMChannel that sent a channel request, one table per request
		/// kind, so each response reaches the channel that asked.
		/// </summary>
		private Hashtable m_ChannelConnectCol = null;
		private Hashtable m_ChannelDisconnectCol = null;
		private Hashtable m_ChannelTransactionCol = null;

	    #endregion

        // Constructor.
        public CommProxyCommunicationHandler(DTMComm commmodule)
		{
            m_DTMComm = commmodule;
            Tracer = commmodule.Tracer;
            m_TransactionInvokeIdCol = new Hashtable();
			m_ChannelConnectCol = new Hashtable();
			m_ChannelDisconnectCol = new Hashtable();
			m_ChannelTransactionCol = new Hashtable();
		}

        ~CommProxyCommunicationHandler()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            if (!m_Disposed)
            {
                if (Dispose(true))
                    GC.SuppressFinalize(this);

                m_Disposed = true;
            }
        }

        /// <summary>
        /// Only the explicit Dispose path clears the references and returns true; called from the
        /// finalizer it returns false and leaves the fields alone.
        /// </summary>
        private bool Dispose(bool disposing)
        {
            bool breal = false;
            if (disposing)
            {
                breal = true;
            }

            if (breal)
            {
                Tracer = null;
                m_DTMComm = null;
                m_CallBack = null;
                m_TransactionInvokeIdCol = null;
				m_ChannelConnectCol = null;
				m_ChannelDisconnectCol = null;
				m_ChannelTransactionCol = null;
            }

            return breal;
        }

        internal void OnConnectResponse(string xmlresponse)
        {
            Tracer.TraceIn();
            // A response with no recorded connect invoke id is ignored; clearing the id afterwards
            // makes a repeated response a no-op.
            if (m_CallBack != null && m_ConnectRequestInvokeId != "")
            {
                m_CallBack.OnConnectResponse(m_ConnectRequestInvokeId, xmlresponse);
                m_ConnectRequestInvokeId = "";
            }

            Tracer.TraceOut();
        }

        internal void OnDisconnectResponse(string xmlresponse)
        {
            Tracer.TraceIn();

            if (m_CallBack != null && m_DisconnectRequestInvokeId != "")
            {
                m_CallBack.OnDisconnectResponse(m_DisconnectRequestInvokeId, xmlresponse);
                m_DisconnectRequestInvokeId = "";
                // Clearing the callback ends the connection, so a new ConnectRequest is accepted.
                m_CallBack = null;
            }

            Tracer.TraceOut();
        }

        internal void OnAbort(string comreference)
        {
            Tracer.TraceIn();

            if (m_CallBack != null)
            {
                m_CallBack.OnAbort(comreference);
                // An abort drops both pending ids and the callback, returning the handler to the
                // unconnected state.
                m_DisconnectRequestInvokeId = "";
                m_ConnectRequestInvokeId = "";
                m_CallBack = null;
            }

            Tracer.TraceOut();
        }

        // Is called when a response from the device is detected
        internal void OnTransactionResponse(BaseTransactionInfo TInfo)
        {
            Tracer.TraceIn();

            if (m_CallBack != null && m_TransactionInvokeIdCol != null)
            {
                bool bvaliddata = false;
                // The id is removed under the lock so a response is delivered only once; the
                // callback runs after the lock is released.
                lock (m_TransactionInvokeIdCol.SyncRoot)
                {
                    if (m_TransactionInvokeIdCol.ContainsKey(TInfo.InvokeID))
                    {
                        m_TransactionInvokeIdCol.Remove(TInfo.InvokeID);
                        bvaliddata = true;
                    }
                }
                if (bvaliddata)
                {
                    m_CallBack.OnTransactionResponse(TInfo.InvokeID, TInfo.FieldbusFrameResponse);
                }
            }

            Tracer.TraceOut();
        }

		internal bool ChannelConnectRequest(DTMChannel channel, string invokeid, string protocollid, string request)
		{
			bool isok = false;
			Tracer.TraceIn();

			// The channel is filed before the event is raised so a response arriving during the
			// call can already find it. Hashtable.Add throws on a duplicate key, so the invoke ids
			// of pending requests must differ.
			lock (m_ChannelConnectCol.SyncRoot)
			{
				m_ChannelConnectCol.Add(invokeid, channel);
			}
			// A handler must be subscribed to OnConnectRequest first, because raising a null
			// delegate throws; with several handlers only the last one's return value counts.
			isok = m_OnConnectRequestEvent(invokeid, protocollid, channel.ChannelName, request);
			// On refusal the entry is withdrawn so no stale channel waits for a response.
			if (isok == false)
			{
				lock (m_ChannelConnectCol.SyncRoot)
				{
					m_ChannelConnectCol.Remove(invokeid);
				}
			}
			Tracer.TraceOut();
			return isok;
		}

		internal bool ChannelDisconnectRequest(DTMChannel channel, string invokeid, string request)
		{
			bool isok = false;
			Tracer.TraceIn();

			lock (m_ChannelDisconnectCol.SyncRoot)
			{
				m_ChannelDisconnectCol.Add(invokeid, channel);
			}
			// Same pattern as ChannelConnectRequest; it needs an OnDisconnectRequest subscriber.
			isok = m_OnDisconnectRequestEvent(invokeid, request);
			if (isok == false)
			{
				lock (m_ChannelDisconnectCol.SyncRoot)
				{
					m_ChannelDisconnectCol.Remove(invokeid);
				}
			}
			Tracer.TraceOut();
			return isok;
		}

		internal bool ChannelTransactionRequest(DTMChannel channel, string invokeid, string request)
		{
			bool isok = false;
			Tracer.TraceIn();

			lock (m_ChannelTransactionCol.SyncRoot)
			{
				m_ChannelTransactionCol.Add(invokeid, channel);
			}
			// Same pattern again; it needs an OnTransactionRequest subscriber.
			isok = m_OnTransactionRequestEvent(invokeid, request);
			if (isok == false)
			{
				lock (m_ChannelTransactionCol.SyncRoot)
				{
					m_ChannelTransactionCol.Remove(invokeid);
				}
			}
			Tracer.TraceOut();
			return isok;
		}

        #region IFdtCommunication Members

        void IFdtCommunication.Abort(string fieldbusFrame)
        {
            Tracer.TraceIn();
			
            Tracer.TraceOut();
        }

        bool IFdtCommunication.ConnectRequest(IFdtCommunicationEvents callBack, string invokeId, string protocolId, string fieldbusFrame)
        {
            bool isok = false;
            Tracer.TraceIn();

            // While a callback is stored, a second ConnectRequest returns false without touching
            // any state.
            if (m_CallBack == null)
            {
                m_CallBack = callBack;
                m_ConnectRequestInvokeId = invokeId;
                ((StationXmlConverter)m_DTMComm.XMLConverter).ConnectRequestXml = fieldbusFrame;

                // The frame is stored on the converter first, then DTMComm.ConnectRequest is
                // started; the cast throws InvalidCastException if the converter is of another
                // type.
                isok = m_DTMComm.ConnectRequest();
                // A failed start rolls back to the unconnected state so the caller may retry.
                if (isok == false)
                {
                    m_CallBack = null;
                    m_ConnectRequestInvokeId = "";
                }
            }

            Tracer.TraceOut();
            return isok;
        }

        bool IFdtCommunication.DisconnectRequest(string invokeId, string fieldbusFrame)
        {
            bool isok = false;
            Tracer.TraceIn();

            // Without an active connection there is nothing to disconnect, and false is returned.
            if (m_CallBack != null)
            {
                m_DisconnectRequestInvokeId = invokeId;
                ((StationXmlConverter)m_DTMComm.XMLConverter).DisconnectRequestXml = fieldbusFrame;

                // The callback stays set until OnDisconnectResponse or OnAbort, so the connection
                // still counts as open while the disconnect is pending.
                isok = m_DTMComm.DisconnectRequest();

                if (isok == false)
                {
                    m_DisconnectRequestInvokeId = "";
                }
            }
            Tracer.TraceOut();
            return isok;
        }

        string IFdtCommunication.GetSupportedProtocols()
        {
            string supporteddrivers = "";
            Tracer.TraceIn();

            Tracer.TraceOut();
            return supporteddrivers;
        }

        bool IFdtCommunication.SequenceBegin(string fieldbusFrame)
        {
            bool isok = false;
            Tracer.TraceIn();

            Tracer.TraceOut();
            return isok;
        }

        bool IFdtCommunication.SequenceEnd(string fieldbusFrame)
        {
            bool isok = false;
            Tracer.TraceIn();

            Tracer.TraceOut();
            return isok;
        }

        bool IFdtCommunication.SequenceStart(string fieldbusFrame)
        {
            bool isok = false;
            Tracer.TraceIn();

            Tracer.TraceOut();
            return isok;
        }

        bool IFdtCommunication.TransactionRequest(string invokeId, string fieldbusFrame)
        {
            bool isok = false;
            Tracer.TraceIn();

            if (m_CallBack != null && m_TransactionInvokeIdCol != null)
            {
                BaseTransactionInfo tranfo = new BaseTransactionInfo(invokeId, fieldbusFrame);

                lock (m_TransactionInvokeIdCol.SyncRoot)
                {
                    // The id is registered before sending so OnTransactionResponse can match even
                    // a fast response; Add throws if that id is already pending.
                    m_TransactionInvokeIdCol.Add(invokeId, invokeId);
                }
                isok = m_DTMComm.TransactionRequest(tranfo);

                // On failure the id is removed again, so no response is expected for it.
                if (isok == false)
                {
                    lock (m_TransactionInvokeIdCol.SyncRoot)
                    {
                        m_TransactionInvokeIdCol.Remove(invokeId);
                    }
                }
            }
            Tracer.TraceOut();
            return isok;
        }

	    #endregion

		#region IChannelCommunication Members

		void IChannelCommunication.ConnectResponse(string invokeId, string xmlResponse)
		{
			Tracer.TraceIn();
			DTMChannel channel = null;

			// Lookup and removal happen together under the lock, so each response is delivered
			// only once; an unknown invoke id is ignored.
			lock (m_ChannelConnectCol.SyncRoot)
			{
				if (m_ChannelConnectCol.Contains(invokeId) == true)
				{
					channel = m_ChannelConnectCol[invokeId] as DTMChannel;
					m_ChannelConnectCol.Remove(invokeId);
				}
			}
			if (channel != null)
			{
				channel.OnChannelConnectResponse(invokeId, xmlResponse);
			}
			Tracer.TraceOut();
		}

		void IChannelCommunication.DisconnectResponse(string invokeId, string xmlResponse)
		{
			Tracer.TraceIn();
			DTMChannel channel = null;

			lock (m_ChannelDisconnectCol.SyncRoot)
			{
				if (m_ChannelDisconnectCol.Contains(invokeId) == true)
				{
					channel = m_ChannelDisconnectCol[invokeId] as DTMChannel;
					m_ChannelDisconnectCol.Remove(invokeId);
				}
			}
			if (channel != null)
			{
				channel.OnChannelDisconnectResponse(invokeId, xmlResponse);
			}
			Tracer.TraceOut();
		}

		/// <summary>
		/// The custom accessors keep handlers in private delegate fields so the Channel...Request
		/// methods can invoke them directly.
		/// </summary>
		event OnConnectRequestDelegate IChannelCommunication.OnConnectRequest
		{
			add
			{
				m_OnConnectRequestEvent += value;
			}
			remove
			{
				m_OnConnectRequestEvent -= value;
			}
		}

		event OnDisconnectRequestDelegate IChannelCommunication.OnDisconnectRequest
		{
			add
			{
				m_OnDisconnectRequestEvent += value;
			}
			remove
			{
				m_OnDisconnectRequestEvent -= value;
			}
		}

		event OnTransactionRequestDelegate IChannelCommunication.OnTransactionRequest
		{
			add
			{
				m_OnTransactionRequestEvent += value;
			}
			remove
			{
				m_OnTransactionRequestEvent -= value;
			}
		}

		void IChannelCommunication.TransactionResponse(string invokeId, string xmlResponse)
		{
			Tracer.TraceIn();
			DTMChannel channel = null;

			// Same lookup-and-remove rule as ConnectResponse, applied to the transaction table.
			lock (m_ChannelTransactionCol.SyncRoot)
			{
				if (m_ChannelTransactionCol.Contains(invokeId) == true)
				{
					channel = m_ChannelTransactionCol[invokeId] as DTMChannel;
					m_ChannelTransactionCol.Remove(invokeId);
				}
			}
			if (channel != null)
			{
				channel.OnChannelTransactionResponse(invokeId, xmlResponse);
			}
			Tracer.TraceOut();
		}

		#endregion
    }
}
