/*
 * Channel of the head DTM that decides whether child DTMs may be added or removed and relays the
 * children's communication. Add and remove validation read the child's FDT parameter XML and
 * consult the owning ModDtmMain for pending insert or remove info, or else the station's module
 * list, then write the resolved slot number back into the child. Connect, disconnect and
 * transaction requests are passed to the CommProxyHandler of DTMComm. A connect callback is kept
 * by invoke id until its response arrives, then linked under the communication reference found in
 * that response, and later disconnect and transaction responses are routed to it by that
 * reference.
 */
using System;
using System.Xml;
using CWBaseDefinitions;
using CWGenericBase;
using Jigfdt.Fdt100;
using System.Collections;

namespace FSHeadDtm
{
	/// <summary>
	/// Overrides the CWBaseDefinitions.Channel class for this device.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class DTMChannel : CWChannel, IDisposable
	{
		#region "Constants"

		/// <summary>
		/// Name of the attribute that carries the communication reference in response XML.
		/// </summary>
		private const string CATTR_COMMREF = "communicationReference";

		#endregion

		#region Fields

		private bool m_Disposed = false;

		/// <summary>
		/// Connect callbacks of child DTMs keyed by invoke id, waiting for their connect response.
		/// </summary>
		private Hashtable m_ConnectRequestCol = null;
		private readonly bool m_IsBackplane;

		#endregion

		public bool IsBackplane
		{
			get { return m_IsBackplane; }
		}

		private ModDtmMain OwnerDtmModule
		{
			get { return (ModDtmMain)DTMModule; }
		}

        #region CTOR / DTOR

        /// <summary>
		/// See base class constructor.
		/// </summary>
        public DTMChannel(string ChannelName, CWBaseDTM DTMModule, CWBaseComm CommunicationModule
            , CWBaseBusinessObject BOModule, bool isbackplane, string[] channelcommcategories)
            : base(ChannelName, DTMModule, CommunicationModule, BOModule, false, channelcommcategories)
		{
			m_ConnectRequestCol = new Hashtable();
			m_IsBackplane = isbackplane;

            SetXMLConverter = new StationXmlConverter();
		}

		~DTMChannel()
		{
			// An exception escaping a finalizer would end the process, so any failure here is
			// swallowed.
			try
			{
				Dispose(false);
			}
			catch
			{
			}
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
		/// Both paths return true, so Dispose always suppresses finalization; only the disposing
		/// path clears the table before dropping it.
		/// </summary>
		private bool Dispose(bool disposing)
		{
            if (disposing)
			{
				//disposing action here..
				m_ConnectRequestCol.Clear();
				m_ConnectRequestCol = null;

                return true;
			}

            //cleanup action here ..
            m_ConnectRequestCol = null;
            return true;
        }

        #endregion

		private static string GetCommRefFromXml(string xmlstream)
		{
			string commref = "";

			XmlDocument xmldom = new XmlDocument();
			// LoadXml throws XmlException on malformed text, and the exception reaches the
			// response handler that called this.
			xmldom.LoadXml(xmlstream);

			XmlNamespaceManager xmlnsmgr = new XmlNamespaceManager(xmldom.NameTable);
			BaseFunctions.InitializeXMLNSManager(ref xmlnsmgr, xmldom.DocumentElement, "x");

			// The '//@' step matches the first communicationReference attribute anywhere in the
			// document; an empty string means none was found.
			XmlNode commnode = xmldom.SelectSingleNode("//@" + CATTR_COMMREF, xmlnsmgr);
			if (commnode != null)
			{
				commref = commnode.Value;
			}
			return commref;
		}

        protected override bool HandleIFdtChannelSubTopology_OnAddChild(string childsystemTag)
        {
            return OwnerDtmModule.InitializeNewChildDtm(this, childsystemTag);
        }

        protected override bool HandleIFdtChannelSubTopology_OnRemoveChild(string childsystemTag)
        {
            return OwnerDtmModule.RemoveChildDtm(this, childsystemTag);
        }

        protected override bool HandleIFdtChannelSubTopology_ValidateAddChild(string childsystemTag)
        {
            bool breal = false;
            Tracer.TraceIn();

            // An empty result, whether from a failed load or from a child without FDT parameters,
            // rejects the child.
            var parameters = FdtParameterXml.Load(OwnerDtmModule.Topology, childsystemTag);
            if (!parameters.IsEmpty)
            {
                string[] childnodes = null;
                // Lists the children already under this channel's topology node.
                DTMModule.Topology.GetChildNodes(DTMModule.SystemTag, DTMModule.SystemTag + "/" + ChannelName, ref childnodes);

                int slotnr;
                // On a backplane the default slot equals the number of existing children, e.g. two
                // children give slot 2; other channels start at 0.
                if (childnodes != null && IsBackplane)
                {
                    slotnr = childnodes.Length;
                }
                else
                {
                    slotnr = 0;
                }


                // A child without a device name is rejected.
                if (parameters.DeviceName != "")
                {
                    // Pending insert info for this device name takes precedence; a backplane
                    // address is turned into a zero-based slot, so channel address 3 becomes slot
                    // 2.
                    var insertinfo = OwnerDtmModule.GetQueryInsertModuleDtmInfo(parameters.DeviceName, 0);
                    if (insertinfo.HasValue)
                    {
                        breal = true;

                        if (IsBackplane)
                        {
                            slotnr = insertinfo.Value.InsertAddress.ChannelAddress - 1;                    // Slotnumbers are not equal to array position
                        }
                        else
                        {
                            slotnr = insertinfo.Value.InsertAddress.ChannelAddress;
                        }
                    }
                    else
                    {
                        // Otherwise the station module list may move the requested address, and
                        // the adjusted address serves both as the slot and for the CanInsertDtm
                        // check.
                        var statmodlist = OwnerDtmModule.Station.QueryFdtInterface<FSInterfaces.V1.Station.Fdt.ModuleList.IStationModuleList>();
                        var addinfo = new FSInterfaces.V1.Station.Fdt.ModuleList.InsertDtmInfo(new FSInterfaces.V1.Station.Fdt.DtmAddress(ChannelName, slotnr), parameters.DeviceName);

                        var ret = statmodlist.AdjustInsertInfo(addinfo);
                        slotnr = ret.InsertAddress.ChannelAddress;

                        breal = statmodlist.CanInsertDtm(ret);
                    }

                    if (breal)
                    {
                        // Only an accepted child gets its slave address rewritten, and the changed
                        // XML is written back to the child DTM.
                        parameters.SlotNumber = slotnr;

                        parameters.UpdateDtm(OwnerDtmModule.Topology, childsystemTag);
                    }
                }
            }
            
            Tracer.TraceOut();
            return breal;
        }

        protected override bool HandleIFdtChannelSubTopology_ValidateRemoveChild(string childsystemTag)
        {
            bool breal = false;
            Tracer.TraceIn();

            // An empty parameter set yields slot 0 here.
            var parameters = FdtParameterXml.Load(OwnerDtmModule.Topology, childsystemTag);

            // Removal is allowed outright when the owner has pending remove info for that slot;
            // otherwise the station module list decides.
            if (OwnerDtmModule.GetQueryRemoveModuleDtmInfo(parameters.SlotNumber).HasValue)
            {
                breal = true;
            }
            else
            {
                breal = OwnerDtmModule.Station.QueryFdtInterface<FSInterfaces.V1.Station.Fdt.ModuleList.IStationModuleList>().
                    CanRemoveDtm(new FSInterfaces.V1.Station.Fdt.DtmAddress(ChannelName, parameters.SlotNumber));
            }
            Tracer.TraceOut();

            return breal;
        }

    	protected override bool HandleIFdtCommunication_ConnectRequest(IFdtCommunicationEvents callBack, string invokeId, string protocolId, string fieldbusFrame)
		{
			bool isok = false;
			Tracer.TraceIn();

            // Connects are accepted only in the three parameter-set states; any other state
            // returns false.
            if (DTMModule.CurrentState == FDT_STATE.CSTATE_BENCH_PARAMETER_SET ||
                DTMModule.CurrentState == FDT_STATE.CSTATE_BENCH_OFFLINE_PARAMETER_SET ||
                DTMModule.CurrentState == FDT_STATE.CSTATE_BENCH_ONLINE_PARAMETER_SET)
            {
                //head can not do transactions with module DTMs
                if (IsBackplane)
                {
                    isok = false;
                }
                else
                {
                    // The callback is stored before forwarding so OnChannelConnectResponse can
                    // find it if the response arrives during the call; Add throws on a duplicate
                    // invoke id.
                    lock (m_ConnectRequestCol.SyncRoot)
                    {
                        m_ConnectRequestCol.Add(invokeId, callBack);
                    }

                    isok = ((DTMComm)CommModule).CommProxyHandler.ChannelConnectRequest(this, invokeId, protocolId, fieldbusFrame);

                    // A refused request withdraws the stored callback.
                    if (isok == false)
                    {
                        lock (m_ConnectRequestCol.SyncRoot)
                        {
                            m_ConnectRequestCol.Remove(invokeId);
                        }
                    }
                }
            }

            Tracer.TraceOut();
			return isok;
		}

		protected override bool HandleIFdtCommunication_DisconnectRequest(string invokeId, string fieldbusFrame)
		{
			bool isok = false;
			Tracer.TraceIn();

            // Disconnects need the online parameter-set state, a narrower condition than connects.
            if (DTMModule.CurrentState == FDT_STATE.CSTATE_BENCH_ONLINE_PARAMETER_SET)
            {
                isok = ((DTMComm)CommModule).CommProxyHandler.ChannelDisconnectRequest(this, invokeId, fieldbusFrame);
            }

            Tracer.TraceOut();

			return isok;
		}

		protected override bool HandleIFdtCommunication_TransactionRequest(string invokeId, string fieldbusFrame)
		{
			bool isok = false;
			Tracer.TraceIn();

            // Transactions need the same online parameter-set state as disconnects.
            if (DTMModule.CurrentState == FDT_STATE.CSTATE_BENCH_ONLINE_PARAMETER_SET)
            {
                isok = ((DTMComm)CommModule).CommProxyHandler.ChannelTransactionRequest(this, invokeId,fieldbusFrame);
            }

            Tracer.TraceOut();

			return isok;
		}

		internal void OnChannelConnectResponse(string invokeid, string response)
		{
			Tracer.TraceIn();

			IFdtCommunicationEvents callback = null;
			lock (m_ConnectRequestCol.SyncRoot)
			{
				if (m_ConnectRequestCol.Contains(invokeid) == true)
				{
					callback = m_ConnectRequestCol[invokeid] as IFdtCommunicationEvents;
				}
			}
			if (callback != null)
			{
				string commref = GetCommRefFromXml(response);
				// A link is added only if none exists for that reference, so a repeated connect
				// response keeps the earlier link.
				if (GetCommCallback(commref) == null)
				{
					AddCommLink(commref, new BaseConnectInfo(callback, invokeid, ""));
				}
				callback.OnConnectResponse(invokeid, response);
			}

			Tracer.TraceOut();
		}

		internal void OnChannelDisconnectResponse(string invokeid, string response)
		{
			// Disconnect responses are routed by the communication reference inside the response,
			// not by invoke id; a response without one, or with no linked callback, is dropped.
			string commref = GetCommRefFromXml(response);
			if (commref != "")
			{
				IFdtCommunicationEvents callback = GetCommCallback(commref);
                if (callback != null)
				{
                    callback.OnDisconnectResponse(invokeid, response);
				}
			}
		}

		internal void OnChannelTransactionResponse(string invokeid, string response)
		{
			// Transaction responses are routed the same way as disconnect responses.
			string commref = GetCommRefFromXml(response);
			if (commref != "")
			{
				IFdtCommunicationEvents callback = GetCommCallback(commref);
				if (callback != null)
				{
					callback.OnTransactionResponse(invokeid, response);
				}
			}
		}
	}
}
