/*
 * Links the frame application's online requests to the head station's online operations and passes
 * FDT communication events on to the RK512 proxy handler. OnInitialized subscribes to DTM state
 * changes, and OnStationInitialized subscribes to the station's progress and finished events.
 * SetCommunication builds the proxy handler and proxy and hands the proxy to the station. A change
 * from OFFLINE_STARTED to ONLINE_STARTED starts a station connect. Upload, download and scan
 * requests store their invoke ids in fields that OnlineOperationFinished later reads to report
 * each result back under the right id.
 */
using System;
using System.Xml;
using DTMCommon;
using CWGenericBase;
using CWBaseDefinitions;
using System.Windows.Forms;
using FSInterfaces.V1.RK512;
using FSInterfaces.V1.Station.Fdt;
using FSInterfaces.V1.Station.Fdt.Online;
using Jigfdt.Fdt100;
using Norvatec.Nessy.Misc.Utils;
using BelteVex.FSRegisterInterface.RK512SerialCommProxy;
using System.Threading;


namespace FSHeadDtm
{
    /// <summary>
    /// 
    /// FieldbusCommunicationInterface only Class
    /// =========================================
    /// This class defines the DataExchange level between the frame application and this DTM.
    /// The online operations (connect, disconnect, identify, upload, download) are delegated to the station
    /// over an RK512 serial communication proxy.
    /// 
    /// Inherited members:
    /// ------------------
    /// [CWBaseGatewayComm]
    /// Baseclass for all Communication this DTM to the Device. How to send and 
    /// receive messages(Transactions, Fielbusmessages) to and from the Device.
    /// 'OnTransactionResponse'  Received Responses are handled over this callback
    /// 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DTMComm : CWBaseGatewayComm, IDisposable
    {
        #region Private member variables
        /// <summary>
        /// Guards Dispose so that its body runs at most once per instance.
        /// </summary>
        private bool m_Disposed;
        #endregion

        /// <summary>
        /// Both stay null until SetCommunication runs, which is why every event handler below
        /// checks m_CommProxyHandler for null before forwarding.
        /// </summary>
        private RK512SerialCommunicationProxy        m_CommProxy = null;
        private CommProxyCommunicationHandler        m_CommProxyHandler = null;
        // Invoke ids for asynchron handling of upload/download
        private string m_DownloadInvokeId = "";
        private string m_UploadInvokeId = "";

        /// <summary>
        /// An empty string means no scan is pending; OnlineOperationFinished reports an Identify
        /// only while this holds an id and clears it afterwards.
        /// </summary>
        private string m_CreateSubTopologyIvokeId = "";

        public DTMComm() : base(false)
        {
            this.SetXMLConverter = new StationXmlConverter();
            this.Configuration.DirectConnect = false;
        }

        /// <summary>
        /// Dispose(false) returns false and does no work, so finalization releases nothing here.
        /// </summary>
        ~DTMComm()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            if (!this.m_Disposed)
            {
                // Dispose(true) always returns true in this class, so finalization is suppressed
                // on every explicit Dispose; m_Disposed is set either way.
                if (this.Dispose(true))
                {
                    System.GC.SuppressFinalize(this);
                }
                m_Disposed = true;
            }
        }

        /// <summary>
        /// Only reports whether the call came from Dispose(); no resources are held or released
        /// here.
        /// </summary>
        private bool Dispose(bool disposing)
        {
            bool ret = false;
            if (disposing)
            {
                ret = true;
            }

            return ret;
        }

        private void SetStationOnline()
        {
            // Application.MessageLoop is true on a thread running a Windows Forms message loop, so
            // a call from the UI thread requeues itself on the thread pool and returns at once.
            // The connect then runs without blocking the UI. On a pool thread the check is false,
            // so the method recurses at most one hop.
            if (System.Windows.Forms.Application.MessageLoop) 
            {
                ThreadPool.QueueUserWorkItem(delegate
                          {
                            SetStationOnline();
                          });
                return;
            }          
            ModDtmMain dtmMain = (ModDtmMain)this.DTMModule;
            IOnlineOperations onlineOps = dtmMain.Station.QueryFdtInterface<IOnlineOperations>();
            // If the station says a connect is not possible now, nothing happens and no error is
            // raised.
            if (onlineOps.IsOperationPossible(OnlineOperationType.Connect))
            {
                // ConnectForScan on the main module chooses the scan-specific connect instead of a
                // plain one.
                if (dtmMain.ConnectForScan)
                {
                    onlineOps.ConnectAsPartOfScan();
                }
                else
                {
                    onlineOps.Connect();
                }
            }
        }
        /// <summary>
        /// Called by framework to retrieve Capability object before registration of
        /// DTM.
        /// </summary>
        protected override void OnInitialized()
        {
            Tracer.TraceIn();

            base.OnInitialized();
             
            //after modpacmain has created its interfaces consume state change events
            PacDelegates Delegate = this.DTMModule.Delegates;
            Delegate.DelegateStateChanged += new DelegateStateChanged(this.OnStateChange);
            Tracer.TraceOut();
        }

        public void OnStationInitialized(IStation station)
        {
            // Until this subscription is made, upload, download and identify results from the
            // station are never reported to the frame application.
            var onlineOps = station.QueryFdtInterface<IOnlineOperations>();
            onlineOps.OnlineOperationFinished += OnlineOperationFinished;
            onlineOps.OnlineOperationProgress += OnlineOperationProgress;
        }

        /// <summary>
        /// Left empty: nothing is queued for the base transaction machinery, because upload and
        /// download are started through the station in the request handlers below.
        /// </summary>
        protected override void GetDownloadTransactions(ref TransactionQueue TDownload, ref  ITransactionCallback TCallback)
        {
        }

        protected override void GetUploadTransactions(ref TransactionQueue TUpload, ref  ITransactionCallback TCallback)
        {
        }

        /// <summary>
        /// Returns true with an empty queue, so validation always succeeds without any device
        /// traffic.
        /// </summary>
        protected override bool GetValidationTransactions(ref TransactionQueue TValidation, ref  ITransactionCallback TCallback)
        {
            return (true);
        }

        private void OnStateChange(FDT_STATE oldState, FDT_STATE newState)
        {          
            Tracer.TraceIn();
             
            // The station is connected only when the DTM state changes from OFFLINE_STARTED to
            // ONLINE_STARTED.
            if (newState == FDT_STATE.ONLINE_STARTED && oldState == FDT_STATE.OFFLINE_STARTED)
            {
                SetStationOnline();
            }
            Tracer.TraceOut();
        }

        /// <summary>
        /// Set Communication parameters
        /// </summary>
        /// <returns>If set was succesfull or not</returns>
        internal bool SetCommunication()
        {
            Tracer.TraceIn();
            string useDevName = "";
            var onlineOps = ((ModDtmMain)this.DTMModule).Station.QueryFdtInterface<IOnlineOperations>();
            // "Uninitialized" means the frame has not yet assigned a device name, so the
            // HeadDeviceName stored in the business object is used instead.
            if (this.DTMModule.DtmDeviceName == "Uninitialized")
                useDevName = base.BOModule.GetObject(DATASET.MAIN, (int)(VAR.HeadDeviceName)).String;
            else
                useDevName = this.DTMModule.DtmDeviceName;
             // The handler is created first because the proxy constructor takes it. Each call
             // replaces any earlier handler and proxy.
             m_CommProxyHandler      = new CommProxyCommunicationHandler(this);
             m_CommProxy             = new BelteVex.FSRegisterInterface.RK512SerialCommProxy.RK512SerialCommunicationProxy(m_CommProxyHandler,"B0B2042D-5382-43F7-AFE1-832C45A4102A",useDevName);
             
            // From here on the station's online operations communicate through this proxy.
            onlineOps.SetCommProxy(m_CommProxy);



            // Always reports success; no step above returns a failure value.
            bool ret = true;
            Tracer.TraceOut();
            return ret;
        }

        /// <summary>
        /// Prepare for release Communication
        /// </summary>
        /// <returns></returns>
        internal bool PrepareReleaseCommunication()
        {
            Tracer.TraceIn();

            // A disconnect is attempted whenever the DTM is not in OFFLINE_STARTED, and only if
            // the station reports it possible.
            if (this.DTMModule.CurrentState != FDT_STATE.OFFLINE_STARTED)
            {
                SetStationOffline();
            }

            bool ret = true;
            Tracer.TraceOut();
            return ret;
        }

        private void SetStationOffline()
        {
            var onlineOps = ((ModDtmMain)this.DTMModule).Station.QueryFdtInterface<IOnlineOperations>();

            if (onlineOps.IsOperationPossible(OnlineOperationType.Disconnect))
            {
                onlineOps.Disconnect();
            }
        }

        /// <summary>
        /// Make Scan Request
        /// </summary>
        /// <returns></returns>
        internal bool ScanRequest(string invokeid)
        {
            bool bRet = false;
            // The id is stored before Identify is called, so a finish event reported during the
            // call can already see it. If the interface is null, the method returns false and the
            // id stays stored.
            m_CreateSubTopologyIvokeId = invokeid;
            var onlineOps = ((ModDtmMain)this.DTMModule).Station.QueryFdtInterface<IOnlineOperations>();

            if (onlineOps != null)
            {
                onlineOps.Identify();
                bRet = true;
            }
            return bRet;
        }

        internal CommProxyCommunicationHandler CommProxyHandler
        {
            get
            {
                return m_CommProxyHandler;
            }
        }

        /// <summary>
        /// Handle IFdtCommunicationEvent_OnAbort
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        protected override bool HandleIFdtCommunicationEvent_OnAbort(string response)
        {
            Tracer.TraceIn();
            
            // An abort that arrives before SetCommunication has created the handler is
            // acknowledged but not forwarded.
            if (m_CommProxyHandler != null)
            {
                m_CommProxyHandler.OnAbort(response);
            }

            bool ret = true;
            Tracer.TraceOut();
            return ret;
        }

        /// <summary>
        /// Handle IFdtCommunicationEvent_OnConnectResponse
        /// </summary>
        /// <param name="TInfo"></param>
        /// <returns></returns>
        protected override bool HandleIFdtCommunicationEvent_OnConnectResponse(BaseTransactionInfo TInfo)
        {
            bool bRes = false;
            Tracer.TraceIn();

            // When the base handler rejects the response, nothing is forwarded, no XML is parsed
            // and false is returned.
            bRes = base.HandleIFdtCommunicationEvent_OnConnectResponse(TInfo);

            if (bRes)
            {                
                XmlDocument     doc      = null;
                XmlNamespaceManager nsmgr = null;

                if (m_CommProxyHandler != null)
                {
                    m_CommProxyHandler.OnConnectResponse(TInfo.FieldbusFrameResponse);
                }

                // Check for communication errors
                doc = new XmlDocument();
                // LoadXml throws on a response that is not well-formed XML; nothing here catches
                // that exception.
                doc.LoadXml(TInfo.FieldbusFrameResponse);
                nsmgr = new XmlNamespaceManager(doc.NameTable);
                // Binds the prefix "x" to the namespace of the response's root element so the
                // XPath below can address the FDT element.
                CWBaseDefinitions.BaseFunctions.InitializeXMLNSManager(ref nsmgr, doc.DocumentElement, "x");
                // The connect counts as successful only when no CommunicationError element appears
                // under the FDT element.
                bRes = (doc.SelectSingleNode("//x:FDT//fdt:CommunicationError", nsmgr) as XmlElement) == null;
            }

            Tracer.TraceOut();
            return bRes;
        }

        /// <summary>
        /// Handle IFdtCommunicationEvent_OnDisconnectResponse
        /// </summary>
        /// <param name="bSuccess"></param>
        /// <param name="response"></param>
        /// <returns></returns>
        protected override bool HandleIFdtCommunicationEvent_OnDisconnectResponse(bool bSuccess, string response)
        {
            Tracer.TraceIn();

            // The base result is ignored; this handler always returns true after forwarding the
            // response.
            base.HandleIFdtCommunicationEvent_OnDisconnectResponse(bSuccess, response);
            
            if (m_CommProxyHandler != null)
            {
                m_CommProxyHandler.OnDisconnectResponse(response);
            }

            bool ret = true;
            Tracer.TraceOut();
            return ret;
        }

        /// <summary>
        /// OnTransactionResponse
        /// </summary>
        /// <param name="TInfo"></param>
        public override void OnTransactionResponse(BaseTransactionInfo TInfo)
        {
            Tracer.TraceIn();

            // The base class processes the response before the proxy handler sees it.
            base.OnTransactionResponse(TInfo);

            if (m_CommProxyHandler != null)
            {
                m_CommProxyHandler.OnTransactionResponse(TInfo);
            }

            Tracer.TraceOut();
        }

        /// <summary>
        /// HandleIDtmOnlineParameter_CancelAction
        /// </summary>
        /// <param name="invokeId"></param>
        /// <returns></returns>
        protected override bool HandleIDtmOnlineParameter_CancelAction(string invokeId)
        {
            Tracer.TraceIn();
            // Adds nothing beyond tracing; cancellation is left to the base class, and station
            // operations are not cancelled here.
            bool ret = base.HandleIDtmOnlineParameter_CancelAction(invokeId);
            Tracer.TraceOut();
            return ret;
        }

        /// <summary>
        /// HandleIDtmOnlineParameter_DownloadRequest 
        /// </summary>
        /// <param name="invokeId"></param>
        /// <param name="parameterPath"></param>
        /// <returns></returns>
        protected override bool HandleIDtmOnlineParameter_DownloadRequest(string invokeId, string parameterPath)
        {
            Tracer.TraceIn();

            var onlineOps = ((ModDtmMain)this.DTMModule).Station.QueryFdtInterface<IOnlineOperations>();
            // The id is stored before Download starts so OnlineOperationFinished can report the
            // result under it, even if the finish event arrives during the call.
            m_DownloadInvokeId = invokeId;
            onlineOps.Download();
            bool ret = true;

            Tracer.TraceOut();
            return ret;
        }

        /// <summary>
        /// HandleIDtmOnlineParameter_UploadRequest 
        /// </summary>
        /// <param name="invokeId"></param>
        /// <param name="parameterPath"></param>
        /// <returns></returns>
        protected override bool HandleIDtmOnlineParameter_UploadRequest(string invokeId, string parameterPath)
        {
            Tracer.TraceIn();

            var onlineOps = ((ModDtmMain)this.DTMModule).Station.QueryFdtInterface<IOnlineOperations>();
            // Same order as download: store the id first, then start the station operation.
            m_UploadInvokeId = invokeId;
            onlineOps.Upload();
            bool ret = true;

            Tracer.TraceOut();
            return ret;
        }

        #region Finished Events Handling
        private void OnlineOperationProgress(object sender, OnlineOperationProgressEventArgs e)
        {
            Tracer.TraceIn();
            // The station's percentage is passed through as a short, and true keeps the progress
            // display active.
            this.DTMModule.Events.OnProgress("", (short)(e.ProgressPercentage), true);
            Tracer.TraceOut();
        }
        private void OnlineOperationFinished(object sender, OnlineOperationFinishedEventArgs e)
        {
            Tracer.TraceIn();
            // Only Upload, Download and Identify finishes are reported; any other operation type,
            // such as Connect or Disconnect, falls through without an event.
            switch (e.Type)
            {
                case OnlineOperationType.Upload:
                    {
                        // Sending 100 with false closes the progress display before the finish
                        // event goes out.
                        this.DTMModule.Events.OnProgress("", 100, false);
                        this.DTMModule.Events.OnUploadFinished(this.m_UploadInvokeId, e.Successfull);
                        break;
                    }
                case OnlineOperationType.Download:
                    {
                        this.DTMModule.Events.OnProgress("", 100, false);
                        this.DTMModule.Events.OnDownloadFinished(this.m_DownloadInvokeId, e.Successfull);
                        break;
                    }
                case OnlineOperationType.Identify:
                    {
                        this.DTMModule.Events.OnProgress("", 100, false);
                        // An Identify not started by ScanRequest finds the id empty and is not
                        // reported. Clearing the id after reporting keeps a later Identify from
                        // being reported under the same id.
                        if (this.m_CreateSubTopologyIvokeId != "")
                        {
                            this.DTMModule.Events.OnInvokedFunctionFinished(this.m_CreateSubTopologyIvokeId, e.Successfull);
                            this.m_CreateSubTopologyIvokeId = "";
                        }
                        break;
                    }
            }
            Tracer.TraceOut();
        }
        #endregion
    }
}
