/*
 * Business logic behind the logic editor's main frame: the logic-editor interface that outside
 * callers use. Its constructor registers every editor provider, some in its own work item and some
 * in the root work item so other modules can resolve them. Calls then pass through to the
 * configuration provider, process image provider, report and plausibility services, or the main
 * frame UI. Provider change events are forwarded as LogicConfigurationChanged and refresh the UI
 * info line. The _isConfigLoading flag holds back those refreshes during a load or import, which
 * refreshes once at the end. Dispose unsubscribes, unregisters services and disposes the UI.
 */
using FSInterfaces.V1;
using FSInterfaces.V1_6_3.Accessibility;
using FSInterfaces.V1.Module.Head;
using FSInterfaces.V1.PI;
using FSInterfaces.V1.PlausibilityCheck;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Dorreren.AppEditor.LogicEditor.Common.AccessManagement;
using Dorreren.AppEditor.LogicEditor.Common.ConnectionLine;
using Dorreren.AppEditor.LogicEditor.Common.EditorView;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces.Provider;
using Dorreren.AppEditor.LogicEditor.Common.JumpAddress;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor.RoughPaper;
using Dorreren.AppEditor.LogicEditor.Common.FunctionElement;
using Dorreren.AppEditor.LogicEditor.Common.DorrerenConfig;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Dorreren.AppEditor.LogicEditor.Common.Simulation;
using Dorreren.AppEditor.LogicEditor.Common.Simulation.PO;
using Dorreren.AppEditor.LogicEditor.Common.TestPattern;
using Dorreren.AppEditor.LogicEditor.EditorArea.BL;
using Dorreren.AppEditor.LogicEditor.LogicEditor.AccessManagement;
using Dorreren.AppEditor.LogicEditor.LogicEditor.ConnectionLine;
using Dorreren.AppEditor.LogicEditor.LogicEditor.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.LogicEditor.JumpAddress;
using Dorreren.AppEditor.LogicEditor.LogicEditor.LogicEditor;
using Dorreren.AppEditor.LogicEditor.LogicEditor.ProcessImage;
using Dorreren.AppEditor.LogicEditor.LogicEditor.ReportingTemplates;
using Dorreren.AppEditor.LogicEditor.LogicEditor.RoughPaper;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Simulation;
using Dorreren.AppEditor.LogicEditor.TestPattern.Provider;
using Dorreren.Interfaces.V1.Implementations.Station.Cab;
using Norvatec.Nessy.Misc.Utils;
using System;
using Microsoft.Practices.ObjectBuilder;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ILogicEditor = Dorreren.AppEditor.LogicEditor.Common.LogicEditor.ILogicEditor;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.PO
{
    /// <summary>
    /// Implements the editor interface plus import/export. Anything that touches the main frame UI
    /// depends on CreateMainFrameUI having been called.
    /// </summary>
    public class MainFrameBL : ILogicEditor, IDisposable, ILogicEditorImportExportConfig
    {
        /// <summary>
        /// Work item that owns the local service collection and gives access to RootWorkItem. All
        /// providers are created and registered through it.
        /// </summary>
        private readonly LogicEditorWorkItem _workItem;

        /// <summary>
        /// Kept in a field as well as registered, so the ProcessImageChanged handler can be removed
        /// in Dispose.
        /// </summary>
        private IProcessImageProvider _processImageProvider;
        /// <summary>
        /// Target of nearly every configuration call, and of the import/export casts. Kept so its
        /// change event can be removed in Dispose.
        /// </summary>
        private ILogicEditorConfigurationProvider _configurationProvider;
        /// <summary>
        /// Null until CreateMainFrameUI succeeds, and again after Dispose. Most methods check it,
        /// but IsDirty, IsSimulationMode and StopSimulationMode use it directly.
        /// </summary>
        private MainFramePO _mainFrameUI;

        private bool _isDisposed;
        /// <summary>
        /// True while LoadConfiguration or ImportLogic runs. The configuration-change handler then
        /// skips its per-change info line refresh.
        /// </summary>
        private bool _isConfigLoading;
        /// <summary>
        /// Ensures RestoreCustomFunctionBlocks runs on the first LoadConfiguration only, not on
        /// later reloads of this instance.
        /// </summary>
        private bool _customFunctionBlocksLoaded;

        /// <summary>
        /// Built by the ObjectBuilder container, which supplies the work item. Every service is
        /// registered before the constructor returns.
        /// </summary>
        [InjectionConstructor]
        public MainFrameBL([ServiceDependency] LogicEditorWorkItem workItem)
        {
            _workItem = workItem;
            _isDisposed = false;
            _isConfigLoading = false;

            AddServices();
        }

        /// <summary>
        /// Registration order matters where a provider is wired from earlier ones. The simulation
        /// template provider and the test pattern provider both read
        /// IConfiguredFunctionBlockListProvider, so it has to be registered first. The connection
        /// line and configured function block providers go in both collections, so modules that
        /// only see the root work item get the same instances.
        /// </summary>
        private void AddServices()
        {
            _workItem.Services.AddNew<CanvasProvider, ICanvasProvider>();

            // Made with CreateNew instead of AddNew, so the change handler can be attached before
            // the instance is published as a service.
            _processImageProvider = _workItem.CreateNew<ProcessImageProvider>();
            _processImageProvider.ProcessImageChanged += ProcessImageProvider_ProcessImageChanged;
            _workItem.Services.Add(_processImageProvider);

            _workItem.Services.AddNew<CustomFunctionBlockListProvider, ICustomFunctionBlockListProvider>();
            var connectionLineListProvider = _workItem.Services.AddNew<ConnectionLineListProvider, IConnectionLineListProvider>();
            var configuredFunctionBlockListProvider = _workItem.Services.AddNew<ConfiguredFunctionBlockListProvider, IConfiguredFunctionBlockListProvider>();
            _workItem.RootWorkItem.Services.Add<IConnectionLineListProvider>(connectionLineListProvider);
            _workItem.RootWorkItem.Services.Add<IConfiguredFunctionBlockListProvider>(configuredFunctionBlockListProvider);

            _workItem.Services.AddNew<ConfiguredProcessImageBitListProvider, IConfiguredProcessImageBitListProvider>();
            _workItem.Services.AddNew<RoughPaperProvider, IRoughPaperProvider>();
            _workItem.Services.AddNew<ConfiguredFloatingJumpAddressListProvider, IConfiguredFloatingJumpAddressListProvider>();
            _workItem.Services.AddNew<EditorAreaParameterProvider, IEditorAreaParameterProvider>();
            _workItem.Services.AddNew<Factory, IFactory>();

            // Handled like the process image provider: created, registered, then subscribed for
            // change notifications.
            _configurationProvider = _workItem.CreateNew<LogicEditorConfigurationProvider>();
            _workItem.Services.Add(_configurationProvider);
            _configurationProvider.LogicEditorChangedProviderChanged += ConfigurationProvider_LogicEditorChangedProviderChanged;

            _workItem.RootWorkItem.Services.AddNew<DorrerenConfigStreamProvider, IDorrerenConfigStreamProvider>();
            _workItem.RootWorkItem.Services.AddNew<ExtendedFunctionElementConfigLoaderProvider, IDorrerenExtendedFunctionElementConfigLoader>();

            _workItem.RootWorkItem.Services.AddNew<SimulationProvider, ISimulationProvider>();

            _workItem.RootWorkItem.Services.AddNew<EditorUiControlProvider, IEditorUiControlProvider>();
            _workItem.RootWorkItem.Services.Add<IFeMessageDispatcherProvider>(new FeMessageDispatcherProvider(_workItem));

            _workItem.AddNewService<ResourceUsageValidator, IResourceUsageValidator>();
            _workItem.AddNewService<ExecutionTimeProvider, IExecutionTimeProvider>();
            _workItem.Services.AddNew<ReportProvider, IReportProvider>();
            _workItem.Services.AddNew<RestrictionsProvider, IPlausibilityCheck>();
            // Its FunctionBlockListProvider property is set by hand from the already-registered
            // configured function block provider before it goes into the root services.
            var templateProvider = _workItem.CreateNew<SimulationTemplateProvider>();
            templateProvider.FunctionBlockListProvider = _workItem.Services.Get<IConfiguredFunctionBlockListProvider>();
            _workItem.RootWorkItem.Services.Add<ISimulationTemplateProvider>(templateProvider);
            _workItem.RootWorkItem.Services.AddNew<SimulationTemplateDispatcher, ISimulationTemplateDispatcher>();

            // One instance serves as both ITestPatternProvider and ITestPatternDispatcher. It is
            // built from the configured function block provider and the FbList of the
            // IFunctionBlockListProvider found in the services at this point.
            var testPatternProvider = new TestPatternProvider(_workItem.Services.Get<IConfiguredFunctionBlockListProvider>(),
                                                              _workItem.Services.Get<IFunctionBlockListProvider>().FbList);
            _workItem.RootWorkItem.Services.Add<ITestPatternProvider>(testPatternProvider);
            _workItem.RootWorkItem.Services.Add<ITestPatternDispatcher>(testPatternProvider);

            // The sequence generator presenter is a local ISequenceMonitor and a root
            // ISequenceGeneratorControl, both the same object.
            var sequenceProvider = _workItem.Services.AddNew<SequenceGeneratorControlPresenter, ISequenceMonitor>();
            _workItem.RootWorkItem.Services.Add<ISequenceGeneratorControl>(sequenceProvider);

            // A single access management object is registered as both ILogicEditorAccess and
            // IAccessManagementProvider.
            var accessProvider = _workItem.Services.AddNew<AccessManagementProvider, ILogicEditorAccess>();
            _workItem.Services.Add<IAccessManagementProvider>(accessProvider);

            _workItem.AddNewService<MemoryUsageProvider, IMemoryUsageProvider>();
        }

        /// <summary>
        /// Undoes the registrations from AddServices, removing shared providers from the local and
        /// the root collections. Called only from Dispose.
        /// </summary>
        private void RemoveServices()
        {
            _workItem.Services.Remove<IMemoryUsageProvider>();
            _workItem.Services.Remove<ICanvasProvider>();
            _workItem.Services.Remove<IProcessImageProvider>();
            _workItem.Services.Remove<ILogicEditorConfigurationProvider>();
            _workItem.Services.Remove<IConnectionLineListProvider>();
            _workItem.RootWorkItem.Services.Remove<IConnectionLineListProvider>();
            _workItem.Services.Remove<IConfiguredFunctionBlockListProvider>();
            _workItem.RootWorkItem.Services.Remove<IConfiguredFunctionBlockListProvider>();
            _workItem.Services.Remove<IConfiguredProcessImageBitListProvider>();
            _workItem.Services.Remove<IConfiguredFloatingJumpAddressListProvider>();
            _workItem.Services.Remove<IFactory>();
            _workItem.Services.Remove<ILogicEditorConfigurationProvider>();
            _workItem.Services.Remove<IPlausibilityCheck>();
            _workItem.Services.Remove<IReportProvider>();
            _workItem.Services.Remove<IRoughPaperProvider>();
            _workItem.Services.Remove<ISequenceMonitor>();

            _workItem.RootWorkItem.Services.Remove<IDorrerenConfigStreamProvider>();
            _workItem.RootWorkItem.Services.Remove<ISimulationProvider>();
            _workItem.RootWorkItem.Services.Remove<IDorrerenExtendedFunctionElementConfigLoader>();

            _workItem.RootWorkItem.Services.Remove<ISimulationTemplateProvider>();
            _workItem.RootWorkItem.Services.Remove<ISimulationTemplateDispatcher>();
            _workItem.RootWorkItem.Services.Remove<ITestPatternProvider>();
            _workItem.RootWorkItem.Services.Remove<ITestPatternDispatcher>();
            _workItem.RootWorkItem.Services.Remove<ISequenceGeneratorControl>();

            _workItem.RootWorkItem.Services.Remove<IEditorUiControlProvider>();
            _workItem.RootWorkItem.Services.Remove<IFeMessageDispatcherProvider>();
            _workItem.Services.Remove<ILogicEditorAccess>();
            _workItem.Services.Remove<IAccessManagementProvider>();
        }

        /// <summary>
        /// Forwards a process image change to LogicConfigurationChanged subscribers, then refreshes
        /// the info line if the UI exists.
        /// </summary>
        private void ProcessImageProvider_ProcessImageChanged()
        {
            if (this.LogicConfigurationChanged != null)
                LogicConfigurationChanged();
            if (_mainFrameUI != null)
                _mainFrameUI.UpdateInfoLine();
        }

        /// <summary>
        /// Always forwards the change. The info line refresh is skipped during a load or import,
        /// because those refresh it once when they finish.
        /// </summary>
        private void ConfigurationProvider_LogicEditorChangedProviderChanged()
        {
            if (this.LogicConfigurationChanged != null)
                LogicConfigurationChanged();
            if (_mainFrameUI != null)
                if (!_isConfigLoading)
                    _mainFrameUI.UpdateInfoLine();
        }

        // <summary>
        // Set the dirty flag of the logic editor.
        // </summary>
        public bool IsDirty
        {
            // Reads and writes the main frame UI's flag directly, so the UI must already exist.
            get { return _mainFrameUI.IsDirty; }
            set { _mainFrameUI.IsDirty = value; }
        }

        /// <summary>
        /// Comes from the main frame UI. Needs CreateMainFrameUI to have succeeded.
        /// </summary>
        public bool IsSimulationMode => _mainFrameUI.IsSimulationMode;

        public void StopSimulationMode()
        {
            _mainFrameUI.StopSimulationMode();
        }

        /// <summary>
        /// Raised from both provider change handlers, including changes made while a configuration
        /// is loading.
        /// </summary>
        public event LogicConfigurationChangedHandler LogicConfigurationChanged;

        /// <summary>  
        /// Is called, when a new ProcessImage is created and connected to to the logic editor or the code generator  
        /// </summary>  
        public void SetProcessImage(IProcessImage iProcessImage, IProcessImageEvents piEvents)
        {
            // The final false is passed as-is to the provider's LoadProcessImage.
            _processImageProvider.LoadProcessImage(iProcessImage, piEvents, false);
        }

        /// <summary>  
        /// Load the logic configuration into logic editor and code generator and conntect all logic objects.  
        /// </summary>  
        public void LoadConfiguration(string logicConfiguration, string pobConfigString, byte[] nessyStream, ConnectIdMappingCollection connectIdMappingCollection, EventHandler eventHandler)
        {
            // Raised before the configuration is applied so the change events it triggers do not
            // each refresh the info line.
            _isConfigLoading = true;

            _configurationProvider.SetConfiguration(logicConfiguration, pobConfigString, nessyStream, connectIdMappingCollection, eventHandler);

            // The custom function block provider is looked up here, and restoring is skipped when
            // it is not registered.
            var customFbListProvider = _workItem.Services.Get<ICustomFunctionBlockListProvider>();
            if (customFbListProvider != null && !_customFunctionBlocksLoaded)
            {
                customFbListProvider.RestoreCustomFunctionBlocks(); //load custom fbs only on first load
                _customFunctionBlocksLoaded = true;
            }

            // Fired globally so subscribers outside this work item see the new configuration's
            // process image bit assignments.
            this._workItem.EventTopics[GlobalEvents.ConfiguredProcessImageBitChanged].Fire(this, EventArgs.Empty, _workItem, PublicationScope.Global);
            // When a UI exists it shows the first page and updates the info line once, after all
            // load-time events have fired.
            if (_mainFrameUI != null)
            {
                _mainFrameUI.SelectFirstPage();
                _mainFrameUI.UpdateInfoLine();
            }

            _isConfigLoading = false;
        }

        /// <summary>
        /// checks whether the given pobConfiguration is of a supported version
        /// </summary>
        public bool VerifyPobConfiguration(string pobConfiguration)
        {
            // Passed straight to the configuration provider.
            return _configurationProvider.VerifyPobConfiguration(pobConfiguration);
        }

        /// <summary>  
        /// Get the logic configuration as xml configuration
        /// </summary>  
        public void GetLogicConfiguration(ref string logicConfiguration)
        {
            // The provider writes the XML into the ref string.
            _configurationProvider.GetConfiguration(ref logicConfiguration);
        }

        /// <summary>  
        /// Get the report as html string
        /// </summary>  
        public string GetReport()
        {
            // Returns an empty string when no report provider is registered, for example after
            // Dispose removes it.
            if (_workItem.Services.Contains<IReportProvider>())
            {
                return _workItem.Services.Get<IReportProvider>().GetConfigReport();
            }
            return "";
        }

        /// <summary>  
        /// Get plausibility Report as xml string
        /// </summary>  
        public string GetErrorReport()
        {
            // Presence is checked on IReportProvider, but the checks come from IPlausibilityCheck.
            // That service is cast to ILogicEditorRestrictionProvider, and an empty string is
            // returned when the cast fails.
            if (!_workItem.Services.Contains<IReportProvider>()) return string.Empty;
            var restrictionProvider = _workItem.Services.Get<IPlausibilityCheck>() as ILogicEditorRestrictionProvider;
            if (restrictionProvider != null)
            {
                var errorResults = new PlausibilityResultCollection();
                // Uses the standard plausibility check. The dictionary is passed in empty for the
                // check to use.
                var options = new PlausibilityOptions(true, LogicEditorPlausibility.StandardCheck);

                var dependencyLevelByFbGuid = new Dictionary<string, IList<IFunctionBlockPlausibilityResultObject>>();

                var results = restrictionProvider.CheckPlausibility(options, dependencyLevelByFbGuid);

                // Results in the PortedValid state are dropped before collecting, so they never
                // show up in the error report.
                errorResults.AddRange(results.Where(result => result.State != PlausibilityState.PortedValid));
                // XML is produced only when at least one remaining result is not valid. Otherwise
                // the result is an empty string.
                if (!errorResults.ContainsOnlyValidResults)
                {
                    return ReportingXmlCreator.CreateConfigurationErrorReportXml(errorResults);
                }
                return string.Empty;
            }
            return string.Empty;
        }

        /// <summary>  
        /// Returns whether a report is available
        /// </summary>  
        public bool ReportAvailable()
        {
            // False when no report provider is registered. Otherwise the answer comes from the
            // provider.
            if (_workItem.Services.Contains<IReportProvider>())
            {
                return _workItem.Services.Get<IReportProvider>().ReportAvailable();
            }
            return false;
        }

        /// <summary>  
        /// Set the online interface for displaying the online mode data in the logic editor.  
        /// </summary>  
        public void SetOnlineInterface(IOnlineMonitor onlineMonitor, bool startMonitor)
        {
            // Ignored until the UI is created. The call is marshalled through IUiSyncronizer.Send
            // so the UI control is updated by way of the synchroniser and not directly on the
            // caller's thread.
            if (_mainFrameUI != null)
                _workItem.Services.Get<IUiSyncronizer>().Send(new MethodInvoker(() => _mainFrameUI.SetOnlineInterface(onlineMonitor, startMonitor)));
        }

        /// <summary>
        /// Creates the main frame UI once. Returns false if it already exists or creation gave
        /// null, and true after a new UI is linked to the configuration provider as the page
        /// manager.
        /// </summary>
        public bool CreateMainFrameUI()
        {
            if (null != _mainFrameUI)
                return false;

            _mainFrameUI = _workItem.CreateNew<MainFramePO>();
            if (_mainFrameUI == null)
                return false;

            // Gives the configuration provider the UI it uses for page management, so later loads
            // can reach the pages.
            _configurationProvider.SetPageManagerGui(_mainFrameUI);
            return true;
        }

        /// <summary>
        /// Null until CreateMainFrameUI succeeds.
        /// </summary>
        public Control MainFrameUI { get { return _mainFrameUI; } }

        public void UpdatePiOutputs()
        {
            // Resolved from the services rather than the field, and skipped when no process image
            // provider is registered.
            var processImage = _workItem.Services.Get<IProcessImageProvider>();

            if (processImage != null)
                processImage.UpdatePiOutputs();
        }

        public void OnPrePostListChanged()
        {
            // Raises PrePostListChanged through EventHelper.Fire.
            EventHelper.Fire(PrePostListChanged);
        }

        public event Action PrePostListChanged;

        /// <summary>
        /// Runs once, guarded by _isDisposed. It detaches both change handlers before unregistering
        /// services so a late provider event cannot reach this object. The provider fields are then
        /// cleared and the UI disposed if it exists.
        /// </summary>
        public void Dispose()
        {
            if (!_isDisposed)
            {
                _processImageProvider.ProcessImageChanged -= ProcessImageProvider_ProcessImageChanged;
                _configurationProvider.LogicEditorChangedProviderChanged -= ConfigurationProvider_LogicEditorChangedProviderChanged;
                RemoveServices();

                _configurationProvider = null;
                _processImageProvider = null;

                if (_mainFrameUI != null)
                {
                    _mainFrameUI.Dispose();
                    _mainFrameUI = null;
                }

                _isDisposed = true;
            }
        }

        public PlausibilityResultCollection ValidateImport(string configString)
        {
            // Returns null when the configuration provider does not implement the import/export
            // interface.
            var validate = _configurationProvider as ILogicEditorImportExportConfig;
            return validate == null ? null : validate.ValidateImport(configString);
        }

        public string ExportLogic()
        {
            var exporter = _configurationProvider as ILogicEditorImportExportConfig;
            // Returns an empty string when the configuration provider cannot export.
            return exporter == null ? string.Empty : exporter.ExportLogic();
        }

        /// <summary>
        /// Works like LoadConfiguration: UI refresh is held back during the import, and after it
        /// the first page is selected and the info line updated once. Returns the importer's
        /// result, or false when the configuration provider cannot import.
        /// </summary>
        public bool ImportLogic(string configuration, ConnectIdMappingCollection subElementIdMappings)
        {
            _isConfigLoading = true;

            var importer = _configurationProvider as ILogicEditorImportExportConfig;
            if (importer == null) return false;

            var result = importer.ImportLogic(configuration, subElementIdMappings);

            // Copied to a local so the null check and both calls use the same reference.
            var mainFrame = _mainFrameUI;
            if (mainFrame != null)
            {
                mainFrame.SelectFirstPage();
                mainFrame.UpdateInfoLine();
            }

            _isConfigLoading = false;
            return result;
        }
    }
}
