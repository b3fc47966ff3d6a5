// Stand-in for the DTM framework's DTM base classes (namespace CWGenericBase): CWBaseDTM implements the FDT interfaces
// the frame calls and hands each call to the overridable Handle... methods of the DTM, in the order an FDT frame
// makes them (Environment, InitNew or Load, SetLanguage, Config, SetCommunication, ..., PrepareToRelease). It keeps the
// parameters, the functions and the channels, and it asks the DTM's CheckLicense before it initializes: a DTM whose
// CheckLicense returns false stays uninitialized and refuses every further call. Written from the calls of the DTMs
// 034, 070 and 072.
using System;
using System.Collections;
using System.IO;
using System.Resources;
using System.Xml;
using CWBaseDefinitions;
using Jigfdt.Fdt100;

namespace CWGenericBase
{
    /// <summary>The frame saves and loads a DTM's data as a stream (COM IPersistStreamInit, reduced to .NET streams).</summary>
    public interface IPersistStreamInit
    {
        void Save(Stream stream);
        /// <summary>Initializes the DTM from saved data instead of IDtm.InitNew; false when the DTM refuses.</summary>
        bool Load(Stream stream);
    }

    public abstract class CWBaseDTM : IDtm, IDtmInformation, IDtmParameter, IDtmOnlineParameter, IDtmActiveXInformation,
        IDtmDocumentation, IFdtEvents, IPersistStreamInit
    {
        private const string DeviceNameKey = "_DtmDeviceName";
        private readonly ArrayList _channels = new ArrayList();
        private bool _licensed;
        private FunctionInfo _functions = new FunctionInfo();

        protected CWBaseDTM()
        {
            Tracer = new CWTracer();
            Configuration = new CWConfiguration();
            Parameter = new ParameterInfo();
            Events = new PacEvents(this);
            Topology = new PacTopology(this);
            ActiveX = new PacActiveX(this);
            Delegates = new PacDelegates();
            Functions = new PacFunctions();
            Resource = new PacResource();
            CurrentState = FDT_STATE.FDT_DEVICE_STATE_UNINITIALIZED;
        }

        public CWTracer Tracer { get; private set; }
        public CWConfiguration Configuration { get; private set; }
        public ParameterInfo Parameter { get; private set; }
        public PacEvents Events { get; private set; }
        public PacTopology Topology { get; private set; }
        public PacActiveX ActiveX { get; private set; }
        public PacDelegates Delegates { get; private set; }
        public PacFunctions Functions { get; private set; }
        public PacResource Resource { get; private set; }
        public CWBaseBusinessObject BOModule { get; private set; }
        public CWBaseComm CommModule { get; private set; }
        public ArrayList ChannelCollection { get { return _channels; } }
        public string SystemTag { get; private set; }
        public string DtmDeviceName { get; private set; }
        public FDT_STATE CurrentState { get; private set; }
        public int LanguageId { get; private set; }
        /// <summary>This instance may change the data set (the stand-in frame has one user, who holds the lock).</summary>
        public bool HasDatasetLock { get { return IsRunning; } }
        internal IFdtContainer Container { get; private set; }

        /// <summary>Licensed, initialized and not released.</summary>
        internal bool IsRunning
        {
            get { return _licensed && CurrentState != FDT_STATE.FDT_DEVICE_STATE_UNINITIALIZED && CurrentState != FDT_STATE.FDT_DEVICE_STATE_EMPTY && CurrentState != FDT_STATE.FDT_DEVICE_STATE_INACTIVE; }
        }

        /// <summary>Joins the DTM to its communication module and business object.</summary>
        protected bool InitializeComponents(CWBaseComm communication, CWBaseBusinessObject businessObject)
        {
            if (communication == null || businessObject == null)
                return false;
            CommModule = communication;
            BOModule = businessObject;
            communication.DTMModule = this;
            communication.BOModule = businessObject;
            businessObject.DTMModule = this;
            businessObject.CommModule = communication;
            return true;
        }

        protected abstract bool CheckLicense(string dtmDeviceName);
        protected abstract void UncheckLicense();

        protected virtual bool CalculateParameters(ref ParameterInfo parameterInfo)
        {
            return true;
        }

        protected virtual bool CalculateFunctions(ref FunctionInfo funcInfo)
        {
            return true;
        }

        protected virtual bool InitializeChannels(string deviceName)
        {
            return true;
        }

        protected void AddChannel(CWChannel channel)
        {
            _channels.Add(channel);
        }

        public CWChannel[] GetChannels()
        {
            return (CWChannel[])_channels.ToArray(typeof(CWChannel));
        }

        /// <summary>Releases the channels, the communication module and the business object, then the licence.</summary>
        protected virtual bool ReleaseComponents()
        {
            foreach (CWChannel channel in _channels)
                channel.Release();
            if (CommModule != null)
                CommModule.Release();
            if (BOModule != null)
                BOModule.Release();
            if (_licensed)
                UncheckLicense();
            _licensed = false;
            return true;
        }

        /// <summary>Recalculates parameters and functions; with <paramref name="notify"/> the frame is told the functions changed.</summary>
        public void RecalculateFunctions(bool notify)
        {
            var parameter = Parameter;
            CalculateParameters(ref parameter);
            var functions = new FunctionInfo();
            if (CalculateFunctions(ref functions))
                Functions.Current = _functions = functions;
            if (notify)
                Events.OnFunctionChanged();
        }

        /// <summary>Tells the frame the DTM's parameters changed.</summary>
        public void OnParameterChanged(bool notify)
        {
            if (notify)
                Events.OnParameterChanged();
        }

        internal void ChangeState(FDT_STATE state)
        {
            var old = CurrentState;
            CurrentState = state;
            Delegates.RaiseStateChanged(old, state);
            Events.OnStateChanged(state);
        }

        /// <summary>A plain documentation document of the DTM's exported variables.</summary>
        protected string CreateDocumentation(string deviceName, string path, DATASET dataSet)
        {
            return Parameter.ToXml(BOModule.ExportedVariables);
        }

        /// <summary>
        /// Steps one DTM down a chain: the first child below <paramref name="channelPath"/> becomes
        /// <paramref name="dtmSystemTag"/>, and its channel of the same name (else its first channel) the new channel path.
        /// </summary>
        protected bool GetChildChannelPath(ref string dtmSystemTag, ref string channelPath)
        {
            string[] children = null;
            if (!Topology.GetChildNodes(dtmSystemTag, channelPath, ref children) || children == null || children.Length == 0)
                return false;
            string child = children[0];
            var childDtm = Topology.GetDtmForSystemTag(child) as CWBaseDTM;
            Topology.ReleaseDtmForSystemTag(child);
            if (childDtm == null || childDtm._channels.Count == 0)
                return false;
            string channelName = channelPath.Substring(channelPath.LastIndexOf('/') + 1);
            CWChannel channel = null;
            foreach (CWChannel candidate in childDtm._channels)
                if (candidate.ChannelName == channelName)
                    channel = candidate;
            dtmSystemTag = child;
            channelPath = child + "/" + (channel ?? (CWChannel)childDtm._channels[0]).ChannelName;
            return true;
        }

        /// <summary>Checks the licence, then builds data set, channels, parameters and functions for the device type.</summary>
        private bool Initialize(string deviceName)
        {
            if (CurrentState != FDT_STATE.FDT_DEVICE_STATE_EMPTY && CurrentState != FDT_STATE.FDT_DEVICE_STATE_UNINITIALIZED)
                return false;
            _licensed = CheckLicense(deviceName);
            if (!_licensed)
                return false;
            DtmDeviceName = deviceName;
            BOModule.InitializeDataSet(deviceName);
            CommModule.Initialized();
            if (!InitializeChannels(deviceName))
                return false;
            ChangeState(FDT_STATE.FDT_DEVICE_STATE_RUN);
            RecalculateFunctions(false);
            return true;
        }

        #region IDtm
        public bool Environment(string systemTag, IFdtContainer container)
        {
            SystemTag = systemTag;
            Container = container;
            if (CurrentState == FDT_STATE.FDT_DEVICE_STATE_UNINITIALIZED)
                CurrentState = FDT_STATE.FDT_DEVICE_STATE_EMPTY;
            return true;
        }

        public bool InitNew(string deviceType)
        {
            return HandleIDtm_InitNew(deviceType);
        }

        public bool Config(string userInfo)
        {
            return IsRunning && HandleIDtm_Config(userInfo);
        }

        public bool SetLanguage(int languageId)
        {
            return IsRunning && HandleIDtm_SetLanguage(languageId);
        }

        public bool SetCommunication(IFdtCommunication communication)
        {
            return IsRunning && HandleIDtm_SetCommunication(communication);
        }

        public bool PrepareToReleaseCommunication()
        {
            return IsRunning && HandleIDtm_PrepareToReleaseCommunication();
        }

        public bool ReleaseCommunication()
        {
            return IsRunning && HandleIDtm_ReleaseCommunication();
        }

        public bool PrepareToRelease()
        {
            return HandleIDtm_PrepareToRelease();
        }

        public string GetFunctions(string operationState)
        {
            if (!IsRunning)
                return string.Empty;
            return DtmDescription.Write(FdtXml.Functions, w => _functions.Write(w));
        }

        public bool InvokeFunctionRequest(string invokeId, string functionCall)
        {
            if (!IsRunning)
                return false;
            return HandleIDtm_InvokeFunctionRequest(invokeId, ReadFunctionId(functionCall), functionCall);
        }

        private static int ReadFunctionId(string functionCall)
        {
            var document = new XmlDocument();
            document.LoadXml(functionCall);
            var node = document.SelectSingleNode("//@*[local-name()='functionId']");
            return node == null ? 0 : int.Parse(node.Value, System.Globalization.CultureInfo.InvariantCulture);
        }

        protected virtual bool HandleIDtm_InitNew(string deviceType)
        {
            return Initialize(deviceType);
        }

        protected virtual bool HandleIDtm_Config(string userInfo)
        {
            return true;
        }

        protected virtual bool HandleIDtm_SetLanguage(int languageId)
        {
            LanguageId = languageId;
            return true;
        }

        /// <summary>The communication module talks to the device through the parent's channel from now on.</summary>
        protected virtual bool HandleIDtm_SetCommunication(IFdtCommunication communication)
        {
            CommModule.ParentCommunication = communication;
            return true;
        }

        protected virtual bool HandleIDtm_PrepareToReleaseCommunication()
        {
            return true;
        }

        protected virtual bool HandleIDtm_ReleaseCommunication()
        {
            CommModule.ParentCommunication = null;
            return true;
        }

        protected virtual bool HandleIDtm_PrepareToRelease()
        {
            if (CurrentState == FDT_STATE.FDT_DEVICE_STATE_INACTIVE)
                return true;
            bool released = ReleaseComponents();
            ChangeState(FDT_STATE.FDT_DEVICE_STATE_INACTIVE);
            return released;
        }

        protected virtual bool HandleIDtm_InvokeFunctionRequest(string invokeId, long functionId, string functionCall)
        {
            return false;
        }
        #endregion

        #region IDtmInformation
        public string GetInformation(string protocolId)
        {
            var information = new InformationInfo();
            HandleIDtmInformation_GetInformation(ref information);
            return information.ToXml();
        }

        protected virtual void HandleIDtmInformation_GetInformation(ref InformationInfo dtmInfo)
        {
        }
        #endregion

        #region IDtmParameter
        public string GetParameters(string parameterPath)
        {
            string parameters = string.Empty;
            if (IsRunning && HandleIDtmParameter_GetParameters(parameterPath, ref parameters))
                return parameters;
            return string.Empty;
        }

        public bool SetParameters(string parameterPath, string xmlDocument)
        {
            return IsRunning && HandleIDtmParameter_SetParameters(parameterPath, xmlDocument);
        }

        /// <summary>The FDT parameter document of the DTM.</summary>
        protected virtual bool HandleIDtmParameter_GetParameters(string parameterPath, ref string parameters)
        {
            parameters = Parameter.ToXml(BOModule.ExportedVariables);
            return true;
        }

        /// <summary>Takes the exported variables of the document into the business object.</summary>
        protected virtual bool HandleIDtmParameter_SetParameters(string parameterPath, string fdtXmlDocument)
        {
            var seeker = new XmlSeeker(fdtXmlDocument);
            foreach (var variable in BOModule.ExportedVariables)
            {
                var node = seeker.SelectSingleNode("//fdt:DtmVariable[@name='" + variable.Name + "']/fdt:Value/fdt:Variant/fdt:StringData/@string");
                if (node != null)
                    variable.Value = node.Value;
            }
            return true;
        }
        #endregion

        #region IDtmOnlineParameter (handled by the communication module)
        public bool DownloadRequest(string invokeId, string parameterPath)
        {
            return IsRunning && CommModule.DownloadRequest(invokeId, parameterPath);
        }

        public bool UploadRequest(string invokeId, string parameterPath)
        {
            return IsRunning && CommModule.UploadRequest(invokeId, parameterPath);
        }

        public bool CancelAction(string invokeId)
        {
            return IsRunning && CommModule.CancelAction(invokeId);
        }
        #endregion

        #region IDtmActiveXInformation, IDtmDocumentation
        public string GetActiveXProgId(string functionCall)
        {
            string progId = string.Empty;
            return IsRunning && HandleIDtmActiveXInformation_GetActiveXProgId(functionCall, FunctionIdOf(functionCall), ref progId) ? progId : string.Empty;
        }

        public string GetActiveXGuid(string functionCall)
        {
            string guid = string.Empty;
            return IsRunning && HandleIDtmActiveXInformation_GetActiveXGuid(functionCall, FunctionIdOf(functionCall), ref guid) ? guid : string.Empty;
        }

        public string GetDocumentation(string functionCall)
        {
            string documentation = string.Empty;
            return IsRunning && HandleIDtmDocumentation_GetDocumentation(functionCall, FunctionIdOf(functionCall), ref documentation) ? documentation : string.Empty;
        }

        private static int FunctionIdOf(string functionCall)
        {
            return string.IsNullOrEmpty(functionCall) ? 0 : ReadFunctionId(functionCall);
        }

        protected virtual bool HandleIDtmActiveXInformation_GetActiveXProgId(string functionCall, int iFunctionId, ref string progId)
        {
            return false;
        }

        protected virtual bool HandleIDtmActiveXInformation_GetActiveXGuid(string functionCall, int iFunctionId, ref string guid)
        {
            return false;
        }

        protected virtual bool HandleIDtmDocumentation_GetDocumentation(string xmlFdtFunctionCall, int functionId, ref string xmlFdtDocumentation)
        {
            return false;
        }
        #endregion

        #region IFdtEvents
        public bool OnChildParameterChanged(string systemTag)
        {
            return IsRunning && HandleIFdtEvents_OnChildParameterChanged(systemTag);
        }

        protected virtual bool HandleIFdtEvents_OnChildParameterChanged(string systemTag)
        {
            return true;
        }
        #endregion

        #region IPersistStreamInit
        /// <summary>Writes the device name and the business object's persistent data as a .resx document.</summary>
        public void Save(Stream stream)
        {
            if (!IsRunning)
                throw new InvalidOperationException("The DTM is not initialized.");
            using (var buffer = new MemoryStream())
            {
                using (var writer = new ResXResourceWriter(buffer))
                {
                    writer.AddResource(DeviceNameKey, DtmDeviceName);
                    BOModule.SavePersistentData(writer);
                    writer.Generate();
                    buffer.WriteTo(stream);
                }
            }
        }

        public bool Load(Stream stream)
        {
            var data = new Hashtable();
            using (var reader = new ResXResourceReader(stream))
                foreach (DictionaryEntry entry in reader)
                    data[entry.Key] = entry.Value;
            if (!Initialize(data[DeviceNameKey] as string))
                return false;
            BOModule.LoadPersistentData(data);
            RecalculateFunctions(false);
            return true;
        }
        #endregion
    }

    public abstract class CWDeviceDTM : CWBaseDTM
    {
    }

    public abstract class CWCommDTM : CWBaseDTM
    {
    }

    public abstract class CWGatewayDTM : CWBaseDTM
    {
    }
}
