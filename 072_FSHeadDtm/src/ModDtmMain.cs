/*
 * Implements the head (CPU) device DTM that sits between an FDT frame's topology and an internal
 * station object. It reads the head-type module catalog to describe its channels, languages and
 * bus categories, then creates or loads the station once InitStation or a project load supplies
 * what it needs. From then on it mirrors module changes in both directions: station insert, remove
 * and move requests become topology child creation, deletion and slot renumbering, while children
 * added or removed by the frame are reported back to the station module list. Two pending lists
 * stop these changes from echoing back, and a counter stops tag-name write-back while the DTM
 * edits child parameters itself. COM registration functions add category keys and register
 * matching module types.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Reflection;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Threading;
using Jigfdt.Fdt100;
using Microsoft.Win32;
using CWGenericBase;
using CWBaseDefinitions;
using CDSDtmInterfaces;
using DTMCommon;
using FSModuleManager;
using FSInterfaces.V1.Dtm;
using FSInterfaces.V1.Station.Fdt;
using FSInterfaces.V1.Station.Fdt.Sdl;
using FSInterfaces.V1.Station.Fdt.Online;
using FSInterfaces.V1.Station.Fdt.ModuleList;
using FSInterfaces.V1.Station.Fdt.FdtFunctions;
using FSInterfaces.V1.Station.Fdt.FdtParameters;
using FSInterfaces.V1.Station.Fdt.Persistence;
using FSInterfaces.V1.Station.FlexiLink;
using FSInterfaces.V1.Station.Status;
using FSInterfaces.V1.Module.Atab;
using FSInterfaces.V1.Module.FdtCatalog;
using FSInterfaces.V1.Module.Versions;
using Dorreren.Interfaces.V1.Implementations.ModuleManager;
using FSInterfaces.V1_5_0.Dtm;
using FSInterfaces.V1_6_1.Station.Configuration;
using FSInterfaces.V1_9_0.Dtm;
using FSInterfaces.PrivateInterfaces.Fdt;
using FSInterfaces.PrivateInterfaces.Fdt.Online;
using FSInterfaces.PrivateInterfaces.Fdt.Persistence;
using FSInterfaces.PrivateInterfaces.Station.Status;
using BelteVex.FSStation.Station.Fdt;
using Norvatec.Nessy.Misc.Utils.Exceptions;
using Norvatec.Nessy.Misc.UIControls;
using Norvatec.Nessy.Misc.Utils.Extensions;
using ParameterInfo = CWGenericBase.ParameterInfo;
using ExceptionHandler = FSModuleDtm.ExceptionHandler;
using CToolFunctions = Norvatec.CommDtm.RK512CommDtm.CToolFunctions;

namespace FSHeadDtm
{
    [
        Guid("6440C0AF-C2ED-43CD-9E34-5837FAC720C9"),
        ProgId("NorvatecFSHeadDtm.ModDtmMain"),
        ComVisible(true),
        DebuggerDisplay("Type = {GetType().Name}, DtmDeviceName = {DtmDeviceName}, BusCategories = {_busCategories.Count}, Station = {Station}")
    ]
    public sealed partial class ModDtmMain : CWGatewayDTM, IDisposable, ICDSTopology, IDtmModuleList, IDtmFdtFunctions, IDtmFdtParameters, ICpuDtmEvents, IDtmSdlChainInfo, IHeadDtm2, IHeadDtm, System.IServiceProvider, IHeadDtmExtension
    {
        /// <summary>
        /// Shared logger; InitLog4Net attaches a file appender to the root repository only during
        /// COM registration.
        /// </summary>
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(typeof(ModDtmMain));
        /// <summary>
        /// Set by SetupImport; makes CreateStationImpl load stored station data through the project
        /// import interface instead of plain storage.
        /// </summary>
        private bool _doImport = false;
        /// <summary>
        /// Stays true until HandleIDtm_InitNew clears it, so a DTM that is never initialised as new
        /// counts as loaded from a project. While true, the station may be created without
        /// InitStation, HandleIDtm_Config posts the deferred parent and child creation, and the
        /// stored tag name is kept instead of the station's.
        /// </summary>
        private bool _isLoadingProject = true;
        /// <summary>
        /// Insert requests currently being turned into topology children. InsertDtmCore adds an
        /// entry just before CreateChild and removes it right after, so callbacks raised during
        /// creation (OnAddChild, InitializeNewChildDtm) find it and do not report the new child
        /// back to the station module list.
        /// </summary>
        private readonly List<InsertDtmInfo> _newModuleInfoList = new List<InsertDtmInfo>();
        /// <summary>
        /// Same role for removals: RemoveDtmCore holds the address here around DeleteChild, so
        /// OnRemoveChild and RemoveChildDtm recognise a removal the station asked for. Backplane
        /// entries hold the slot number, which is the channel address minus one.
        /// </summary>
        private readonly List<DtmAddress> _removeModuleInfoList = new List<DtmAddress>();

        /// <summary>
        /// Set only in the constructor; a non-empty value makes HandleIDtm_Config report the error
        /// and refuse configuration.
        /// </summary>
        private readonly string _stationInitializeError = "";
        /// <summary>
        /// DTM info list from the topology, fetched by CheckFrameDtmInfoListXml and searched by
        /// GetDevInfoStr. An empty answer is cached as empty, so it is requested again on the next
        /// insert.
        /// </summary>
        private string _frameDevicesXmlStream = "";
        /// <summary>
        /// XPath to the string value of one exported DTM variable; "%s" is replaced by the variable
        /// name exactly as passed in.
        /// </summary>
        private const string XpathDtmVariableString = "//x:FDT/x:DtmDevice/x:ExportedVariables/fdt:DtmVariables/fdt:DtmVariable[@name='%s']/fdt:Value/fdt:Variant/fdt:StringData/@string";
        private const string XpathFunctions = "//x:FDT/x:Functions";
        private const string DtmVendor = "Example Vendor";

        /// <summary>
        /// Letter passed in by InitStation. A non-null letter is one of the conditions that lets a
        /// new DTM create its station, and its value, or the default when null, goes into
        /// CreateStationInfo.
        /// </summary>
        private FlexiLinkLetter? _letter;

        /// <summary>
        /// System tags of non-backplane children still waiting for OnAfterLoaded.
        /// CollectCdsTopologyChilds fills it before a stored station is loaded, and the station's
        /// AfterChildrenLoaded is signalled once it is empty.
        /// </summary>
        private readonly List<string> _topologyChildsList = new List<string>();

        #region Device properties
        /// <summary>
        /// Created in the constructor together with _bo, handed to InitializeComponents and to each
        /// channel, and set to null after a successful Dispose.
        /// </summary>
        private DTMComm _communication = null;
        private DTMBO _bo = null;

        /// <summary>
        /// Last language passed to HandleIDtm_SetLanguage; zero means none has been set yet. It is
        /// forwarded to the station on each change and again when the station is created.
        /// </summary>
        private int _languageId = 0;

        private bool _disposed = false;
        /// <summary>
        /// These three lists stay null until one of the lazy properties calls
        /// InitializeDeviceProperties, which fills all three at once.
        /// </summary>
        private List<BusCategory> _busCategories = null;
        private List<int> _languages = null;
        private List<ChannelDescriptor> _channelDescriptions = null;

        /// <summary>
        /// Context captured in the constructor; InsertDtm uses it to run insertion synchronously on
        /// the thread that created the DTM.
        /// </summary>
        private readonly SynchronizationContext _syncContext;
        private bool _connectForScan = false;

        private string _userInfo = null;
        private string _scanXmlParameter = null;
        private IFlexiLinkOperations _flexiLinkOperations = null;
        private bool _isStationCreated = false;
        private IFdtCatalogInfo _fdtCatalogInfo = null;
        private ITagNameExchange _tagNameExchange = null;
        /// <summary>
        /// A counter rather than a flag, so nested operations (for example InsertDtm leading to
        /// InitializeNewChildDtm) keep suppression active until the outermost one ends. While it is
        /// non-zero, child parameter changes are not written back to the station as tag names.
        /// </summary>
        private int _dontSetModuleTagNamesInTheStation = 0;
        /// <summary>
        /// Online operations received once through InitFdtOnlineOperations; passed to the station
        /// when it exists or when it is built.
        /// </summary>
        private IFdtOnlineOperations _fdtOnlineOperations = null;
        /// <summary>
        /// Fills the bus category, language and channel lists from the catalog entry for this DTM:
        /// the entry flagged AsUninitialized when the device name is "Uninitialized", otherwise the
        /// first entry with the same FdtName. The lists are allocated before the catalog is read,
        /// so a failed load or a missing entry leaves them empty rather than null, and the lazy
        /// properties do not retry. Example: a catalog bus category of type Rs485Old becomes
        /// COMMTYPE.COMM_RS485, while any type other than the two old serial types becomes
        /// COMM_RESERVED.
        /// </summary>
        private void InitializeDeviceProperties()
        {
            _log.DebugFormat("Initializing device properties for DTM '{0}'.", DtmDeviceName);
            _busCategories = new List<BusCategory>();
            _channelDescriptions = new List<ChannelDescriptor>();
            _languages = new List<int>();

            IList<IFdtCatalogInfo> fdtCatalog = LoadFdtCatalogFromDirectoryStructure();

            if (fdtCatalog != null)
            {
                if (DtmDeviceName == "Uninitialized")
                {
                    foreach (IFdtCatalogInfo fdtCatalogInfo in fdtCatalog)
                    {
                        if (fdtCatalogInfo.AsUninitialized)
                        {
                            _fdtCatalogInfo = fdtCatalogInfo;
                            break;
                        }
                    }
                }
                else
                {
                    foreach (IFdtCatalogInfo fdtCatalogInfo in fdtCatalog)
                    {
                        if (fdtCatalogInfo.FdtName == DtmDeviceName)
                        {
                            _fdtCatalogInfo = fdtCatalogInfo;
                            break;
                        }
                    }
                }
                // If no catalog entry matched, _fdtCatalogInfo stays null, the lists remain empty,
                // and CalculateParameters later sets no icon.
                if (_fdtCatalogInfo != null)
                {
                    foreach (IFdtCatalogBusCategory busCategory in _fdtCatalogInfo.BusCategories)
                    {
                        COMMTYPE commType;
                        switch (busCategory.CommunicationType)
                        {
                            case CommunicationType.Rs232Old:
                                commType = COMMTYPE.COMM_RS232;
                                break;
                            case CommunicationType.Rs485Old:
                                commType = COMMTYPE.COMM_RS485;
                                break;
                            default:
                                commType = COMMTYPE.COMM_RESERVED;
                                break;
                        }
                        var bCat = new BusCategory(busCategory.Guid, busCategory.Name, commType);
                        _busCategories.Add(bCat);
                    }
                    foreach (int value in _fdtCatalogInfo.SupportedLanguages)
                    {
                        _languages.Add(value);
                    }
                    // Each channel gets a one-element bus category list built from its single
                    // catalog bus category, plus the catalog's backplane flag.
                    foreach (IFdtCatalogChannel channel in _fdtCatalogInfo.Channels)
                    {
                        var busCategories = new List<string>();
                        busCategories.Add(channel.BusCategory);

                        _channelDescriptions.Add(new ChannelDescriptor(channel.Name, busCategories, channel.IsBackplane));
                    }
                }
            }
        }

        /// <summary>
        /// Searches the directory of this assembly and all its subdirectories for module types.
        /// </summary>
        private static IList<IFdtCatalogInfo> LoadFdtCatalogFromDirectoryStructure()
        {
            return LoadFdtCatalog(new DirectoryModuleTypeFilter { Directory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), SearchRecursive = true });
        }

        /// <summary>
        /// Filters module types by one required bus category GUID; CreateStationImpl uses the
        /// result to gather the supported communication categories.
        /// </summary>
        private static IList<IFdtCatalogInfo> LoadFdtCatalogFromRK512BusCategory()
        {
            return LoadFdtCatalog(new RequiredBusCategoryModuleTypeFilter { NeededRequiredBusCategories = new[] { "B0B2042D-5382-43F7-AFE1-832C45A4102A" } });
        }

        /// <summary>
        /// Keeps only catalog entries marked IsHead. Any exception from the module manager or from
        /// reading an entry is swallowed and returned as null, which callers treat as having no
        /// catalog.
        /// </summary>
        private static IList<IFdtCatalogInfo> LoadFdtCatalog(IModuleTypeFilter filter)
        {
            try
            {
                _log.DebugFormat("Loading FDT catalog.");
                IList<IFdtModuleType> list = ModuleManager.GetModuleTypes(filter);
                var fdtCatalog = new List<IFdtCatalogInfo>();
                foreach (IFdtModuleType fdt in list)
                {
                    var catalogInfo = fdt.FdtCatalogInfo as IFdtCatalogInfo;
                    if (catalogInfo != null && catalogInfo.IsHead)
                    {
                        fdtCatalog.Add(catalogInfo);
                    }

                }

                return fdtCatalog;
            }
            catch
            {
                return null;
            }
        }

        internal IStation Station { get; private set; }
        
        /// <summary>
        /// Only the first non-null value is kept and later calls are ignored. If the station
        /// already exists it receives the interface now; otherwise CreateStationImpl passes it on
        /// when the station is built.
        /// </summary>
        public void InitFdtOnlineOperations(IFdtOnlineOperations fdtOnlineOperations)
        {
            if (_fdtOnlineOperations == null && fdtOnlineOperations != null)
            {
                _fdtOnlineOperations = fdtOnlineOperations;

                if (Station != null)
                {
                    Station.SetDtmInterface(_fdtOnlineOperations);
                }
            }
        }

        /// <summary>
        /// Lazy getter; the first access to any of the three list properties builds all of them.
        /// After Dispose the field is null again, so a later access rebuilds the lists from the
        /// catalog.
        /// </summary>
        internal List<BusCategory> BusCategoryArray
        {
            get
            {
                if (_busCategories == null)
                {
                    InitializeDeviceProperties();
                }

                return _busCategories;
            }
        }

        internal List<int> LanguageArray
        {
            get
            {
                if (_languages == null)
                {
                    InitializeDeviceProperties();
                }

                return _languages;
            }
        }

        internal List<ChannelDescriptor> ChannelDescriptionArray
        {
            get
            {
                if (_channelDescriptions == null)
                {
                    InitializeDeviceProperties();
                }

                return _channelDescriptions;
            }
        }

        internal bool ConnectForScan
        {
            get
            {
                return _connectForScan;
            }
        }

        /// <summary>
        /// Returns the version information of the device DTM as string.
        /// </summary>
        private string DtmVersion
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        /// <summary>
        /// Returns the build date and time.
        /// </summary>
        private DateTime DtmDateTime
        {
            get
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                // Any exception while reading the assembly file's time falls back to the constant
                // DTMConsts.CDEV_DATE.
                try
                {
                    // build date and time is the last write time of the assembly
                    var fileInfo = new FileInfo(assembly.Location);
                    return fileInfo.LastWriteTime;
                }
                catch (Exception)
                {
                    return DTMConsts.CDEV_DATE;
                }
            }
        }
        #endregion Device properties

        /// <summary>
        /// Read Only property from FDT_FPA
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                // True whenever the base class reports that no dataset lock is held.
                return !HasDatasetLock;
            }
        }

        /// <summary>
        /// The tag name is stored as item 9 of the DS_REVAL dataset of the business object. The
        /// getter returns an empty string when no BOModule exists; the setter writes without that
        /// check.
        /// </summary>
        private string TagName
        {
            get
            {
                if (BOModule != null)
                {
                    return BOModule.GetObject(CWBaseDefinitions.DATASET.DS_REVAL, 9).String;
                }
                return string.Empty;
            }

            set
            {
                BOModule.WriteValue(CWBaseDefinitions.DATASET.DS_REVAL, 9, value);
            }
        }

        /// <summary>
        /// Takes effect only if called before the station is created, because only
        /// CreateStationImpl reads _doImport.
        /// </summary>
        public void SetupImport()
        {
            _doImport = true;
        }

        #region Methods to set/query communication parameters & dtm infos
        /// <summary>
        /// Changes one exported variable in a child's FDT parameter document. It fetches the child
        /// DTM and releases it at once, reads the "FDT" parameters, rewrites the matching
        /// StringData attribute and writes the whole document back. Nothing changes if the child is
        /// not an IDtmParameter, returns an empty document or lacks the variable, and the variable
        /// is never added. InsertDtmCore and InitializeNewChildDtm use this to set
        /// "CDSScanParameter".
        /// </summary>
        internal void SetChildParameter(string childsystemtag, string parname, string pardata)
        {
            var dtmParameter = Topology.GetDtmForSystemTag(childsystemtag) as IDtmParameter;
            if (dtmParameter != null)
            {
                Topology.ReleaseDtmForSystemTag(childsystemtag);

                string parameters = dtmParameter.GetParameters("FDT");
                if (parameters != "")
                {
                    var pardoc = new XmlDocument();
                    pardoc.LoadXml(parameters);
                    var nsmnge = new XmlNamespaceManager(pardoc.NameTable);
                    BaseFunctions.InitializeXMLNSManager(ref nsmnge, pardoc.DocumentElement, "x");
                    var attr = pardoc.SelectSingleNode(XpathDtmVariableString.Replace("%s", parname), nsmnge) as XmlAttribute;
                    if (attr != null)
                    {
                        attr.Value = pardata;
                        dtmParameter.SetParameters("FDT", pardoc.OuterXml);
                    }
                }
            }
        }

        /// <summary>
        /// Looks up a pending insert by device name. An address above zero must also match the
        /// channel address, while zero or less accepts any address; InitializeNewChildDtm relies on
        /// that because it does not know the address. Example: with a pending entry ("X" at channel
        /// address 2), a query for ("X", 0) finds it and ("X", 3) does not. Returns null after
        /// disposal.
        /// </summary>
        internal InsertDtmInfo? GetQueryInsertModuleDtmInfo(string devicename, int address)
        {
            if (!_disposed)
            {
                for (int index = 0; index < _newModuleInfoList.Count; index++)
                {
                    InsertDtmInfo info = _newModuleInfoList[index];
                    if (address > 0)
                    {
                        if (info.InsertAddress.ChannelAddress != address)
                            continue;
                    }
                    if ((info.FdtName == devicename))
                    {
                        return info;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Looks up a pending removal by channel address only, ignoring the channel name; returns
        /// null after disposal.
        /// </summary>
        internal DtmAddress? GetQueryRemoveModuleDtmInfo(int address)
        {
            if (!_disposed)
            {
                for (int index = 0; index < _removeModuleInfoList.Count; index++)
                {
                    DtmAddress info = _removeModuleInfoList[index];
                    if (info.ChannelAddress == address)
                    {
                        return info;
                    }
                }
            }
            return null;
        }
        #endregion

        #region CTor, Dtor, COMRegistration methods

        /// <summary>
        /// Constructor for the device DTM
        /// </summary>
        public ModDtmMain()
        {
            // Errors are never thrown out of the constructor: a failed InitializeComponents or any
            // exception is stored in _stationInitializeError and reported later by
            // HandleIDtm_Config.
            Tracer.TraceIn();

            try
            {
                // If the DTM is created on a thread without a synchronization context, this stays
                // null and InsertDtm has no context to send to.
                _syncContext = SynchronizationContext.Current;

                // update base class settings
                Configuration.ExportMode = CWBaseDefinitions.EXPORT.EXPORT_AS_LIST;
                Configuration.OnlineValidationState = false;

                // create subclassed parent class application data objects
                _communication = new DTMComm();
                _bo = new DTMBO();

                // init components with parent management objects and setting of parent class properties
                if (!InitializeComponents(_communication, _bo))
                {
                    // fatal error when initializing all
                    _stationInitializeError = "Environment could not be initialized!";
                }
            }
            catch (Exception exc)
            {
                _stationInitializeError = exc.Message;
            }

            Tracer.TraceOut();
        }
        /// <summary>
        /// The finalizer path only drops references through Dispose(false); exceptions are
        /// swallowed so none escapes a finalizer.
        /// </summary>
        ~ModDtmMain()
        {
            try
            {
                Dispose(false);
            }
            catch
            {
            }
        }

        #region IDisposable Members
        /// <summary>
        /// _disposed is set before the real work, so a second call does nothing even if the first
        /// one failed. Finalization is suppressed only when Dispose(true) reports success;
        /// otherwise the finalizer still runs later.
        /// </summary>
        public void Dispose()
        {
            if (!_disposed)
            {
                _disposed = true;
                if (Dispose(true))
                {
                    GC.SuppressFinalize(this);
                }
            }
        }

        /// <summary>
        /// With disposing true it clears the pending lists, disposes communication, detaches the
        /// station event handlers, marks the station as closing, unregisters it from FlexiLink,
        /// disposes the station and then the business object. Any exception goes to
        /// ExceptionHandler, leaves the references in place and returns false. The finalizer path
        /// touches no managed objects and only drops references.
        /// </summary>
        private bool Dispose(bool disposing)
        {
            var disposed = false;

            if (disposing)
            {
                try
                {
                    _removeModuleInfoList.Clear();
                    _newModuleInfoList.Clear();

                    _communication.Dispose();
                    if (Station != null)
                    {
                        Station.QueryFdtInterface<IStationFdtFunctions>().FdtFunctionsChanged -= StationFdtFunctionsChanged;

                        // Only a station whose status object also implements IStationInternStatus
                        // gets the closing flag, and it is set before the station is unregistered
                        // and disposed.
                        var internStatus = Station.QueryFdtInterface<IStationStatus>() as IStationInternStatus;
                        if (internStatus != null)
                        {
                            internStatus.IsClosing = true;
                        }
                        if (_flexiLinkOperations != null)
                        {
                            _flexiLinkOperations.UnregisterStation(Station);
                        }

                        if (_tagNameExchange != null)
                        {
                            _tagNameExchange.TagNamesChanged -= TagNameExchange_TagNamesChanged;
                        }

                        Station.QueryFdtInterface<IStationProject>().IsDirtyChanged -= UpdateIsDirty;

                        Station.Dispose();
                    }
                    _bo.Dispose();

                    disposed = true;
                }
                catch (Exception e)
                {
                    ExceptionHandler.Handle(Tracer, TRACE_MODULE.TRACE_DTM, e);
                }
            }
            else
            {
                disposed = true;
            }

            if (disposed)
            {
                _communication = null;
                _bo = null;

                _busCategories = null;
                _channelDescriptions = null;
                _languages = null;
                _fdtCatalogInfo = null;

                Station = null;
            }
            return disposed;
        }
        #endregion

        #region Registration methods
        /// <summary>
        /// Writes the current time in invariant culture and this class's CLSID under the
        /// machine-wide DTMCatalogUpdates key. Writing below LocalMachine needs administrative
        /// rights; otherwise CreateSubKey throws and registration fails.
        /// </summary>
        private static void UpdateFdtCatalogUpdatesFlags()
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\FDT\DTMCatalogUpdates"))
            {
                key.SetValue("ModificationComment", DateTime.Now.ToString(CultureInfo.InvariantCulture));
                key.SetValue("ModificationFlag", "6440C0AF-C2ED-43CD-9E34-5837FAC720C9");
            }
        }

        /// <summary>
        /// Function performs all registration operations when DTM dll is registered under COM
        /// </summary>
        [ComRegisterFunction]
        public static void RegisterClass(string key)
        {
            // Logging is set up first so the registration steps go to the log file. Any failure is
            // logged and rethrown, so COM registration itself fails.
            try
            {
                InitLog4Net();
                RegisterClassCore();
            }
            catch (Exception e)
            {
                ExceptionHandler.Handle(null, TRACE_MODULE.TRACE_DTM, e, "Error registering the Head DTM.");
                throw;
            }
        }

        /// <summary>
        /// Adds a file appender in the user's temp folder that appends rather than overwrites, and
        /// sets the root level to Info, so the DebugFormat calls elsewhere in this class are not
        /// written.
        /// </summary>
        private static void InitLog4Net()
        {
            // setup a log file to generate log messages during DTM registration
            var hierarchy = (log4net.Repository.Hierarchy.Hierarchy)log4net.LogManager.GetRepository();
            var patternLayout = new log4net.Layout.PatternLayout();
            patternLayout.ConversionPattern = "%date [%thread] %-5level %C{1}.%M() - %message%newline";
            patternLayout.ActivateOptions();
            var roller = new log4net.Appender.FileAppender();
            roller.AppendToFile = true;
            roller.File = Path.Combine(Path.GetTempPath(), @"GarbeDor.Registration.log");
            roller.Layout = patternLayout;
            roller.ActivateOptions();

            hierarchy.Root.AddAppender(roller);
            hierarchy.Root.Level = log4net.Core.Level.Info;
            hierarchy.Configured = true;
        }

        /// <summary>
        /// Creates the two implemented-category subkeys only if this class's category key already
        /// exists, refreshes the catalog update flag, and then registers every module type below
        /// the assembly directory that requires the same bus category used by
        /// LoadFdtCatalogFromRK512BusCategory. The trace handler is attached only around the module
        /// manager call and is always removed in the finally block.
        /// </summary>
        private static void RegisterClassCore()
        {
            _log.Info("==============================================================");
            _log.Info("Register Head (CPU) DTM...");
            // register DTM in implemented categories 
            using (RegistryKey categories = Registry.ClassesRoot.OpenSubKey(@"CLSID\{6440C0AF-C2ED-43CD-9E34-5837FAC720C9}\Implemented Categories", true))
            {
                // dynamic data
                if (categories != null)
                {
                    categories.CreateSubKey("{036D1490-387B-11D4-86E1-00E0987270B9}");
                    // Interlink device
                    categories.CreateSubKey("{15E5ED7E-7D14-4E1C-9F83-C5C07730153F}");
                }
            }

            UpdateFdtCatalogUpdatesFlags();

            try
            {
                ModuleManager.WriteTraceMessage += ExceptionHandler.Log;

                // register DTM 
                var strategy
                    = new RequiredBusCategoryRegistrationStrategy
                    {
                        Directory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                        NeededRequiredBusCategories = new[] { "B0B2042D-5382-43F7-AFE1-832C45A4102A" },
                        SearchRecursive = true
                    };

                ModuleManager.RegisterModuleTypes(strategy);
            }
            finally
            {
                _log.Info("Register Head (CPU) DTM ended");
                ModuleManager.WriteTraceMessage -= ExceptionHandler.Log;
            }
        }

        /// <summary>
        /// Function performs all registration operations when DTM dll is unregistered under COM
        /// </summary>
        [ComUnregisterFunction()]
        static private void UnregisterClass(string key)
        {
            try
            {
                // Unlike RegisterClass, no log file is set up here, so messages go only to
                // whatever log4net configuration already exists.
                UnregisterClassCore();
            }
            catch (Exception e)
            {
                ExceptionHandler.Handle(null, TRACE_MODULE.TRACE_DTM, e, "Error unregistering the Head DTM.");
                throw;
            }
        }

        /// <summary>
        /// Counterpart of RegisterClassCore. DeleteSubKey is called with throwOnMissingSubKey set
        /// to false, so a partly registered class can still be unregistered.
        /// </summary>
        private static void UnregisterClassCore()
        {
            // remove DTM from implemented categories 
            using (RegistryKey categories = Registry.ClassesRoot.OpenSubKey(@"CLSID\{6440C0AF-C2ED-43CD-9E34-5837FAC720C9}\Implemented Categories", true))
            {
                if (categories != null)
                {
                    categories.DeleteSubKey("{036D1490-387B-11D4-86E1-00E0987270B9}", false);
                    // Interlink device
                    categories.DeleteSubKey("{15E5ED7E-7D14-4E1C-9F83-C5C07730153F}", false);
                }
            }

            UpdateFdtCatalogUpdatesFlags();

            try
            {
                ModuleManager.WriteTraceMessage += ExceptionHandler.Log;

                // unregister DTM 
                var strategy
                    = new RequiredBusCategoryRegistrationStrategy
                    {
                        Directory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                        NeededRequiredBusCategories = new[] { "B0B2042D-5382-43F7-AFE1-832C45A4102A" },
                        SearchRecursive = true
                    };

                ModuleManager.UnregisterModuleTypes(strategy);
            }
            finally
            {
                ModuleManager.WriteTraceMessage -= ExceptionHandler.Log;
            }
        }

        /// <summary>
        /// Overwrite the parent method, add DTM instace specific code
        /// </summary>
        /// <returns></returns>
        protected override bool ReleaseComponents()
        {
            // clean up device DTM instance objects
            Dispose();

            // call parent function
            return base.ReleaseComponents();
        }

        #endregion
        #endregion

        /// <summary>
        /// Calculate the parameters of a device DTM. This operation is called automatically during the initialization phase of a DTM.
        /// </summary>
        /// <param name="parameterInfo">contains comm address, and language/commtype needed for device type catalog</param>
        /// <returns>TRUE/FALSE</returns>
        protected override Boolean CalculateParameters(ref ParameterInfo parameterInfo)
        {
            // Reports this DTM's identity, its catalog languages (English when the catalog lists
            // none), its bus categories, the bus address from the communication object, the
            // current tag name and, when a catalog entry was matched, its icon. Always returns
            // true.
            Tracer.TraceIn();

            parameterInfo.Initialize(
                    DtmDeviceName,
                    DtmVendor,
                    CWBaseDefinitions.DTMACCESS.DTMMNGR_WRITE_READ,
                    DtmVersion,
                    DtmDateTime);

            // languages
            List<int> languageArray = LanguageArray;
            if (languageArray.Count > 0)
            {
                foreach (int value in languageArray)
                {
                    // Languages are stored as integers and passed in decimal string form, so 1031
                    // becomes "1031".
                    parameterInfo.AddLanguage(Convert.ToString(value));
                }
            }
            else
            {
                // English
                parameterInfo.AddLanguage(CWBaseDefinitions.LANGUAGE_ID.LANGUAGE_EN);
            }

            // bus categories
            List<BusCategory> busCategoryArray = BusCategoryArray;
            
            if (busCategoryArray != null)
            {
                foreach (BusCategory busCategory in busCategoryArray)
                {
                    parameterInfo.AddBusCategory(busCategory.BusGuid, busCategory.BusName, busCategory.CommType);
                }
            }

            // set a proper bus address if defined in the communication project
            parameterInfo.SetAddress(Convert.ToString(_communication.BusAddress).PadLeft(1, '0'));

            parameterInfo.Tag = TagName;

            if (_fdtCatalogInfo != null)
            {
                parameterInfo.SetIcon(_fdtCatalogInfo.Icon);
            }

            Boolean retVal = true;

            Tracer.TraceOut();

            return retVal;
        }

        /// <summary>
        /// Initializes the channels of a DTM. This operation is called automatically during the initialization phase of a DTM.
        /// </summary>
        /// <param name="deviceName">name of the DTM base instance</param>
        /// <returns>TRUE/FALSE</returns>
        protected override bool InitializeChannels(string deviceName)
        {
            // Creates one DTMChannel per catalog channel, all sharing the same communication and
            // business objects. The backplane flag of each channel decides how its children are
            // addressed everywhere else in this class.
            _log.DebugFormat("Initializing channels for DTM '{0}'...", deviceName);

            Tracer.TraceIn();

            List<ChannelDescriptor> channelStore = ChannelDescriptionArray;

            if (channelStore != null)
            {
                foreach (ChannelDescriptor item in channelStore)
                {
                    AddChannel(new DTMChannel(item.ChannelName, this, _communication, _bo, item.IsBackplane, item.ChannelCommCategories.ToArray()));
                }
            }

            Boolean retVal = true;
            Tracer.TraceOut();

            _log.DebugFormat("Initializing channels for DTM '{0}' finished.", deviceName);

            return retVal;
        }

        /// <summary>
        /// Calculates the variants offered by a device DTM. This operation is called automatically during the initialization phase of a DTM.
        /// </summary>
        /// <param name="funcInfo"></param>
        /// <returns>TRUE/FALSE</returns>
        protected override bool CalculateFunctions(ref CWBaseDefinitions.FunctionInfo funcInfo)
        {
            // Publishes the station's current function list to the base class. Standard functions
            // are mapped by label to an application id, with OFF_CONFIG for any unknown label, and
            // every other function becomes a user function with or without a UI. Before the
            // station exists nothing is added; RecalculateFunctions(true) runs this again whenever
            // the station's list changes.
            Tracer.TraceIn();

            // add user defined operations/activeX calls which possibly have been retrieved from the device types
            IList<FdtFunctionInfo> fdtFunctions = null;
            if (Station != null)
            {
                fdtFunctions = Station.QueryFdtInterface<IStationFdtFunctions>().FdtFunctions;
            }

            if (fdtFunctions != null)
            {
                foreach (FdtFunctionInfo fdtFunction in fdtFunctions)
                {
                    if (fdtFunction.IsStandardFunction)
                    {
                        CWBaseDefinitions.APPLIDS apps;
                        switch (fdtFunction.Label)
                        {
                            case "fdtAdjustSetValue":
                                apps = CWBaseDefinitions.APPLIDS.OFF_ADJUST;
                                break;
                            case "fdtAssetManagement":
                                apps = CWBaseDefinitions.APPLIDS.OFF_ASSETMGMT;
                                break;
                            case "fdtAuditTrail":
                                apps = CWBaseDefinitions.APPLIDS.OFF_AUDITTR;
                                break;
                            case "fdtDiagnosis":
                                apps = CWBaseDefinitions.APPLIDS.OFF_DIAG;
                                break;
                            case "fdtForce":
                                apps = CWBaseDefinitions.APPLIDS.OFF_FORCE;
                                break;
                            case "fdtManagement":
                                apps = CWBaseDefinitions.APPLIDS.OFF_MGMT;
                                break;
                            case "fdtObserve":
                                apps = CWBaseDefinitions.APPLIDS.OFF_OBSERVE;
                                break;
                            case "fdtOfflineCompare":
                                apps = CWBaseDefinitions.APPLIDS.OFF_OFCMP;
                                break;
                            case "fdtOfflineParameterize":
                                apps = CWBaseDefinitions.APPLIDS.OFF_OFPRM;
                                break;
                            case "fdtOnlineCompare":
                                apps = CWBaseDefinitions.APPLIDS.OFF_ONCMP;
                                break;
                            case "fdtOnlineParameterize":
                                apps = CWBaseDefinitions.APPLIDS.OFF_ONPRM;
                                break;
                            case "fdtConfiguration":
                                apps = CWBaseDefinitions.APPLIDS.OFF_CONFIG;
                                break;
                            default:
                                apps = CWBaseDefinitions.APPLIDS.OFF_CONFIG;
                                break;
                        }

                        // Enabled functions are added as openable and disabled ones as disabled,
                        // so disabled functions still appear in the list.
                        funcInfo.AddStandardFunction(apps,
                                                      "",
                                                      "",
                                                      fdtFunction.FunctionId,
                                                      fdtFunction.Enabled ?
                                                      CWBaseDefinitions.STATUS.STATUS_OPENABLE : CWBaseDefinitions.STATUS.STATUS_DISABLED,
                                                      "",
                                                      "",
                                                      CWBaseDefinitions.DATASET.DS_REVAL);
                    }
                    else
                    {
                        funcInfo.AddUserFunction(fdtFunction.Label,
                                                 "",
                                                  "",
                                                  fdtFunction.FunctionId,
                                                  fdtFunction.Enabled ?
                                                  CWBaseDefinitions.STATUS.STATUS_OPENABLE : CWBaseDefinitions.STATUS.STATUS_DISABLED,
                                                  (fdtFunction.HasUI) ? CWBaseDefinitions.FEATURE.HASUI : CWBaseDefinitions.FEATURE.NOUI,
                                                 "",
                                                 "",
                                                  CWBaseDefinitions.DATASET.DS_REVAL
                                                  );
                    }
                }
            }

            Boolean retVal = true;
            Tracer.TraceOut();

            return retVal;
        }

        protected override bool CheckLicense(string dtmDeviceName)
        {
            // The license check always passes, and UncheckLicense does nothing but trace.
            Tracer.TraceIn();

            bool retVal = true;

            Tracer.TraceOut();
            return retVal;
        }

        protected override void UncheckLicense()
        {
            Tracer.TraceIn();

            Tracer.TraceOut();
        }

        #region CWBaseDTM Component Overrides
        protected override bool HandleIDtm_InitNew(string deviceType)
        {
            Tracer.TraceIn();

            // Cleared before the base call, so anything reached from base initialisation already
            // sees this DTM as new rather than loaded.
            _isLoadingProject = false;
            bool retVal = base.HandleIDtm_InitNew(deviceType);

            Tracer.TraceOut();
            return retVal;
        }

        protected override bool HandleIDtm_Config(string userInfo)
        {
            // Configuration fails without calling the base when the constructor recorded an error.
            // User info is kept only on success, so CreateStationImpl can pass it to the station.
            var stationInitialized = false;
            Tracer.TraceIn();



            UIContext.FixMessageLoopProblem();

            // check if configuration is possible, i.e. all has been initialized in the DTM constructor
            if (_stationInitializeError != "")
            {
                // fatal error if first initialization failed
                Events.OnErrorMessage("Error initilizing device <" + DtmDeviceName +
                                       ">\nError: " + _stationInitializeError);
            }
            else
            {
                stationInitialized = base.HandleIDtm_Config(userInfo);
                if (stationInitialized)
                {
                    _userInfo = userInfo;
                }
            }

            // For DTMs restored from a project, station creation is deferred to the UI context:
            // the posted callback gets the FlexiLink service from the parent DTM, builds the
            // station and then forces every child DTM to be instantiated. This is posted even when
            // configuration failed.
            if (_isLoadingProject)
            {
                // If the user switches from an old project as the CPU to a new project using FSD (e.g. FSD 1.4), everything will be fine.
                // But when the user switches back to the old version, the call topology.GetDtmForSystemTag will fail in case there exist
                // any bricks in the scope of the CPU.
                UIContext.Post(EnforceParentAndChildDtmCreation);
            }

            Tracer.TraceOut();
            return stationInitialized;
        }

        /// <summary>
        /// Returns null when no scan parameter was given; malformed XML makes LoadXml throw.
        /// </summary>
        internal XmlDocument GetScanParameterXmlDoc()
        {
            if (string.IsNullOrEmpty(_scanXmlParameter))
            {
                return null;
            }

            var xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(_scanXmlParameter);
            return xmlDoc;
        }

        internal void FillScanBlockData(ScanInstanceArgs args)
        {
            XmlDocument xmlDoc = GetScanParameterXmlDoc();
            if (xmlDoc == null)
            {
                return;
            }

            FillScanBlockData(xmlDoc, args);
        }

        /// <summary>
        /// Reads each RK512BlockData element under RK512Device and stores its decoded bytes under
        /// its blockId. A missing blockId counts as 0 and a missing blockData as an empty string,
        /// while a non-numeric blockId makes int.Parse throw. CreateStationImpl creates an instance
        /// from these blocks only when at least one was found.
        /// </summary>
        internal static void FillScanBlockData(XmlDocument xmlDoc, ScanInstanceArgs args)
        {
            if (xmlDoc == null || xmlDoc.DocumentElement == null)
            {
                return;
            }

            var namespaceManager = new XmlNamespaceManager(xmlDoc.NameTable);
            namespaceManager.AddNamespace(string.Empty, "x-schema:DTMTopologyScanSchema.xml");
            namespaceManager.AddNamespace("fdtRK512", "x-schema:DTMRK512DeviceSchema.xml");

            XmlNodeList blockDataNodeList = xmlDoc.DocumentElement.SelectNodes("fdtRK512:RK512Device/fdtRK512:RK512BlockData", namespaceManager);
            if (blockDataNodeList != null)
            {
                foreach (XmlNode node in blockDataNodeList)
                {
                    int blockId = int.Parse((node as XmlElement).GetXmlAttributeValue("blockId", "0"));

                    byte[] blockData = Norvatec.RK512Utilities.RK512XmlCoder.BlockData2Array((node as XmlElement).GetXmlAttributeValue("blockData", ""));
                    args.BlockContents[blockId] = blockData;
                }
            }
        }

        /// <summary>
        /// Fetches the parent DTM through the topology and releases the reference at once; the
        /// caller only tests the returned object for a service interface.
        /// </summary>
        private IDtm GetParentDtm()
        {
            string systemTag = GetParentDtmSystemTag();
            if (!string.IsNullOrEmpty(systemTag))
            {
                IDtm retVal = Topology.GetDtmForSystemTag(systemTag);
                Topology.ReleaseDtmForSystemTag(systemTag);
                return retVal;
            }
            return null;
        }

        private string GetParentDtmSystemTag()
        {
            var parentSystemTag = string.Empty;
            string[] parentChannels = null;
            // Returns null when the topology reports no parent for this DTM's system tag.
            if (Topology.GetParentNodes(SystemTag, ref parentSystemTag, ref parentChannels))
            {
                return parentSystemTag;
            }
            return null;
        }

        /// <summary>
        /// Finds which of this DTM's channels lists the given child directly, or returns null when
        /// none does. Each channel path is this DTM's system tag, "/", then the channel name, so
        /// tag "T" with channel "C" gives "T/C".
        /// </summary>
        private string GetChannelName(string childSystemTag)
        {
            foreach (ChannelDescriptor channelDescription in ChannelDescriptionArray)
            {
                string[] childSystemTags = null;
                var channelPath = SystemTag + "/" + channelDescription.ChannelName;
                if (Topology.GetChildNodes(SystemTag, channelPath, ref childSystemTags))
                {
                    if (childSystemTags != null && Array.IndexOf(childSystemTags, childSystemTag) != -1)
                    {
                        return channelDescription.ChannelName;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Records every direct child of the non-backplane channels before a stored station is
        /// loaded, so OnAfterLoaded can tick them off and CheckChildrenLoaded can tell when the
        /// last one has loaded. Backplane children are not tracked.
        /// </summary>
        private void CollectCdsTopologyChilds()
        {
            foreach (DTMChannel channel in ChannelCollection)
            {
                var desc = GetChannelDescription(channel.ChannelName);
                if (desc != null && !desc.IsBackplane)
                {
                    string[] childSystemTags = null;
                    Topology.GetChildNodes(SystemTag, SystemTag + "/" + channel.ChannelName, ref childSystemTags);
                    _topologyChildsList.AddRange(childSystemTags);
                }
            }
        }

        protected override bool HandleIDtm_SetCommunication(IFdtCommunication communication)
        {
            bool retVal = false;
            Tracer.TraceIn();

            // The communication object is set up only if the base accepted the interface;
            // otherwise false is returned.
            retVal = base.HandleIDtm_SetCommunication(communication);
            if (retVal)
            {
                retVal = _communication.SetCommunication();
            }

            Tracer.TraceOut();
            return retVal;
        }

        protected override bool HandleIDtm_PrepareToReleaseCommunication()
        {
            bool retVal = false;
            Tracer.TraceIn();

            // The communication object is asked to prepare only if the base agreed to release
            // communication.
            retVal = base.HandleIDtm_PrepareToReleaseCommunication();
            if (retVal)
            {
                retVal = _communication.PrepareReleaseCommunication();
            }

            Tracer.TraceOut();
            return retVal;
        }

        protected override bool HandleIDtm_SetLanguage(int languageId)
        {
            bool retVal = false;
            Tracer.TraceIn();

            retVal = base.HandleIDtm_SetLanguage(languageId);

            // the device DTM has instance language W/O including message file
            if (_languageId == 0)
            {
                retVal = base.HandleIDtm_SetLanguage(languageId);
            }
            // The new id is stored and forwarded to an existing station; a station created later
            // receives it in CreateStationImpl.
            _languageId = languageId;

            if (Station != null)
            {
                Station.QueryFdtInterface<IStationMisc>().SetLanguage(_languageId);
            }

            Tracer.TraceOut();
            return retVal;
        }

        protected override bool HandleIDtm_InvokeFunctionRequest(
              String invokeId,
              Int64 functionId,
              String functionCall)
        {
            bool retVal = false;
            Tracer.TraceIn();

            // Only function id 200, the scan, is handled; every other id returns false.
            if (functionId == 200)
            {
                // scan operation
                // changes valid for all dtm_instances of this dtm
                retVal = _communication.ScanRequest(invokeId);
            }

            Tracer.TraceOut();
            return retVal;
        }
        #endregion

        #region CDS FDT interface

        #region Events coming from base class

        protected override bool HandleIFdtEvents_OnChildParameterChanged(string systemTag)
        {
            // A child's parameter change is pushed to the station as a tag name only when no
            // operation of this DTM that changes children is running (counter zero). The change
            // event for listeners is raised either way, and the result is always true.
            if (_dontSetModuleTagNamesInTheStation == 0)
            {
                UpdateModuleDtmTagNameInStation(systemTag);
            }
            NotifyChildParameterChanged(systemTag);
            return true;
        }

        private void NotifyChildParameterChanged(string systemTag)
        {
            DtmAddress? dtmAddress = GetDtmAddress(systemTag);
            if (!dtmAddress.HasValue)
            {
                return;
            }

            OnChildParameterChanged(dtmAddress.Value);
        }

        /// <summary>
        /// Builds a station address from the channel that holds the child and the slot number in
        /// its parameter XML. Returns null if the child is on none of this DTM's channels or has no
        /// readable parameters.
        /// </summary>
        private DtmAddress? GetDtmAddress(string systemTag)
        {
            var channelName = GetChannelName(systemTag);
            if (string.IsNullOrEmpty(channelName))
            {
                return null;
            }

            var xml = FdtParameterXml.Load(Topology, systemTag);
            if (xml.IsEmpty)
            {
                return null;
            }

            return new DtmAddress(channelName, xml.SlotNumber);
        }

        /// <summary>
        /// Same lookup as GetDtmAddress, then sends the child's tag name to the station. A station
        /// error is shown as an error message instead of being thrown to the frame.
        /// </summary>
        private void UpdateModuleDtmTagNameInStation(string systemTag)
        {
            if (_tagNameExchange == null)
            {
                return;
            }

            var channelName = GetChannelName(systemTag);
            if (string.IsNullOrEmpty(channelName))
            {
                return;
            }

            var xml = FdtParameterXml.Load(Topology, systemTag);
            if (xml.IsEmpty)
            {
                return;
            }

            var dtmAddress = new DtmAddress(channelName, xml.SlotNumber);
            try
            {
                _tagNameExchange.SetTagName(dtmAddress, xml.TagName);
            }
            catch (Exception e)
            {
                Events.OnErrorMessage(e.Message);
            }
        }
        #endregion

        #region Methods for bases FDT interface
        /// <summary>
        /// Provides FDT meta information about a device DTM. This operation is called automatically bravely by a calling host.
        /// </summary>
        /// <param name="dtmInfo"></param>
        protected override void HandleIDtmInformation_GetInformation(ref InformationInfo dtmInfo)
        {
            // Lists one device type for every head catalog entry that has a name, with the catalog
            // version or "1.1.0" when none is given, the catalog icon, its languages (English if
            // none) and its bus categories mapped the same way as in InitializeDeviceProperties.
            // The catalog is loaded afresh on every call.
            Tracer.TraceIn();

            int subInfoCount = 0;

            dtmInfo.Initialize("GarbeDor",
                                DtmVendor,
                                CWBaseDefinitions.DTMACCESS.DTMMNGR_WRITE_READ,
                                DtmVersion,
                                DtmDateTime);

            IList<IFdtCatalogInfo> fdtCatalog = LoadFdtCatalogFromDirectoryStructure();

            if (fdtCatalog != null)
            {
                foreach (IFdtCatalogInfo fdtCatalogInfo in fdtCatalog)
                {
                    if (!string.IsNullOrEmpty(fdtCatalogInfo.FdtName))
                    {
                        subInfoCount++;

                        string dtmVersion = !string.IsNullOrEmpty(fdtCatalogInfo.Version) ? fdtCatalogInfo.Version : "1.1.0";

                        var deviceTypeInfo = new DeviceTypeInfo(fdtCatalogInfo.FdtName,
                                                                     DtmVendor,
                                                                     (0).ToString(),
                                                                     (0).ToString(),
                                                                     "",
                                                                     CWBaseDefinitions.DTMACCESS.DTMMNGR_WRITE_READ,
                                                                     dtmVersion,
                                                                     DtmDateTime);
                        if (!string.IsNullOrEmpty(fdtCatalogInfo.Icon))
                        {
                            deviceTypeInfo.SetIcon(fdtCatalogInfo.Icon);
                        }

                        if (fdtCatalogInfo.SupportedLanguages.Count > 0)
                        {
                            foreach (int value in fdtCatalogInfo.SupportedLanguages)
                            {
                                deviceTypeInfo.AddLanguage(value.ToString());
                            }
                        }
                        else
                        {
                            deviceTypeInfo.AddLanguage(CWBaseDefinitions.LANGUAGE_ID.LANGUAGE_EN);
                        }

                        foreach (IFdtCatalogBusCategory busCategory in fdtCatalogInfo.BusCategories)
                        {
                            COMMTYPE commType;
                            switch (busCategory.CommunicationType)
                            {
                                case CommunicationType.Rs232Old:
                                    commType = COMMTYPE.COMM_RS232;
                                    break;
                                case CommunicationType.Rs485Old:
                                    commType = COMMTYPE.COMM_RS485;
                                    break;
                                default:
                                    commType = COMMTYPE.COMM_RESERVED;
                                    break;
                            }
                            deviceTypeInfo.AddBusCategory(busCategory.Guid, busCategory.Name, commType);
                        }

                        dtmInfo.AddDeviceType(deviceTypeInfo);
                    }
                }
            }

            Tracer.TraceOut();
        }

        /// <summary>
        /// Called directly from the FDT host to transport new parameters to the device DTM. This operation is part of the IFdtParameters interface of the base class.
        /// </summary>
        protected override bool HandleIDtmParameter_SetParameters(string parameterPath, string fdtXmlDocument)
        {
            // The slot number is written to item 8 of the DS_REVAL dataset as a byte, so only
            // values 0 to 255 keep their value. A tag name is sent to the station for the CPU
            // address first and then stored locally; if the station throws, the local tag name
            // stays unchanged and the error is shown. The base class then processes the whole
            // document.
            Tracer.TraceIn();

            var xml = FdtParameterXml.FromXml(fdtXmlDocument);

            if (xml.HasSlotNumberParameter)
            {
                _bo.WriteValue(CWBaseDefinitions.DATASET.DS_REVAL, 8, (byte)xml.SlotNumber);
            }

            if (xml.HasTagNameParameter)
            {
                try
                {
                    if (_tagNameExchange != null)
                    {
                        _tagNameExchange.SetTagName(DtmAddresses.CpuAddress, xml.TagName);
                    }
                    TagName = xml.TagName;
                }
                catch (Exception e)
                {
                    Events.OnErrorMessage(e.Message);
                }
            }

            bool retVal = base.HandleIDtmParameter_SetParameters(parameterPath, fdtXmlDocument);
            Tracer.TraceOut();

            return retVal;
        }

        /// <summary>
        /// Called directly from the FDT host to get the current device parameters. This operation is part of the IFdtParameters interface of the base class.
        /// </summary>
        /// <param name="parameterPath"></param>
        /// <param name="parameters">returns the current device parameters</param>
        /// <returns>TRUE/FALSE</returns>
        protected override bool HandleIDtmParameter_GetParameters(
              string parameterPath,
              ref string parameters)
        {
            // Before the base serialises the parameters, items 14 and 15 are refreshed from the
            // station's device-specific data and version information, and the address is set to
            // the head's communication address in invariant culture, so the returned document
            // reflects the station's current state. Without a station the stored values are
            // returned as they are.
            Tracer.TraceIn();

            if (Station != null)
            {
                lock (this)
                {
                    IOnlineOperations onlineOperations = Station.QueryFdtInterface<IOnlineOperations>();
                    IStationFdtParameters statFdtParams = Station.QueryFdtInterface<IStationFdtParameters>();

                    if (statFdtParams != null)
                    {
                        BOModule.GetObject(CWBaseDefinitions.DATASET.DS_REVAL, 14).Value = statFdtParams.GetParameter(DtmAddress.Empty, VAR.DeviceSpecificData.ToString());
                        BOModule.GetObject(CWBaseDefinitions.DATASET.DS_REVAL, 15).Value = statFdtParams.GetParameter(DtmAddress.Empty, VAR.StationVersionInformation.ToString());
                    }

                    Parameter.SetAddress(onlineOperations.HeadCommunicationAddress.ToString(CultureInfo.InvariantCulture));
                }
            }

            bool retVal = base.HandleIDtmParameter_GetParameters(parameterPath, ref parameters);

            Tracer.TraceOut();

            return retVal;
        }

        /// <summary>
        /// Each dirty notification flips item 10 between "1" and an empty string, so the stored
        /// value changes every time, and then raises a parameter change. A false notification
        /// changes nothing. CreateStationImpl calls this once with the current state before
        /// subscribing.
        /// </summary>
        void UpdateIsDirty(bool isDirty)
        {
            CWGenericDataType isDirtyDataType = BOModule.GetObject(CWBaseDefinitions.DATASET.DS_REVAL, 10);
            if (isDirty)
            {
                if (isDirtyDataType.String == "")
                {
                    isDirtyDataType.Value = "1";
                }
                else
                {
                    isDirtyDataType.Value = "";
                }
                OnParameterChanged(true);
            }
        }

        /// <summary>
        /// Returns the ActiveX progId as general UI for the device DTM.
        /// </summary>
        /// <param name="functionCall"></param>
        /// <param name="iFunctionId"></param>
        /// <param name="progId"></param>
        /// <returns></returns>
        protected override bool HandleIDtmActiveXInformation_GetActiveXProgId(
            string functionCall,
            int iFunctionId,
            ref string progId)
        {
            Tracer.TraceIn();

            // The same ActiveX ProgId is returned for every function call and id.
            progId = "GarbeDor.FSStationUiWrapperControl";

            bool retVal = true;

            Tracer.TraceOut();

            return retVal;
        }

        /// <summary>
        /// Returns the GUID for the device DTM.
        /// </summary>
        /// <param name="functionCall"></param>
        /// <param name="iFunctionId"></param>
        /// <param name="guid"></param>
        /// <returns></returns>
        protected override bool HandleIDtmActiveXInformation_GetActiveXGuid(
            string functionCall,
            int iFunctionId,
            ref string guid)
        {
            Tracer.TraceIn();

            // The same fixed GUID is returned for every function call and id.
            guid = "6BA2AE56-5E9F-4c2b-A2BC-C396AD737397";
            bool retVal = true;

            Tracer.TraceOut();

            return retVal;
        }
        #endregion

        #region Methods for module list interface
        private void StationFdtFunctionsChanged(object sender, EventArgs e)
        {
            Tracer.TraceIn();
            // Any change to the station's function list makes the base class run
            // CalculateFunctions again.
            RecalculateFunctions(true);
            Tracer.TraceOut();
        }
        #endregion

        #region Methods for fdt functions
        /// <summary>
        /// Walks an FDT Functions element recursively into a tree of FdtFunctionInfo. A Status
        /// child sets the enabled, hidden and separator flags of the element being walked.
        /// Functions and StandardFunctions children become group entries that hold their own
        /// children, while StandardFunction and Function children are walked in turn and add
        /// themselves at the end. A group takes the enabled flag as set by the Status elements met
        /// so far, so a Status placed after the group does not affect it.
        /// </summary>
        private static void FillFunctions(ICollection<FdtFunctionInfo> fdtFunctions, XmlElement element)
        {
            bool enabled = true;
            bool visible = true;
            bool isSeparator = false;

            foreach (XmlNode childNode in element.ChildNodes)
            {
                var childElement = childNode as XmlElement;
                if (childElement != null)
                {
                    switch (childElement.Name)
                    {
                        case "Status":
                            enabled = childElement.GetXmlAttributeValue("enabled", "1").Trim() == "1";
                            visible = childElement.GetXmlAttributeValue("hidden", "0").Trim() == "0";
                            isSeparator = childElement.GetXmlAttributeValue("separator", "0").Trim() == "1";
                            break;
                        case "Functions":
                        case "StandardFunctions":
                            {
                                var standardFunction = new FdtFunctionInfo();

                                string label = childElement.GetXmlAttributeValue("label");
                                if (string.IsNullOrEmpty(label))
                                {
                                    label = childElement.GetXmlAttributeValue("fdt:name");
                                }
                                standardFunction.Label = label;
                                standardFunction.Enabled = enabled;

                                FillFunctions(standardFunction.ChildFdtFunctions, childElement);
                                fdtFunctions.Add(standardFunction);
                            }
                            break;
                        case "StandardFunction":
                        case "Function":
                            FillFunctions(fdtFunctions, childElement);
                            break;
                    }
                }
            }

            // The visibility check covers only the element itself; entries already added while
            // walking its children stay in the list.
            if (visible)
            {
                switch (element.Name)
                {
                    case "StandardFunction":
                    case "Function":
                        {
                            var function = new FdtFunctionInfo();

                            // A separator entry carries only the separator flag; its label, id and
                            // UI flags keep their defaults.
                            function.IsSeparator = isSeparator;
                            if (!function.IsSeparator)
                            {
                                function.IsStandardFunction = element.Name == "StandardFunction";
                                if (function.IsStandardFunction)
                                {
                                    function.HasUI = true;
                                }
                                else
                                {
                                    // Standard functions always count as having a UI. Other
                                    // functions use the hasGUI attribute, which Convert.ToBoolean
                                    // accepts only as the text "true" or "false", so "1" throws a
                                    // FormatException.
                                    function.HasUI = Convert.ToBoolean(element.GetXmlAttributeValue("hasGUI", "false"));
                                }
                                function.Enabled = enabled;
                                function.FunctionId = CToolFunctions.ToInt(element.GetXmlAttributeValue("functionId"));
                                // The label falls back to the fdt:name attribute when label is
                                // missing or empty.
                                string label = element.GetXmlAttributeValue("label");
                                if (string.IsNullOrEmpty(label))
                                {
                                    label = element.GetXmlAttributeValue("fdt:name");
                                }
                                function.Label = label;
                            }

                            fdtFunctions.Add(function);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Maps a station address to a child system tag. On a backplane channel, address 0 is this
        /// head itself and any other address n is the child whose slot number is n - 1, so address
        /// 3 finds slot 2. On other channels the address is a depth in a chain: GetChildChannelPath
        /// is applied that many times from this DTM's channel path, and the first child under the
        /// path reached is returned. An unknown channel, a missing child or a broken chain gives an
        /// empty string.
        /// </summary>
        private string GetChildDtmSystemTag(string channelName, int childAddress)
        {
            ChannelDescriptor desc = GetChannelDescription(channelName);
            if (desc == null)
            {
                return string.Empty;
            }

            if (desc.IsBackplane && childAddress == 0)
            {
                return SystemTag;
            }

            if (desc.IsBackplane)
            {
                // backplane children are addressed by their slot number, shifted by the head
                string[] childSystemTags = null;
                Topology.GetChildNodes(SystemTag, SystemTag + "/" + desc.ChannelName, ref childSystemTags);
                if (childSystemTags != null)
                {
                    foreach (string child in childSystemTags)
                    {
                        // Each child's parameters are loaded until one matches; if two children
                        // share a slot number, the first in topology order wins.
                        if (FdtParameterXml.Load(Topology, child).SlotNumber == childAddress - 1)
                        {
                            return child;
                        }
                    }
                }
                return string.Empty;
            }

            // chained children are found by walking down the chain
            var dtmSystemTag = SystemTag;
            var channelPath = SystemTag + "/" + desc.ChannelName;
            // Example: address 0 returns the first direct child on the channel, while address 2
            // first descends two chain levels.
            for (int i = 0; i < childAddress; i++)
            {
                if (!GetChildChannelPath(ref dtmSystemTag, ref channelPath))
                {
                    return string.Empty;
                }
            }

            if (!string.IsNullOrEmpty(dtmSystemTag))
            {
                string[] chainChildren = null;
                Topology.GetChildNodes(dtmSystemTag, channelPath, ref chainChildren);
                if (chainChildren == null || chainChildren.Length == 0)
                {
                    return string.Empty;
                }
                return chainChildren[0];
            }

            return dtmSystemTag;
        }

        #endregion

        #region Tag names
        /// <summary>
        /// Applies tag names changed inside the station: the CPU address updates this DTM's own tag
        /// name, and every other address updates the matching child's parameter XML. The counter is
        /// raised so the child parameter change events caused here are not sent straight back to
        /// the station.
        /// </summary>
        private void TagNameExchange_TagNamesChanged(IDictionary<DtmAddress, string> newTagNames)
        {
            Interlocked.Increment(ref _dontSetModuleTagNamesInTheStation);
            try
            {
                foreach (KeyValuePair<DtmAddress, string> entry in newTagNames)
                {
                    DtmAddress dtmAddress = entry.Key;
                    string tagName = entry.Value;
                    if (dtmAddress == DtmAddresses.CpuAddress)
                    {
                        TagName = tagName;
                    }
                    else
                    {
                        SetChildTagName(dtmAddress, tagName);
                    }
                }
            }
            finally
            {
                Interlocked.Decrement(ref _dontSetModuleTagNamesInTheStation);
            }
        }

        private void SetChildTagName(DtmAddress dtmAddress, string tagName)
        {
            // Addresses that no longer map to a child are skipped silently.
            var systemTag = GetChildDtmSystemTag(dtmAddress.FdtChannel, dtmAddress.ChannelAddress);
            if (string.IsNullOrEmpty(systemTag))
            {
                return;
            }

            var xml = FdtParameterXml.Load(Topology, systemTag);
            xml.TagName = tagName;
            xml.UpdateDtm(Topology, systemTag);
        }
        #endregion

        #region ICDSTopology Members
        /// <summary>
        /// Handles a child added by the frame. The segment after this DTM's tag in the channel path
        /// is the channel name, and every further pair of segments counts one chain level, so
        /// "tag/channel" gives address 0 and "tag/channel/child/subchannel" gives address 1. If no
        /// pending insert from InsertDtmCore matches the device name and address, the station
        /// module list is told about the new module. Children with unreadable parameters are
        /// ignored.
        /// </summary>
        void ICDSTopology.OnAddChild(string channelpath, string childsystemtag)
        {
            Tracer.TraceIn();

            FdtParameterXml xml = FdtParameterXml.Load(Topology, childsystemtag);
            if (!xml.IsEmpty)
            {
                int address = 0;
                string deviceName = xml.DeviceName;

                // the channel path starts with the system tag of this DTM followed by the channel name
                CToolFunctions.NextString(ref channelpath, "/");
                string channelName = CToolFunctions.NextString(ref channelpath, "/");
                while (channelpath != "")
                {
                    CToolFunctions.NextString(ref channelpath, "/");
                    CToolFunctions.NextString(ref channelpath, "/");
                    address++;
                }

                if (!GetQueryInsertModuleDtmInfo(deviceName, address).HasValue)
                {
                    // child was added by the frame, tell station list
                    var list = Station.QueryFdtInterface<IStationModuleList>();
                    var insertInfo = new InsertDtmInfo(new DtmAddress(channelName, address), deviceName);
                    list.InsertDtm(insertInfo);
                }
            }

            Tracer.TraceOut();
        }

        /// <summary>
        /// Parses the path the same way as OnAddChild. When no pending entry from RemoveDtmCore has
        /// this address, the removal came from the frame and the station module list removes the
        /// module.
        /// </summary>
        void ICDSTopology.OnRemoveChild(string channelpath, string childsystemtag)
        {
            Tracer.TraceIn();

            int address = 0;

            // the channel path starts with the system tag of this DTM followed by the channel name
            CToolFunctions.NextString(ref channelpath, "/");
            string channelName = CToolFunctions.NextString(ref channelpath, "/");
            while (channelpath != "")
            {
                CToolFunctions.NextString(ref channelpath, "/");
                CToolFunctions.NextString(ref channelpath, "/");
                address++;
            }

            if (!GetQueryRemoveModuleDtmInfo(address).HasValue)
            {
                // child was removed by the frame, tell station list
                var list = Station.QueryFdtInterface<IStationModuleList>();
                list.RemoveDtm(new DtmAddress(channelName, address));
            }

            Tracer.TraceOut();
        }

        /// <summary>
        /// Ticks off a loaded child. Once every child collected by CollectCdsTopologyChilds has
        /// reported, the station is told all children are loaded; a call for a child not in the
        /// list still runs the check.
        /// </summary>
        void ICDSTopology.OnAfterLoaded(string channelpath, string childsystemtag)
        {
            Tracer.TraceIn();

            if (_topologyChildsList.Contains(childsystemtag))
            {
                _topologyChildsList.Remove(childsystemtag);
            }
            CheckChildrenLoaded();

            Tracer.TraceOut();
        }

        /// <summary>
        /// Needs an existing station. An empty list also signals, so a project without tracked
        /// children signals on the first check.
        /// </summary>
        private void CheckChildrenLoaded()
        {
            var storage = Station.QueryFdtInterface<IStationStorage>();
            if (_topologyChildsList.Count == 0)
            {
                storage.AfterChildrenLoaded();
            }
        }
        #endregion

        #region IDtmModuleListDtm Members

        /// <summary>
        /// Returns the device name of the module at the address, or an empty string when there is
        /// none.
        /// </summary>
        public string GetChildDtm(DtmAddress dtmAddress)
        {
            _log.DebugFormat("Get child dtm information at FDT channel '{0}', address {1}.", dtmAddress.FdtChannel, dtmAddress.ChannelAddress);
            string result = GetChildDeviceName(dtmAddress.FdtChannel, dtmAddress.ChannelAddress);
            _log.DebugFormat("Finished child DTM '{0}' found at FDT channel '{1}', address {2}.", result, dtmAddress.FdtChannel, dtmAddress.ChannelAddress);
            return result;
        }

        /// <summary>
        /// Runs synchronously on the captured context, with tag-name write-back suppressed for the
        /// whole insertion, including callbacks raised by the topology.
        /// </summary>
        public void InsertDtm(InsertDtmInfo insertInfo)
        {
            _syncContext.Send(
                delegate
                {
                    Interlocked.Increment(ref _dontSetModuleTagNamesInTheStation);
                    try
                    {
                        InsertDtmCore(insertInfo);
                    }
                    finally
                    {
                        Interlocked.Decrement(ref _dontSetModuleTagNamesInTheStation);
                    }
                },
                null);
        }

        public void RemoveDtm(DtmAddress dtmAddress)
        {
            // Unlike InsertDtm, this runs on the calling thread.
            Interlocked.Increment(ref _dontSetModuleTagNamesInTheStation);
            try
            {
                RemoveDtmCore(dtmAddress);
            }
            finally
            {
                Interlocked.Decrement(ref _dontSetModuleTagNamesInTheStation);
            }
        }

        /// <summary>
        /// Backplane address 0 is the head's own CPU slot: it clears item 11 instead of deleting a
        /// child, except for one specific CPU device name, where the thrown exception asks the user
        /// to create a new project. Other addresses delete the mapped child, and on a backplane the
        /// pending entry holds the slot number (address - 1), because RemoveChildDtm looks it up by
        /// slot. An address with no child counts as removed, while an unknown channel or a failed
        /// delete throws ModuleListException.
        /// </summary>
        private void RemoveDtmCore(DtmAddress dtmAddress)
        {
            Tracer.TraceIn();

            _log.DebugFormat("Removing DTM at '{0}'.", dtmAddress);

            bool deleteResult = false;
            ChannelDescriptor desc = GetChannelDescription(dtmAddress.FdtChannel);
            if (desc != null)
            {
                if (desc.IsBackplane && dtmAddress.ChannelAddress == 0)
                {
                    if (DtmDeviceName == "NORVATEC SyteVo CPU0")
                    {
                        throw new ModuleListException("This project was originally created with an older FSD version that didn't support replacing the 'CPU0' module.\n\nPlease create a new project.");
                    }
                    else
                    {
                        deleteResult = true;
                        BOModule.GetObject(CWBaseDefinitions.DATASET.DS_REVAL, 11).Value = "";
                    }
                }
                else
                {
                    var systemTag = GetChildDtmSystemTag(dtmAddress.FdtChannel, dtmAddress.ChannelAddress);
                    if (!string.IsNullOrEmpty(systemTag))
                    {
                        DtmAddress deleteAddress = desc.IsBackplane
                            ? new DtmAddress(dtmAddress.FdtChannel, dtmAddress.ChannelAddress - 1)
                            : dtmAddress;

                        _removeModuleInfoList.Add(deleteAddress);
                        deleteResult = Topology.DeleteChild(systemTag, SystemTag + "/" + desc.ChannelName);
                        _removeModuleInfoList.Remove(deleteAddress);
                    }
                    else
                    {
                        deleteResult = true;
                    }
                }
            }

            if (!deleteResult)
            {
                throw new ModuleListException("Couldn't remove the DTM from the topology.");
            }

            _log.DebugFormat("Finished removing DTM at '{0}'.", dtmAddress);

            Tracer.TraceOut();
        }

        public void MoveDtm(DtmAddress dtmAddress, DtmAddress newDtmAddress)
        {
            Interlocked.Increment(ref _dontSetModuleTagNamesInTheStation);
            try
            {
                MoveDtmCore(dtmAddress, newDtmAddress);
            }
            finally
            {
                Interlocked.Decrement(ref _dontSetModuleTagNamesInTheStation);
            }
        }

        private void MoveDtmCore(DtmAddress dtmAddress, DtmAddress newDtmAddress)
        {
            Tracer.TraceIn();

            _log.DebugFormat("Moving DTM at '{0}' to '{1}'.", dtmAddress, newDtmAddress);

            // Only moves within one channel are allowed, and equal addresses do nothing. The move
            // works by renumbering slot numbers, so it follows backplane-style addressing.
            if (dtmAddress.FdtChannel != newDtmAddress.FdtChannel)
            {
                throw new ModuleListException("Moving a DTM to another DTM channel is currently not supported.");
            }

            if (newDtmAddress.ChannelAddress < dtmAddress.ChannelAddress)
            {
                MoveToLowerAddress(dtmAddress.FdtChannel, dtmAddress.ChannelAddress, newDtmAddress.ChannelAddress);
            }
            else if (newDtmAddress.ChannelAddress > dtmAddress.ChannelAddress)
            {
                MoveToHigherAddress(dtmAddress.FdtChannel, dtmAddress.ChannelAddress, newDtmAddress.ChannelAddress);
            }

            _log.DebugFormat("Finished moving DTM at '{0}' to '{1}'.", dtmAddress, newDtmAddress);

            Tracer.TraceOut();
        }

        /// <summary>
        /// Example: moving from address 5 to 2 gives slots 4 and 1. Siblings with slots 1, 2 and 3
        /// move up to 2, 3 and 4, and the moved module gets slot 1. Each changed sibling is written
        /// back to its DTM.
        /// </summary>
        private void MoveToLowerAddress(string channelName, int oldAddress, int newAddress)
        {
            var systemTag = GetChildDtmSystemTag(channelName, oldAddress);
            // receive results in ui => account for backplane offset
            oldAddress--;
            newAddress--;

            string[] childSystemTags = new string[0];
            Topology.GetChildNodes(SystemTag, SystemTag + "/" + channelName, ref childSystemTags);

            if (childSystemTags != null)
            {
                foreach (string child in childSystemTags)
                {
                    if (systemTag == child)
                        continue;

                    FdtParameterXml childXml = FdtParameterXml.Load(Topology, child);
                    if (childXml.SlotNumber >= newAddress && childXml.SlotNumber < oldAddress)
                    {
                        childXml.SlotNumber++;
                        childXml.UpdateDtm(Topology, child);
                    }
                }
            }

            var xml = FdtParameterXml.Load(Topology, systemTag);
            xml.SlotNumber = newAddress;
            xml.UpdateDtm(Topology, systemTag);
        }

        /// <summary>
        /// Example: moving from address 2 to 5 gives old slot 1 and target slot 5 - 1 - 1 = 3,
        /// because the module leaving slot 1 frees one place. Siblings with slots 2 and 3 move down
        /// to 1 and 2, and the moved module gets slot 3.
        /// </summary>
        private void MoveToHigherAddress(string channelName, int oldAddress, int newAddress)
        {
            var systemTag = GetChildDtmSystemTag(channelName, oldAddress);
            // receive results in ui => account for backplane offset
            oldAddress--;
            newAddress--;
            // calc extra offset due to device removal
            newAddress--;

            string[] childSystemTags = new string[0];
            Topology.GetChildNodes(SystemTag, SystemTag + "/" + channelName, ref childSystemTags);

            if (childSystemTags != null)
            {
                foreach (string child in childSystemTags)
                {
                    if (systemTag == child)
                        continue;

                    FdtParameterXml childXml = FdtParameterXml.Load(Topology, child);
                    if (childXml.SlotNumber > oldAddress && childXml.SlotNumber <= newAddress)
                    {
                        childXml.SlotNumber--;
                        childXml.UpdateDtm(Topology, child);
                    }
                }
            }

            var xml = FdtParameterXml.Load(Topology, systemTag);
            xml.SlotNumber = newAddress;
            xml.UpdateDtm(Topology, systemTag);
        }

        /// <summary>
        /// Linear search by channel name; returns null when no channel matches.
        /// </summary>
        private DTMChannel GetChannel(string channelName)
        {
            foreach (DTMChannel item in GetChannels())
            {
                if (item.ChannelName == channelName)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Backplane address 0 only stores the device name in item 11 as the head's CPU module.
        /// Otherwise the device type description is taken from the frame's DTM info list and a
        /// child is created under the channel path, descending the chain for non-backplane
        /// channels; if the chain ends early, the child is created at the deepest level reached.
        /// The insert stays pending during CreateChild so the resulting callbacks do not report it
        /// back. An unknown device name does nothing, and a failed creation throws.
        /// </summary>
        private void InsertDtmCore(InsertDtmInfo insertInfo)
        {
            Tracer.TraceIn();

            _log.DebugFormat("Inserting DTM '{0}' at '{1}'.", insertInfo.FdtName, insertInfo.InsertAddress);

            DtmAddress address = insertInfo.InsertAddress;
            ChannelDescriptor desc = GetChannelDescription(address.FdtChannel);
            if (desc == null)
            {
                throw new ModuleListException("Couldn't get channel description.");
            }

            if (desc.IsBackplane && insertInfo.InsertAddress.ChannelAddress == 0)
            {
                BOModule.GetObject(CWBaseDefinitions.DATASET.DS_REVAL, 11).Value = insertInfo.FdtName;
            }
            else
            {
                // allow ability to import projects with FSD versions that do not support the exported variables
                // -> that means, that we have the device info to insert the dtm available
                CheckFrameDtmInfoListXml();

                var devstr = GetDevInfoStr(insertInfo.FdtName);

                if (!string.IsNullOrEmpty(devstr))
                {
                    var channelPath = SystemTag + "/" + desc.ChannelName;

                    if (!desc.IsBackplane)
                    {
                        // find matching bp-level-element
                        var dtmSystemTag = SystemTag;
                        for (int i = 0; i < insertInfo.InsertAddress.ChannelAddress; i++)
                        {
                            if (!GetChildChannelPath(ref dtmSystemTag, ref channelPath))
                                break;
                        }
                    }

                    _newModuleInfoList.Add(insertInfo);
                    var systemTag = Topology.CreateChild(devstr, channelPath);
                    _newModuleInfoList.Remove(insertInfo);

                    if (string.IsNullOrEmpty(systemTag))
                    {
                        throw new ModuleListException("Couldn't create DTM.");
                    }
                    if (!string.IsNullOrEmpty(insertInfo.XmlParameters))
                    {
                        // Scan parameters supplied with the insert are written into the new
                        // child's CDSScanParameter variable after it is created.
                        SetChildParameter(systemTag, "CDSScanParameter", insertInfo.XmlParameters);
                    }
                }
            }

            _log.DebugFormat("Finished inserting DTM '{0}' at '{1}'.", insertInfo.FdtName, insertInfo.InsertAddress);

            Tracer.TraceOut();
        }

        /// <summary>
        /// Finds the VersionInformation element whose name equals the device name and wraps its
        /// parent device type element in a new FDT root with the info-list namespaces, giving a
        /// one-entry document for CreateChild. The device name goes into the XPath literal as it
        /// is. Returns an empty string when the info list is empty or nothing matches.
        /// </summary>
        private string GetDevInfoStr(string deviceName)
        {
            if (!string.IsNullOrEmpty(_frameDevicesXmlStream))
            {
                var xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(_frameDevicesXmlStream);
                XmlNamespaceManager nmngr = new XmlNamespaceManager(xmlDoc.NameTable);
                BaseFunctions.InitializeXMLNSManager(ref nmngr, xmlDoc.DocumentElement, "x");
                var nodelist = xmlDoc.SelectNodes("//x:FDT/x:DtmInfoList/dtmInfo:DtmInfo/dtmInfo:DtmDeviceTypes/fdt:DtmDeviceType/fdt:VersionInformation[@name='" + deviceName + "']", nmngr);
                for (int i = 0; i < nodelist.Count; i++)
                {
                    var element = nodelist[i] as XmlElement;
                    if (element != null)
                    {
                        var sb = new System.Text.StringBuilder();
                        sb.Append("<FDT xmlns=\"x-schema:DTMInfoListSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\" xmlns:dtmInfo=\"x-schema:DTMInformationSchema.xml\">\n");
                        sb.Append(element.ParentNode.OuterXml);
                        sb.Append("\n</FDT>");
                        return sb.ToString();
                    }
                }
            }

            return string.Empty;
        }

        private void CheckFrameDtmInfoListXml()
        {
            // The info list is requested only while the cache is empty, and a null answer is
            // stored as an empty string.
            if (string.IsNullOrEmpty(_frameDevicesXmlStream))
            {
                _frameDevicesXmlStream = Topology.GetDtmInfoList() ?? string.Empty;
            }
        }

        /// <summary>
        /// Linear search over the lazily built channel list; returns null for an unknown channel
        /// name.
        /// </summary>
        private ChannelDescriptor GetChannelDescription(string channelName)
        {
            List<ChannelDescriptor> channelStore = ChannelDescriptionArray;

            if (channelStore != null)
            {
                foreach (ChannelDescriptor desc in channelStore)
                {
                    if (desc.ChannelName == channelName)
                    {
                        return desc;
                    }
                }
            }
            return null;
        }

        private string GetChildDeviceName(string channelName, int childAddress)
        {
            string result = string.Empty;

            var systemTag = GetChildDtmSystemTag(channelName, childAddress);
            if (!string.IsNullOrEmpty(systemTag))
            {
                // check of fdtName
                return FdtParameterXml.Load(Topology, systemTag).DeviceName;
            }

            return result;
        }
        #endregion

        #region Methods for fdt functions
        /// <summary>
        /// Asks the child DTM for its runtime-phase function list and converts the Functions
        /// element with FillFunctions. The DTM is released right after it is fetched, before
        /// GetFunctions is called. No child or an empty answer gives an empty collection.
        /// </summary>
        public FdtFunctionInfoCollection GetFdtFunctions(DtmAddress dtmAddress)
        {
            var fdtFunctionCollection = new FdtFunctionInfoCollection();

            var systemTag = GetChildDtmSystemTag(dtmAddress.FdtChannel, dtmAddress.ChannelAddress);
            if (!string.IsNullOrEmpty(systemTag))
            {
                IDtm dtm = Topology.GetDtmForSystemTag(systemTag);

                if (dtm != null)
                {
                    Topology.ReleaseDtmForSystemTag(systemTag);

                    const string functionArguments = @"<?xml version=""1.0""?> <FDT xmlns=""x-schema:FDTOperationPhaseSchema.xml"" operationPhase=""runtime""/>";

                    var parameters = dtm.GetFunctions(functionArguments);

                    if (!string.IsNullOrEmpty(parameters))
                    {
                        var xmlDoc = new XmlDocument();
                        xmlDoc.LoadXml(parameters);

                        var namespaceManager = new XmlNamespaceManager(xmlDoc.NameTable);
                        BaseFunctions.InitializeXMLNSManager(ref namespaceManager, xmlDoc.DocumentElement, "x");
                        var functionElement = xmlDoc.SelectSingleNode(XpathFunctions, namespaceManager) as XmlElement;

                        FillFunctions(fdtFunctionCollection, functionElement);
                    }
                }
            }

            return fdtFunctionCollection;
        }

        /// <summary>
        /// Null or disabled functions are ignored, and backplane address 0 targets this head.
        /// Functions with a UI are opened as an ActiveX request. Others are sent as a function call
        /// document carrying the id, with a new GUID as invoke id, and the DTM is released in
        /// finally even if the call throws.
        /// </summary>
        public void InvokeFdtFunction(DtmAddress dtmAddress, FdtFunctionInfo fdtFunction)
        {
            Tracer.TraceIn();
            if (fdtFunction != null && fdtFunction.Enabled)
            {
                ChannelDescriptor desc = GetChannelDescription(dtmAddress.FdtChannel);
                if (desc != null)
                {
                    string dtmSystemTag;
                    if (desc.IsBackplane && dtmAddress.ChannelAddress == 0)
                    {
                        dtmSystemTag = SystemTag;
                    }
                    else
                    {
                        dtmSystemTag = GetChildDtmSystemTag(dtmAddress.FdtChannel, dtmAddress.ChannelAddress);
                    }
                    if (!string.IsNullOrEmpty(dtmSystemTag))
                    {
                        var functionId = fdtFunction.FunctionId;
                        if (fdtFunction.HasUI)
                        {
                            var parametersIn = string.Empty;
                            ActiveX.OpenActiveXRequest(dtmSystemTag, functionId, ref parametersIn);
                        }
                        else
                        {
                            var dtm = Topology.GetDtmForSystemTag(dtmSystemTag);
                            if(dtm != null)
                            {
                                try
                                {
                                    var invokeArguments = @"<?xml version=""1.0""?> <FDT xmlns=""x-schema:DTMFunctionCallSchema.xml"" xmlns:func=""x-schema:DTMFunctionsSchema.xml""><FDTFunctionCall func:functionId=""" + functionId + @"""></FDTFunctionCall></FDT>";
                                    dtm.InvokeFunctionRequest(Guid.NewGuid().ToString(), invokeArguments);
                                }
                                finally
                                {
                                    Topology.ReleaseDtmForSystemTag(dtmSystemTag);
                                }
                            }
                        }
                    }
                }
            }
            Tracer.TraceOut();
        }
        #endregion

        #region Methods for fdt parameters
        /// <summary>
        /// Tries the child's ICdsParameters first. If that gives null or empty, it reads the
        /// exported variable from the child's FDT parameter document. Returns null when neither has
        /// a value or no child is found.
        /// </summary>
        public string RequestParameter(DtmAddress dtmAddress, string parameterName)
        {
            Tracer.TraceIn();

            string retVal = null;

            var systemtag = GetChildDtmSystemTag(dtmAddress.FdtChannel, dtmAddress.ChannelAddress);
            if (systemtag != "")
            {
                object dtm = Topology.GetDtmForSystemTag(systemtag);
                if (dtm != null)
                {
                    Topology.ReleaseDtmForSystemTag(systemtag);
                    // first check query _cdsParameter_varName
                    var cds = dtm as CDSDtmInterfaces.ICdsParameters;
                    if (cds != null)
                    {
                        retVal = cds.GetParameter(parameterName);
                    }

                    if (string.IsNullOrEmpty(retVal))
                    {
                        var dtmParameter = dtm as IDtmParameter;
                        if (dtmParameter != null)
                        {
                            string parameters = dtmParameter.GetParameters("FDT");

                            string extractedValue = ExtractExportedVariableValue(parameterName, parameters);

                            if (!string.IsNullOrEmpty(extractedValue))
                            {
                                retVal = extractedValue;
                            }
                        }
                    }
                }
            }

            Tracer.TraceOut();
            return retVal;
        }

        /// <summary>
        /// Raised by OnChildParameterChanged for each child parameter change that maps to a station
        /// address, whether or not tag-name write-back was suppressed.
        /// </summary>
        public event Action<DtmAddress> ChildParameterChanged;

        private void OnChildParameterChanged(DtmAddress dtmAddress)
        {
            // The delegate is copied first, so a handler removed on another thread between the
            // check and the call cannot lead to a null invocation.
            Action<DtmAddress> handler = ChildParameterChanged;
            if (handler != null)
            {
                handler(dtmAddress);
            }
        }

        /// <summary>
        /// Returns null for an empty document or a missing variable; non-XML input makes LoadXml
        /// throw.
        /// </summary>
        private static string ExtractExportedVariableValue(string variableName, string parameters)
        {
            string retVal = null;

            if (parameters != "")
            {
                var xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(parameters);

                var namespaceManager = new XmlNamespaceManager(xmlDoc.NameTable);
                BaseFunctions.InitializeXMLNSManager(ref namespaceManager, xmlDoc.DocumentElement, "x");
                var attr = xmlDoc.SelectSingleNode(XpathDtmVariableString.Replace("%s", variableName), namespaceManager) as XmlAttribute;
                if (attr != null)
                {
                    retVal = attr.Value;
                }
            }
            return retVal;
        }

        #endregion

        #region Methods for chaining
        /// <summary>
        /// Only non-backplane channels can chain. The host address gives how many levels to
        /// descend; if the chain reaches that far, the result is true unless the DTM found there
        /// implements ICDSTopologyInfo and rejects the device name.
        /// </summary>
        public bool CanAddToChain(DtmAddress hostAddress, string fdtName)
        {
            Tracer.TraceIn();
            ChannelDescriptor desc = GetChannelDescription(hostAddress.FdtChannel);
            bool retVal = false;

            if (desc != null && !desc.IsBackplane)
            {
                var actualSystemTag = SystemTag;
                var channelPath = SystemTag + "/" + desc.ChannelName;
                bool pathExists = true;
                for (int i = 0; i < hostAddress.ChannelAddress; i++)
                {
                    if (!GetChildChannelPath(ref actualSystemTag, ref channelPath))
                    {
                        pathExists = false;
                        break;
                    }
                }
                if (pathExists)
                {
                    retVal = true;
                    var dtm = Topology.GetDtmForSystemTag(actualSystemTag);
                    if (dtm != null)
                    {
                        var chDtm = dtm as CDSDtmInterfaces.ICDSTopologyInfo;
                        if (chDtm != null)
                        {
                            retVal = chDtm.AddChildPossible(fdtName);
                        }
                        Topology.ReleaseDtmForSystemTag(actualSystemTag);
                    }
                }
            }

            Tracer.TraceOut();
            return retVal;
        }
        /// <summary>
        /// On a backplane only address 0, the head, supports chaining. On other channels the loop
        /// runs address + 1 times, so the result is true only when the chain can go one level below
        /// the module at that address; address 0 needs one successful step.
        /// </summary>
        public bool SupportsChaining(DtmAddress dtmAddress)
        {
            Tracer.TraceIn();
            ChannelDescriptor desc = GetChannelDescription(dtmAddress.FdtChannel);
            bool retVal = false;

            if (desc != null)
            {
                if (desc.IsBackplane)
                {
                    retVal = dtmAddress.ChannelAddress == 0;
                }
                else
                {
                    var actualSystemTag = SystemTag;
                    var channelPath = SystemTag + "/" + desc.ChannelName;
                    bool pathExists = true;
                    for (int i = 0; i <= dtmAddress.ChannelAddress; i++)
                    {
                        if (!GetChildChannelPath(ref actualSystemTag, ref channelPath))
                        {
                            pathExists = false;
                            break;
                        }
                    }
                    retVal = pathExists;
                }
            }

            Tracer.TraceOut();
            return retVal;
        }
        #endregion
        #endregion

        /// <summary>
        /// Stores the scan parameters, letter and FlexiLink operations before building the station,
        /// because CreateStationImpl reads all three.
        /// </summary>
        public void InitStation(string scanXmlParameter, FlexiLinkLetter? letter, IFlexiLinkOperations flexiLinkOperations)
        {
            _scanXmlParameter = scanXmlParameter;
            _letter = letter;
            _flexiLinkOperations = flexiLinkOperations;

            CreateStation();
        }

        /// <summary>
        /// A project being loaded may always create the station; a new DTM may do so only when it
        /// is the "Uninitialized" type or InitStation supplied a letter.
        /// </summary>
        private bool IsAllowedToCreateStation()
        {
            if (_isLoadingProject)
            {
                return true;
            }
            return DtmDeviceName == "Uninitialized" || _letter != null;
        }

        /// <summary>
        /// A canceled user operation is logged and swallowed, leaving the DTM without a station;
        /// any other failure is logged and rethrown.
        /// </summary>
        private void CreateStation()
        {
            try
            {
                CreateStationImpl();
            }
            catch (UserOperationCanceledException exception)
            {
                _log.Error("Creating station canceled", exception);
            }
            catch(Exception exception)
            {
                _log.Error(string.Format("Creating station failed with '{0}'...", exception.Message), exception);
                throw;
            }
        }

        /// <summary>
        /// Builds the station at most once. _isStationCreated is set before any work, so later
        /// calls do not retry a build that failed part-way through. The order matters: the DTM
        /// interfaces and handlers are attached before any instance is created or loaded, and tag
        /// names, dirty state, FlexiLink registration and functions are handled only after.
        /// </summary>
        private void CreateStationImpl()
        {
            _log.Debug("Creating and initializing station...");

            if (!_isStationCreated)
            {
                if (!IsAllowedToCreateStation())
                {
                    throw new InvalidOperationException("Something went wrong (most likely InitStation() wasn't called). This indicates that the FDT frame did a call to the DTM while it was created and before ValidateAddChild() was called on the RK512 or FlexiLink channel.");
                }

                _isStationCreated = true;

                // Collects each distinct bus category GUID of type RawFixedLink or
                // RawSerialRK512Link from all module types that require the head's bus category;
                // these become the station's supported categories.
                var supportedCommCategories = new List<string>();
                IList<IFdtCatalogInfo> fdtCatalog = LoadFdtCatalogFromRK512BusCategory();
                if (fdtCatalog != null)
                {
                    foreach (IFdtCatalogInfo fdtCatalogInfo in fdtCatalog)
                    {
                        foreach (IFdtCatalogBusCategory catBusCategory in fdtCatalogInfo.BusCategories)
                        {
                            if (!supportedCommCategories.Contains(catBusCategory.Guid))
                            {
                                if (catBusCategory.CommunicationType == CommunicationType.RawFixedLink || catBusCategory.CommunicationType == CommunicationType.RawSerialRK512Link)
                                {
                                    supportedCommCategories.Add(catBusCategory.Guid);
                                }
                            }
                        }
                    }
                }

                var createInfo = new CreateStationInfo();
                createInfo.RequiredBusCategories = new[] { "B0B2042D-5382-43F7-AFE1-832C45A4102A" };
                createInfo.SupportedBusCategories = supportedCommCategories;
                createInfo.FlexiLinkOperations = _flexiLinkOperations;
                createInfo.Letter = _letter.GetValueOrDefault();
                Station = StationFactory.CreateStation(createInfo);

                // This DTM acts as the station's module list, function, parameter, CPU event and
                // chain info provider; these are set before any instance is created or loaded.
                Station.SetDtmInterface<IDtmModuleList>(this);
                Station.SetDtmInterface<IDtmFdtFunctions>(this);
                Station.SetDtmInterface<IDtmFdtParameters>(this);
                Station.SetDtmInterface<ICpuDtmEvents>(this);
                Station.SetDtmInterface<IDtmSdlChainInfo>(this);
                if (_fdtOnlineOperations != null)
                {
                    Station.SetDtmInterface(_fdtOnlineOperations);
                }

                Station.QueryFdtInterface<IStationFdtFunctions>().FdtFunctionsChanged += StationFdtFunctionsChanged;

                IStationMisc stationMisc = Station.QueryFdtInterface<IStationMisc>();
                stationMisc.SetUserInfo(_userInfo);
                stationMisc.SetLanguage(_languageId);

                _communication.OnStationInitialized(Station);

                // An empty stored string means a new DTM: a named device type gets a fresh
                // instance, built from scan block data when any was found, while the
                // "Uninitialized" type creates none. Non-empty data is loaded, through the import
                // interface when SetupImport was called.
                string stationData = _bo.GetAndReleaseStationData();
                var storage = Station.QueryFdtInterface<IStationStorage2>();
                var import = Station.QueryFdtInterface<IProjectImport>();
                if (string.IsNullOrEmpty(stationData))
                {
                    _log.Debug("Creating new station instance...");

                    if (DtmDeviceName != "Uninitialized")
                    {
                        var args = new ScanInstanceArgs();
                        args.FdtName = DtmDeviceName;
                        FillScanBlockData(args);

                        if (args.BlockContents.Count > 0)
                        {
                            storage.CreateInstance(args);
                        }
                        else
                        {
                            storage.CreateInstance(DtmDeviceName, null);
                        }
                    }
                }
                else
                {
                    _log.Debug("Loading station instance from project...");

                    // Children are collected before loading so their later OnAfterLoaded calls can
                    // be counted down.
                    CollectCdsTopologyChilds();

                    try
                    {
                        if (_doImport)
                        {
                            import.LoadInstance(stationData, default(VersionValue));
                        }
                        else
                        {
                            storage.LoadInstance(stationData);
                        }
                    }
                    catch (SerializationException)
                    {
                        //catch serialization exception, proceed to the next with loaded bricks
                    }


                    // A SerializationException while loading does not stop creation, and the
                    // children-loaded check still runs.
                    CheckChildrenLoaded();
                }

                // For a new DTM the station's CPU tag name replaces the local one; a loaded
                // project keeps its stored tag name.
                _tagNameExchange = Station.QueryFdtInterface<ITagNameExchange>();

                // Only set the tag name from the export xml if the user hasn't done any change on the GUI level
                if (!_isLoadingProject)
                {
                    TagName = _tagNameExchange.GetTagName(DtmAddresses.CpuAddress);
                }
                // Subscribe for changes after setting the TagName, otherwise the changed event is immediately fired when TagName is set.
                _tagNameExchange.TagNamesChanged += TagNameExchange_TagNamesChanged;

                var stationProject = Station.QueryFdtInterface<IStationProject>();
                // The current dirty state is applied once before subscribing, so item 10 starts in
                // step with the station.
                UpdateIsDirty(stationProject.IsDirty);
                stationProject.IsDirtyChanged += UpdateIsDirty;

                _flexiLinkOperations.RegisterStation(Station);

                RecalculateFunctions(true);

                _log.Debug("Creating and initializing station finished.");
            }
        }

        /// <summary>
        /// Posted from HandleIDtm_Config for loaded projects. If InitStation never supplied
        /// FlexiLink operations, they are requested from the parent DTM's service provider and the
        /// station is created; child creation is then posted as a further UI step.
        /// </summary>
        private void EnforceParentAndChildDtmCreation()
        {
            var parentDtm = GetParentDtm();
            if (_flexiLinkOperations == null)
            {
                var serviceProvider = parentDtm as IServiceProvider;
                if (serviceProvider != null)
                {
                    _flexiLinkOperations = (IFlexiLinkOperations)serviceProvider.GetService(typeof(IFlexiLinkOperations));
                    CreateStation();
                }
            }

            UIContext.Post(EnforceChildDtmCreation);
        }

        /// <summary>
        /// Instantiates and releases every child DTM on every channel so their own initialisation
        /// runs; entries equal to this DTM's own tag are skipped.
        /// </summary>
        private void EnforceChildDtmCreation()
        {
            // This call enforces creating the children Dtms which itself will create the
            // RK512 DatSources which itself will create the RK512 links
            foreach (IFdtChannel channel in GetChannels())
            {
                string[] systemTags = null;
                Topology.GetChildNodes(SystemTag, channel.GetChannelPath(), ref systemTags);
                foreach (string systemTag in systemTags)
                {
                    if (systemTag != SystemTag)
                    {
                        // HINT: Creates the DTM and child DTMs
                        Topology.GetDtmForSystemTag(systemTag);
                        // HINT: Releases the DTM
                        Topology.ReleaseDtmForSystemTag(systemTag);
                    }
                }
            }
        }

        public void SetNextConnectIsPartOfScan(bool connectForScan)
        {
            _connectForScan = connectForScan;
        }

        IStation IHeadDtm.Station
        {
            get { return Station; }
        }

        /// <summary>
        /// Only IHeadDtm is offered, returned as this instance; every other service type gives
        /// null.
        /// </summary>
        public object GetService(Type serviceType)
        {
            // forward GetService calls of the internal hosted dtms of a split DTM.
            if (serviceType == typeof(IHeadDtm))
            {
                return this;
            }
            return null;
        }

        /// <summary>
        /// Called for a child DTM newly attached to a channel; pending inserts are matched by
        /// device name only. On a backplane, a pending insert whose child still has slot 0 gets
        /// slot (insert address - 1), so address 3 gives slot 2, and later siblings are shifted. On
        /// a chain, the default scan parameter is set only when the insert carried none. Without a
        /// pending insert the frame added the child: chained children get the default scan
        /// parameter, the station list gets the module at its slot, siblings are shifted and all
        /// tag names on that channel are reloaded from the station.
        /// </summary>
        internal bool InitializeNewChildDtm(
            DTMChannel channel,
            string childsystemTag)
        {
            Interlocked.Increment(ref _dontSetModuleTagNamesInTheStation);
            try
            { 
                FdtParameterXml xml = FdtParameterXml.Load(Topology, childsystemTag);

                // A child without readable parameters or without a device name is rejected with
                // false.
                if (xml.IsEmpty)
                {
                    return false;
                }

                if (string.IsNullOrEmpty(xml.DeviceName))
                {
                    return false;
                }

                int slotNumber = xml.SlotNumber;
                InsertDtmInfo? info = GetQueryInsertModuleDtmInfo(xml.DeviceName, 0);

                IStationModuleList list = Station.QueryFdtInterface<IStationModuleList>();

                if (info != null)
                {
                    if (channel.IsBackplane)
                    {
                        //Hint: Here we should handle the V2 upgrade with a non existing slotnumber.
                        if (slotNumber == 0)
                        {
                            //Hint: The dtmInfo is not defined with #BoardNameBox!
                            slotNumber = info.Value.InsertAddress.ChannelAddress - 1;
                            xml.SlotNumber = slotNumber;
                            xml.UpdateDtm(Topology, childsystemTag);
                        }
                        IncreaseSlotNumbersOfFollowingDtms(channel, childsystemTag, slotNumber);
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(info.Value.XmlParameters))
                        {
                            // only override RK512 cds-parameters is cds-parameters are absent i.e. old project (0.2.3.0.) or a generated project
                            this.SetChildParameter(childsystemTag, "CDSScanParameter", "{D625E873-C0B4-4fca-8951-48AE1B5FD0B9}");
                        }
                    }
                }
                else
                {
                    // user does not use scanner on FSD, start a scan from the device dtm if it supports this feature
                    if (!channel.IsBackplane)
                    {
                        this.SetChildParameter(childsystemTag, "CDSScanParameter", "{D625E873-C0B4-4fca-8951-48AE1B5FD0B9}");
                    }
                    // Hint: Here we must handle a project upgrade if the xml.SlotNumber is zero
                    var insertAddr = new DtmAddress(channel.ChannelName, slotNumber);
                    var insertInfo = new InsertDtmInfo(insertAddr, xml.DeviceName);
                    list.InsertDtm(insertInfo);
                    IncreaseSlotNumbersOfFollowingDtms(channel, childsystemTag, slotNumber);
                    UpdateAllChildDtmTagNames(channel.ChannelName);
                }

                return true;
            }
            finally
            {
                Interlocked.Decrement(ref _dontSetModuleTagNamesInTheStation);
            }
        }

        /// <summary>
        /// Overwrites each child's tag name on the channel with the station's tag name for that
        /// channel and slot number.
        /// </summary>
        private void UpdateAllChildDtmTagNames(string channelName)
        {
            if(_tagNameExchange == null)
            {
                return;
            }
            string[] systemTags = null;
            Topology.GetChildNodes(SystemTag, SystemTag + "/" + channelName, ref systemTags);
            if (systemTags == null)
            {
                return;
            }

            foreach (string systemTag in systemTags)
            {
                FdtParameterXml xml = FdtParameterXml.Load(Topology, systemTag);
                var dtmAddress = new DtmAddress(channelName, xml.SlotNumber);
                xml.TagName = _tagNameExchange.GetTagName(dtmAddress);
                xml.UpdateDtm(Topology, systemTag);
            }
        }

        /// <summary>
        /// Called when a child is detached. On a backplane every sibling with a higher slot number
        /// moves down one, so removing slot 2 turns slots 3 and 4 into 2 and 3. The pending-removal
        /// lookup and the address sent to the station list both use the slot number read before
        /// renumbering. If no pending removal matches, the station list is told to remove the
        /// module; the result is always true.
        /// </summary>
        internal bool RemoveChildDtm(
            DTMChannel channel,
            string childsystemTag)
        {
            Interlocked.Increment(ref _dontSetModuleTagNamesInTheStation);
            try
            { 
                FdtParameterXml xml = FdtParameterXml.Load(Topology, childsystemTag);

                if (!xml.IsEmpty)
                {
                    DtmAddress? info = GetQueryRemoveModuleDtmInfo(xml.SlotNumber);

                    string[] children = null;
                    Topology.GetChildNodes(SystemTag, SystemTag + "/" + channel.ChannelName, ref children);
                    if (children != null && channel.IsBackplane)
                    {
                        foreach (string child in children)
                        {
                            FdtParameterXml cXml = FdtParameterXml.Load(Topology, child);
                            if (cXml.SlotNumber > xml.SlotNumber)
                            {
                                cXml.SlotNumber--;
                                cXml.UpdateDtm(Topology, child);
                            }
                        }
                    }

                    if (info == null)
                    {
                        // user destructs dtm, tell station list
                        var list = Station.QueryFdtInterface<IStationModuleList>();
                        list.RemoveDtm(new DtmAddress(channel.ChannelName, xml.SlotNumber));
                    }
                }

                return true;
            }
            finally
            {
                Interlocked.Decrement(ref _dontSetModuleTagNamesInTheStation);
            }
        }

        /// <summary>
        /// Every other child on the channel whose slot number is equal to or above the given one
        /// moves up by one, so inserting at slot 2 turns siblings at 2 and 3 into 3 and 4; the new
        /// child itself is skipped.
        /// </summary>
        private void IncreaseSlotNumbersOfFollowingDtms(CWChannel channel, string dtmSystemTag, int dtmSlotNumber)
        {
            string[] systemTags = null;
            Topology.GetChildNodes(SystemTag, SystemTag + "/" + channel.ChannelName, ref systemTags);
            if(systemTags == null)
            {
                return;
            }

            foreach (string childSystemTag in systemTags)
            {
                if(dtmSystemTag == childSystemTag)
                {
                    continue;
                }

                FdtParameterXml childXml = FdtParameterXml.Load(Topology, childSystemTag);
                if (childXml.SlotNumber >= dtmSlotNumber)
                {
                    childXml.SlotNumber += 1;
                    childXml.UpdateDtm(Topology, childSystemTag);
                }
            }
        }

        /// <summary>
        /// Forwards to the station's IOnlineOperations3 when the station offers it; a station must
        /// already exist.
        /// </summary>
        public void CreateDownloadScript(string communicationSettings)
        {
            IOnlineOperations3 online = Station.QueryFdtInterface<IOnlineOperations3>();
            if (online != null)
            {
                online.CreateDownloadScript(communicationSettings);
            }
        }
    }
}
