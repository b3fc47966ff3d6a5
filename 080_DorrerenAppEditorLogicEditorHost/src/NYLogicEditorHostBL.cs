/*
 * Embeds a logic editor in a host application by running a CAB application whose overridden Start
 * throws to end Run early, so the root work item and the services added in AddServices stay
 * usable. Initialize then builds or reuses a LogicEditorWorkItem and creates a MainFrameBL inside
 * it. Most public members forward to services of that work item, usually through
 * IUiSyncronizer.Send so the work runs on the UI thread. Role settings made before the work item
 * exists are stored and replayed once it does. Configuration changes are reported only when the
 * CRC of the configuration stream differs from the last recorded one. Dispose tears down the UI
 * control, the MainFrameBL, the registered services and the event subscriptions.
 */
#region Using Directives

using FSInterfaces.V1;

using FSInterfaces.V1.Module.Head;
using FSInterfaces.V1.PI;
using FSInterfaces.V1.PlausibilityCheck;
using FSInterfaces.V1.Report;

using FSInterfaces.V1.Station.Fdt.Online;
using FSInterfaces.V1.Station.Online;

using FSInterfaces.V1_3_2.PlausibilityCheck;
using FSInterfaces.V1_6_1.Module.Head;
using FSInterfaces.V1_6_3.Accessibility;
using FSInterfaces.V1_9_0.VersionSupport;

using log4net;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.CompositeUI.Services;
using Microsoft.Practices.CompositeUI.WinForms.UIElements;

using Dorreren.FE.ConfigStream;
using Dorreren.FE.Data;
using Dorreren.FE.FE;
using Dorreren.FE.Helper;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;

using Dorreren.AppEditor.LogicEditor.Common;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.FunctionElement;
using Dorreren.AppEditor.LogicEditor.Common.Host;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using static Dorreren.AppEditor.LogicEditor.Common.LogicEditor.DeviceOnlineStates;
using Dorreren.AppEditor.LogicEditor.Common.DorrerenConfig;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Dorreren.AppEditor.LogicEditor.Common.Simulation;
using Dorreren.AppEditor.LogicEditor.Common.TestPattern;

using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.AppEditor.LogicEditor.XmlEntities;

using Dorreren.Interfaces.V1.Implementations.Station.Cab;

using Norvatec.Nessy.Misc.Utils;


using Dorreren.LogicEditor.Interfaces;

using Dorreren.Reporting.Infrastructure;

using Dorreren.ResourceManagement;

using Dorreren.AppEditor.LogicEditor.LogicEditor.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.LogicEditor.LogicEditor;
using Dorreren.AppEditor.LogicEditor.LogicEditor.PO;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

#endregion

namespace Dorreren.AppEditor.LogicEditorHost
{
    public class NYLogicEditorHostBL : CabApplication<WorkItem>, ILogicEditorAccess, IDataRecorderValueProvider, IDocumentation, IHostProvider, IPlausibilityCheck2, IPlausibilityCheck, IDorrerenAppGenerator, IDisposable, IOnlineMonitor, IDorrerenAppGeneratorEnvironment
    {
        /// <summary>
        /// Role and role-list settings received while _workItem is still null, with their flags;
        /// InitLogicEditorAccess replays them once the work item exists.
        /// </summary>
        IUserRole _role;
        IEnumerable<IUserRole> _roles;
        IEnumerable<IUserRole> _rolesThatCanProtectPages;
        bool _activeRoleSetWithoutWorkitem;
        bool _activeRolesSetWithoutWorkitem;
        /// <summary>
        /// Outer work item handed to the constructor; AddServices and CreateLogicEditorBl read it,
        /// so it must be set before Run.
        /// </summary>
        WorkItem _containerWorkItem;

        /// <summary>
        /// Last value given to DisableRestrictions; it is stored even when there is no restriction
        /// provider to forward it to.
        /// </summary>
        bool _disableRestrictions;
        /// <summary>
        /// Function block list built in CreateLogicEditorBl; used by the empty-list default of
        /// SupportedFEs and by CreateFE.
        /// </summary>
        FunctionBlockListProvider _fbList;
        bool _isDisposed;
        LanguageProvider _languageProvider; //cab provider
        LogicEditorParam _logicEditorParameter;

        /// <summary>
        /// CRC-CCITT of the configuration stream after the last load or reported change;
        /// MainFrameBlLogicConfigurationChanged compares against it so that identical streams raise
        /// no event.
        /// </summary>
        ushort _lastConfigCrc;
        /// <summary>
        /// Simulation engine; while it is non-null DeviceOperationState reports LogicEditor, and
        /// StopSimulationModeHandler disposes it and clears it.
        /// </summary>
        NYLogicEngineProvider _logicEngineProvider;
        MainFrameBL _mainFrameBl;
        /// <summary>
        /// UI control of the main frame, created lazily by CreateMainFramePO and kept across
        /// CloseUi so Show can reattach it.
        /// </summary>
        Control _mainFramePo;
        /// <summary>
        /// Last process image given to SetPI, kept so it can be applied again once the main frame
        /// UI exists.
        /// </summary>
        IProcessImage _pi;
        Control _pParentForm;
        /// <summary>
        /// Logic editor work item that owns most services this class looks up; it is null before
        /// CreateLogicEditorBl and after DisposeMainFrameBL.
        /// </summary>
        LogicEditorWorkItem _workItem;

        /// <summary>
        /// Replays role settings that arrived before the work item existed; CreateLogicEditorBl
        /// calls it after registering the MainFrameBL, so the forwarding calls now find a work
        /// item.
        /// </summary>
        void InitLogicEditorAccess()
        {
            if (_activeRoleSetWithoutWorkitem)
                SetActiveRole(_role);

            if (_activeRolesSetWithoutWorkitem)
                SetUserRoles(_roles, _rolesThatCanProtectPages);
        }
        #region ILogicEditorAccess Members
        public void SetActiveRole(IUserRole role)
        {
            // Without a work item the role is only stored; the call is repeated later by
            // InitLogicEditorAccess.
            if (_workItem == null)
            {
                _activeRoleSetWithoutWorkitem = true;
                _role = role;
                return;
            }

            // The access service is optional; when it is missing the call does nothing.
            ILogicEditorAccess acs = _workItem.Services.Get<ILogicEditorAccess>();

            if (acs != null)
            acs.SetActiveRole(role);
        }

        public void SetUserRoles(IEnumerable<IUserRole> roles, IEnumerable<IUserRole> rolesThatCanProtectPages)
        {
            // Same deferral as SetActiveRole: both role lists are stored together and replayed as
            // one call.
            if (_workItem == null)
            {
                _activeRolesSetWithoutWorkitem = true;
                _roles = roles;
                _rolesThatCanProtectPages = rolesThatCanProtectPages;
                return;
            }

            ILogicEditorAccess acs = _workItem.Services.Get<ILogicEditorAccess>();

            if (acs != null)
                acs.SetUserRoles(roles, rolesThatCanProtectPages);
        }

        public void UnprotectAllPages()
        {
            // Unlike the role setters there is no deferral here, so a call made before the work
            // item exists has no effect.
            if (_workItem == null)
                return;

            ILogicEditorAccess acs = _workItem.Services.Get<ILogicEditorAccess>();

            if (acs != null)
            acs.UnprotectAllPages();
        }
        #endregion

        /// <summary>
        /// Computes recorder addresses for every value of every FE in AllFEs order, as a lazy
        /// iterator that starts again on each enumeration. Two running offsets are kept: the
        /// process offset, in bits, is the sum of the compacted output sizes of the FEs already
        /// passed; the diagnostic offset is the byte length of a stream into which each passed FE's
        /// diagspace has been written, times eight. Each value's own bit offset is added to the
        /// matching running offset.
        /// </summary>
        public IEnumerable<IDataRecorderValue> Values
        {
            get
            {
                MemoryStream diagspaceStream = new MemoryStream();
                NessyStreamWriter diagspaceStreamWriter = new NessyStreamWriter(Alignment.NessyCompacted, diagspaceStream);

                int processBitOffset = 0;
                // Start process bit offset of each FE visited so far; referenced values can only
                // be resolved against FEs already in this map.
                Dictionary<IFEBase,int> processBitOffsetPerFE = new Dictionary<IFEBase, int>();

                foreach (IFEBase fe in AllFEs)
                {
                    // Stored before this FE's outputs are added below, so it holds the FE's first
                    // bit.
                    processBitOffsetPerFE.Add(fe, processBitOffset);

                    IDataRecorderValueProvider dataRecorderValueProvider = fe as IDataRecorderValueProvider;

                    if (dataRecorderValueProvider != null)
                    {
                        foreach (IDataRecorderValue drv in dataRecorderValueProvider.Values)
                        {
                            switch (drv.ValueType)
                            {
                                case DataRecorderValueType.Diag:
                                    int adjustedBitOffset = drv.BitOffset;
                                    // Example: earlier diagspaces wrote 2 bytes, so a diagnostic
                                    // value at bit 4 of this FE is reported at 2 * 8 + 4 = 20.
                                    int bitOffsetWithoutConnected = (int)diagspaceStream.Position * 8;
                                    adjustedBitOffset += bitOffsetWithoutConnected;
                                    yield return new DataRecorderValue(drv, adjustedBitOffset);
                                    break;
                                case DataRecorderValueType.Process:
                                    int adjustedBitOffset2 = drv.BitOffset;
                                    // Example: earlier FEs have 3 bytes of compacted outputs, so a
                                    // process value at bit 5 is reported at 24 + 5 = 29.
                                    adjustedBitOffset2 += processBitOffset;
                                    yield return new DataRecorderValue(drv, adjustedBitOffset2);
                                    break;
                                case DataRecorderValueType.Referenced:
                                    IFEInput feInput = drv.FeType as IFEInput;
                                    // Only inputs wired to a source output can be resolved; others
                                    // yield nothing.
                                    if (feInput != null && feInput.SourceFunctionElementOffset != IOAddress.Unassigned)
                                    {
                                        IFEBase sourceBaseFe;
                                        IFEOutput connectedOutput = GetConnectedOutput(feInput, out sourceBaseFe);
                                        if (connectedOutput != null && sourceBaseFe != null)
                                        {
                                            // Position of the connected output inside its own FE's
                                            // compacted outputs, before the FE's start offset is
                                            // added.
                                            int absoluteBitOffset = ConfigStreamHelper.GetAbsoluteBitOffset(sourceBaseFe.Outputs, connectedOutput, Alignment.NessyCompacted);
                                            int processOffsetForFE;
                                            // The source FE must already be in the map, which
                                            // holds only FEs enumerated up to and including the
                                            // current one; a value wired to a later FE is skipped.
                                            if (processBitOffsetPerFE.TryGetValue(sourceBaseFe, out processOffsetForFE))
                                            {
                                                absoluteBitOffset += processOffsetForFE;
                                                yield return new DataRecorderValue(drv, absoluteBitOffset);
                                            }
                                        }
                                    }
                                    break;
                            }
                        }
                    }

                    // The diagspace is written only after this FE's values were produced, so they
                    // use the position before it.
                    if (fe.Diagspace != null)
                    {
                        diagspaceStreamWriter.WriteFrom(new[] { fe.Diagspace });
                    }
                    if (fe.Outputs != null)
                    {
                        // Likewise the FE's outputs are counted only after its values, moving the
                        // process offset to the next FE's start.
                        int outputSize = ConfigStreamHelper.GetTotalSizeInBytes(fe.Outputs, Alignment.NessyCompacted);
                        processBitOffset += outputSize * 8;
                    }
                }
            }
        }

        /// <summary>
        /// Yields FEs in the order pre FEs of the external provider, sorted configured FEs, post
        /// FEs; both offset computations in Values depend on this order. Needs both work items to
        /// be set; each provider is optional.
        /// </summary>
        IEnumerable<IFEBase> AllFEs
        {
            get
            {
                IConfiguredFunctionBlockListProvider fbProvider = _workItem.Services.Get<IConfiguredFunctionBlockListProvider>();
                IExternalFEProvider externalProvider = _containerWorkItem.Services.Get<IExternalFEProvider>();
                if (externalProvider != null)
                {
                    foreach (IFEBase fe in externalProvider.PreFEs.OfType<IFEBase>())
                    {
                        yield return fe;
                    }
                }
                if (fbProvider != null)
                {
                    foreach (IFEBase fe in fbProvider.GetSortedBaseFeList())
                    {
                        yield return fe;
                    }
                }
                if (externalProvider != null)
                {
                    foreach (IFEBase fe in externalProvider.PostFEs.OfType<IFEBase>())
                    {
                        yield return fe;
                    }
                }
            }
        }

        /// <summary>
        /// Raised after LoadConfig and after every reported configuration change, since recorder
        /// addresses may move.
        /// </summary>
        public event Action ValuesChanged;

        #region Private Methods
        /// <summary>
        /// Finds the output an input is wired to in the configuration stream provider's base FE
        /// list. The source FE number is relative to the input's own FE: if that FE sits at index 5
        /// and the number is -2, the source is at index 3. The offset, converted to byte, selects
        /// the output within that FE. Any failed lookup returns null, and sourceBaseFe is set only
        /// when the source entry exists and is an IFEBase.
        /// </summary>
        IFEOutput GetConnectedOutput(IFEInput feInput, out IFEBase sourceBaseFe)
        {
            sourceBaseFe = null;
            IDorrerenConfigStreamProvider configStreamProvider = _workItem.RootWorkItem.Services.Get<IDorrerenConfigStreamProvider>();
            if (configStreamProvider == null)
            {
                return null;
            }

            List<object> allBaseFEs = configStreamProvider.DorrerenBaseFEList;

            int baseFEStart = allBaseFEs.IndexOf(feInput.FE);
            IOAddress recConnOffsetByte = feInput.SourceFunctionElementOffset;
            if (recConnOffsetByte.IsUnassigned)
            {
                return null;
            }

            int recConnFENumber = feInput.SourceFunctionElementNumber;
            byte recConnIndex = (byte) feInput.SourceFunctionElementOffset;

            int position = baseFEStart + recConnFENumber;
            // Rejects positions that fall outside the list before ElementAt would throw.
            if (position < 0 || position >= allBaseFEs.Count())
            {
                return null;
            }
            
            sourceBaseFe = allBaseFEs.ElementAt(position) as IFEBase;
            if (sourceBaseFe == null)
            {
                return null;
            }

            // An output index equal to or past the output count has no connected output.
            if (sourceBaseFe.Outputs.Count <= recConnIndex)
            {
                return null;
            }

            IFEOutput connectedOutput = sourceBaseFe.Outputs.ElementAt(recConnIndex);
            if (connectedOutput == null)
            {
                return null;
            }

            return connectedOutput;
        }
        #endregion

        #region IDocumentation Member

        /// <summary>
        /// Returns the user documentation or the plausibility report, and an empty string for any
        /// other option or when there is no main frame. Each step runs synchronously on the UI
        /// thread.
        /// </summary>
        public string GetDocumentation(DocumentationOption option)
        {
            string sResult = string.Empty;

            if (_mainFrameBl != null)
            {
                // The main frame UI is created first, since both reports are taken from the main
                // frame after it exists; the call returns at once if the UI already exists.
                _workItem.Services.Get<IUiSyncronizer>().Send(new MethodInvoker(
                                                 () => CreateMainFramePO()));

                

                if (option == DocumentationOption.UserChangebleDocumentation)
                    _workItem.Services.Get<IUiSyncronizer>().Send(new MethodInvoker(
                                 () => sResult = _mainFrameBl.GetReport()));

                if (option == DocumentationOption.PlausibilityReport)
                    _workItem.Services.Get<IUiSyncronizer>().Send(new MethodInvoker(
                                 () => sResult = _mainFrameBl.GetErrorReport()));
            }

            return sResult;
        }

        /// <summary>
        /// This provider can support UserChangeble Documentation depending on the current generator configuration.
        /// </summary>
        /// <param name="option"></param>
        /// <returns></returns>
        public bool SupportsOption(DocumentationOption option)
        {

            // The answer depends only on the option: exactly these two options are reported as
            // supported.
            return (option == DocumentationOption.UserChangebleDocumentation || option == DocumentationOption.PlausibilityReport);
        }

        public DocumentationType Type
        {
            get { return DocumentationType.EngineerApplication; }
        }

        #endregion

        public string GetAppGenHostTitle()
        {
            // The event is copied to a local so the null check and the call use the same delegate;
            // with several subscribers the last one's return value is used.
            GetAppGeneratorParentTitleHandler handler = GetAppGeneratorParentTitle;
            if (handler == null)
                return string.Empty;

            return handler();
        }

        /// <summary>
        /// A null culture leaves every setting unchanged. Otherwise the display modes and culture
        /// go to the language provider and to both resource managers.
        /// </summary>
        public void ChangeLanguage(CultureInfo cultureInfo, bool showResourceIDs, bool showValues)
        {
            if (cultureInfo != null)
            {
                // Computed before the provider is updated, because the comparison needs the old
                // modes.
                bool switchResourceMode = (_languageProvider.ShowResourceIDs != showResourceIDs) || (_languageProvider.ShowValues != showValues);

                _languageProvider.ShowResourceIDs = showResourceIDs;
                _languageProvider.ShowValues = showValues;
                _languageProvider.LanguageInfo = cultureInfo;

                FSResourceManager.GetResourceNameAsValue = showResourceIDs;
                // When a display mode changed, the culture is first cleared, so the assignment
                // below always replaces null even when the culture itself is the same.
                if (switchResourceMode)
                    FSResourceManager.CurrentCulture = null;

                FSResourceManager.CurrentCulture = cultureInfo;
                Dorreren.Reporting.Properties.ResourceHelper.ResourcePackage.CurrentCulture = cultureInfo;
            }
        }

        /// <summary>
        /// These pass-through properties read and write _logicEditorParameter, the object given to
        /// the parameter provider in CreateLogicEditorBl.
        /// </summary>
        public int MaxFunctionElements
        {
            get { return _logicEditorParameter.MaxPobNumber; }
            set { _logicEditorParameter.MaxPobNumber = value; }
        }

        public uint TimeSlotForLogicEngine
        {
            get { return _logicEditorParameter.TimeSlotForLogicEngine; }
            set { _logicEditorParameter.TimeSlotForLogicEngine = value; }
        }


         //new multiple FE
        IList<SupportedFE> _supportedFEs = new List<SupportedFE>();

        public IList<SupportedFE> SupportedFEs
        {
            get { return _supportedFEs; }
            // The value must not be null. A non-empty list adds one SupportedFunctionBlock per
            // entry; an empty list instead adds every description from _fbList with no count limit
            // and no resource usage. The parameter provider is then told that the list changed.
            set
            {
                _supportedFEs = value;
                if (_supportedFEs.Count > 0)
                {
                    foreach (SupportedFE supportedFE in _supportedFEs)
                    {
                        _logicEditorParameter.SupportedFunctionBlocks.Add(new SupportedFunctionBlock(supportedFE.ID,
                                                                                                      supportedFE.SubID,
                                                                                                      new Version(supportedFE.MajorVersion,
                                                                                                      supportedFE.MinorVersion),
                                                                                                      supportedFE.ExecutionTime,
                                                                                                      supportedFE.MaxUsableInConfig,
                                                                                                      supportedFE.ResourceUsage));

                    }
                }
                else
                {
                    // when we do not get list set the default
                    foreach (IFunctionBlockDescription fbDescription in _fbList.FbList)
                    {
                        // The version comes from the description's revision and the execution time
                        // from its minimum execution time, cast to int.
                        _logicEditorParameter.SupportedFunctionBlocks.Add(new SupportedFunctionBlock(fbDescription.FunctionBlockInfo.SFB_ID,
                                                                                                      fbDescription.FunctionBlockInfo.ExSFB_ID,
                                                                                                      fbDescription.FunctionBlockInfo.Revision,
                                                                                                      (int)fbDescription.FunctionBlockInfo.MinExetime,
                                                                                                      uint.MaxValue, //NoUsage instead of SumOverAllInstances  
                                                                                                      DorrerenResourceUsage.NoUsage)); //NoUsage instead of SumOverAllInstances                    
                    }
                }
                _workItem.Services.Get<ILogicEditorParameterProvider>().SupportedFunctionBlockListChanged();
            }
        }

        public bool UseDebugMode
        {
            get { return EditorAreaSettings.UseDebugMode; }
            set { EditorAreaSettings.UseDebugMode = value; }
        }

        public bool UseInputs
        {
            // Both tree settings live on the UI control provider of the work item, which must
            // exist when these are read or written.
            get { return _workItem.Services.Get<IEditorUiControlProvider>().UseInputTree; }
            set { _workItem.Services.Get<IEditorUiControlProvider>().UseInputTree = value; }
        }

        public bool UseOutputs
        {
            get { return _workItem.Services.Get<IEditorUiControlProvider>().UseOutputTree; }
            set { _workItem.Services.Get<IEditorUiControlProvider>().UseOutputTree = value; }
        }

        public bool ShouldValidateDisabledConnections
        {
            get { return _logicEditorParameter.ShouldValidateDisabledConnections; }
            set { _logicEditorParameter.ShouldValidateDisabledConnections = value; }
        }

        public bool ShouldValidateOptionalInputs
        {
            get { return _logicEditorParameter.ShouldValidateOptionalInputs; }
            set { _logicEditorParameter.ShouldValidateOptionalInputs = value; }
        }

        public bool ShouldForwardUIParametersBetweenGroupedFEBounds
        {
            get { return _logicEditorParameter.ShouldForwardUIParametersBetweenGroupedFEBounds; }
            set { _logicEditorParameter.ShouldForwardUIParametersBetweenGroupedFEBounds = value; }
        }

        public DorrerenResourceUsage MaxResourceUsage
        {
            get { return _logicEditorParameter.MaxResourceUsage; }
            set { _logicEditorParameter.MaxResourceUsage = value; }
        }

        #region IDorrerenAppGenerator Members

        public byte[] ExtractDorrerenUIStream(byte[] appGenConfigStream)
        {
            // Extension method on the byte array that pulls the UI part out of the combined
            // generator stream.
            return appGenConfigStream.ExtractUiStream();
        }

        /// <summary>
        /// Builds the FE list in the same pre / configured / post order as AllFEs, then reads the
        /// configuration stream and afterwards the UI stream into those FE objects.
        /// </summary>
        public void LoadRawConfig(byte[] nessyConfigStream, byte[] nessyUIStream)
        {
            List<IFEBase> feList = new List<IFEBase>();

            IConfiguredFunctionBlockListProvider fbProvider = _workItem.Services.Get<IConfiguredFunctionBlockListProvider>();
            IExternalFEProvider externalProvider = _containerWorkItem.Services.Get<IExternalFEProvider>();
            if (externalProvider != null)
            {
                feList.AddRange(externalProvider.PreFEs.OfType<IFEBase>());
            }
            if (fbProvider != null)
            {
                feList.AddRange(fbProvider.GetSortedBaseFeList());
            }
            if (externalProvider != null)
            {
                feList.AddRange(externalProvider.PostFEs.OfType<IFEBase>());
            }

            NessyConfigStream.ReadExactFEsFromStream(nessyConfigStream, feList);
            DorrerenUIStream.ReadFEsFromStream(nessyUIStream, feList);
        }

        /// <summary>
        /// Runs the editor's own plausibility check synchronously on the UI thread and returns its
        /// result; with no main frame, no work item or no check service it returns an empty
        /// collection.
        /// </summary>
        public PlausibilityResultCollection CheckPlausibility(PlausibilityOptions options)
        {
            if (_mainFrameBl != null && _workItem != null && _workItem.Services.Contains<IPlausibilityCheck>())
            {
                PlausibilityResultCollection result = null;
                _workItem.Services.Get<IUiSyncronizer>().Send(new MethodInvoker(
                 () => result = _workItem.Services.Get<IPlausibilityCheck>().CheckPlausibility(options)));
                return result;
            }

            return new PlausibilityResultCollection();
        }

        public PlausibilityResultCollection CheckPlausibilityForVerify(PlausibilityOptions options)
        {
            //fw engine shall only compare pages with message.
            return CheckPlausibilityForReport(options);
        }

        /// <summary>
        /// Always returns an empty collection, so CheckPlausibilityForVerify is empty as well.
        /// </summary>
        public PlausibilityResultCollection CheckPlausibilityForReport(PlausibilityOptions options)
        {
            //legacy le plausibility checks error reporting is not supported
            return new PlausibilityResultCollection();
        }

        /// <summary>
        /// Wraps one line of text in a chapter with the given title and returns the chapter's
        /// generated output.
        /// </summary>
        private static string CreateSingleLineReportXml(string title, string content)
        {
            Chapter partnerHwConfigChapter = new Chapter { ChapterTitle = title };
            LineOfText lineOfText = new LineOfText(content);
            partnerHwConfigChapter.ContentGenerators.Add(lineOfText);
            return partnerHwConfigChapter.Generate();

        }

        #endregion

        #region IOnlineMonitor Members
        /// <summary>
        /// Starts as Offline in Initialize and is set by SetOnlineState; the diagnose stream
        /// setters act only while it is Online.
        /// </summary>
        AppGeneratorOnlineState _appGeneratorOnlineState;

        public event GetAppGeneratorParentTitleHandler GetAppGeneratorParentTitle;
        public event CancelEventHandler DorrerenConfigChange;
        public event NewMonitorDataHandler NewMonitorData;
        public OperationMode DeviceOperationState
        {
            get
            {
                // A running simulation engine takes precedence over the online state.
                if (_logicEngineProvider != null)
                {
                    return OperationMode.LogicEditor;
                }

                // Offline gives NotSet; every other online state gives Muted.
                if (_appGeneratorOnlineState == AppGeneratorOnlineState.Offline)
                {
                    return OperationMode.NotSet;
                }

                return OperationMode.Muted;
            }
        }

        public bool DisableRestrictions
        {
            get
            {
                return _disableRestrictions;
            }

            // The value is always stored, but it is forwarded only when the plausibility service
            // also implements ILogicEditorRestrictionProvider.
            set
            {
                _disableRestrictions = value;

                if (_workItem != null && _workItem.Services.Contains<IPlausibilityCheck>())
                {
                    ILogicEditorRestrictionProvider iRestrictionProvider = (_workItem.Services.Get<IPlausibilityCheck>() as ILogicEditorRestrictionProvider);

                    if (iRestrictionProvider != null)
                        iRestrictionProvider.DisableRestrictionChecks(_disableRestrictions);
                }
            }
        }

        public IExternalFEProvider ExternalFEProvider { get; set; }

        public bool IsDirty
        {
            get
            {
                // Reads and writes the main frame's flag directly, without the UI-thread
                // marshalling used by other members; the main frame must exist.
                return _mainFrameBl.IsDirty;
            }
            set
            {
                _mainFrameBl.IsDirty = value;
            }
        }

        public bool IsSimulationMode
        {
            get
            {
                return _mainFrameBl.IsSimulationMode;
            }
        }

        /// <summary>
        /// Auto-property with its own storage; it is not the _logicEditorParameter object that the
        /// other parameter properties use.
        /// </summary>
        public LogicEditorParam LogicEditorParameter {get;set;}

        /// <summary>
        /// Zero when the work item has no configured function block list provider; otherwise the
        /// provider's native count cast to int.
        /// </summary>
        public int NumberOfAppGenFEs
        {
            get 
            { 
                var fbProvider = _workItem.Services.Get<IConfiguredFunctionBlockListProvider>();

                if (fbProvider == null)
                {
                    return 0;
                }
                else
                {
                    return (int)fbProvider.NativeFunctionBlockCount;
                }
            }
               
        }

        /// <summary>
        /// A new empty list when no process image bit provider is registered.
        /// </summary>
        public IList<int> UsedBitIDs
        {
            get
            {
                var processImageBitProvider = _workItem.Services.Get<IConfiguredProcessImageBitListProvider>();

                if (processImageBitProvider == null)
                {
                    IList<int> empty = new List<int>();
                    return empty;
                }
                else
                {
                    return processImageBitProvider.ConnectedIdList;
                }
            }
        }

        public event EventHandler AfterPIUpdate;
        public event EventHandler BeforePIUpdate;
        public event EventHandler FEsLoaded;

        /// <summary>
        /// Without a list of easy apps an empty list is used.
        /// </summary>
        public NYLogicEditorHostBL(WorkItem containerWorkItem)
        {
            Initialize(containerWorkItem, new List<string>());
        }

        public NYLogicEditorHostBL(WorkItem containerWorkItem, IList<string> supportedEasyApps)
        {
            Initialize(containerWorkItem, supportedEasyApps);
        }

        /// <summary>
        /// Order matters: the container work item and language provider must be set before Run
        /// because AddServices uses them, and _logicEditorParameter must exist before
        /// CreateLogicEditorBl, which writes flags into it and hands it to the parameter provider.
        /// </summary>
        private void Initialize(WorkItem containerWorkItem, IList<string> supportedEasyApps)
        {
            DorrerenTempPath.RegisterTempPath();

            _containerWorkItem = containerWorkItem;

            _languageProvider = new LanguageProvider();
            try
            {
                // Start throws CabTrickException, which ends Run there; catching it here leaves
                // the root work item and its services in place for this object.
                Run();
            }
            catch (CabTrickException)
            {
            }
            _logicEditorParameter = new LogicEditorParam();
            _logicEditorParameter.TimeSlotForLogicEngine = 1000;
            _logicEditorParameter.UsedInEnvironment = LogicEditorParam.Environment.DeviceParameterization;
            _logicEditorParameter.SupportedEasyApps = supportedEasyApps;

            _appGeneratorOnlineState = AppGeneratorOnlineState.Offline;

            _mainFrameBl = CreateLogicEditorBl();
            // Configuration edits in the main frame go through the CRC comparison in
            // MainFrameBlLogicConfigurationChanged.
            _mainFrameBl.LogicConfigurationChanged += MainFrameBlLogicConfigurationChanged;
        }

        /// <summary>
        /// Re-raise the global process image update events as this object's own events.
        /// </summary>
        [EventSubscription(GlobalEvents.AfterPiUpdate, ThreadOption.Publisher)]
        public void AfterPiUpdateHandler(object sender, EventArgs e)
        {
            AfterPIUpdate.Fire(this, EventArgs.Empty);
        }

        [EventSubscription(GlobalEvents.BeforePiUpdate, ThreadOption.Publisher)]
        public void BeforePiUpdateHandler(object sender, EventArgs e)
        {
            BeforePIUpdate.Fire(this, EventArgs.Empty);
        }

        /// <summary>
        /// Only detaches the control from its parent; the control is kept, so a later Show reuses
        /// it.
        /// </summary>
        public void CloseUi()
        {
            if (_pParentForm != null)
            {
                if (_pParentForm.Controls.Contains(_mainFramePo))
                {
                    _pParentForm.Controls.Remove(_mainFramePo);
                }
                _pParentForm = null;
            }
        }

        /// <summary>
        /// Looks up the description by function ID and version with no sub ID, for example version
        /// 1.2 from major 1 and minor 2, and returns a clone of its template FE. Returns null when
        /// there is no such description or it has no template.
        /// </summary>
        public object CreateFE(ushort functionId, byte majorVersion, byte minorVersion)
        {
            IFunctionElementRI functionElementRi = _fbList.GetFunctionBlockDescription(functionId, null, new Version(majorVersion, minorVersion)) as IFunctionElementRI;
            if (functionElementRi == null || functionElementRi.FunctionElementRi == null)
            {
                return null;
            }

            return ((ICloneable)functionElementRi.FunctionElementRi).Clone();
        }

        /// <summary>
        /// Registers each default FE of the known descriptions under its header data and runtime
        /// type; templates that are not FEBase are left out.
        /// </summary>
        public object CreateFERegistry()
        {
            FERegistry registry = new FERegistry();
            foreach (FEBase fe in RootWorkItem.Services.Get<NessyFBProvider>().FBs.Select(description => description.DefaultParameter.FunctionElementRI).OfType<FEBase>())
            {
                registry.Register(new FEHeaderData(fe), fe.GetType());
            }

            return registry;
        }

        /// <summary>
        /// The core teardown runs only once, but subscription removal and temp path unregistration
        /// run on every call.
        /// </summary>
        public void Dispose()
        {
            if (!_isDisposed)
            {
                DestroyLogicEditorCore();
            }

            // Subscriptions are removed by handler method name, so renaming a handler requires
            // changing the matching string here.
            RootWorkItem.EventTopics[GlobalEvents.ScidRelevantParameterChanged].RemoveSubscription(this, "ScidRelevantParameterChangedHandler");
            RootWorkItem.EventTopics[GlobalEvents.OnlineOperationInterceptorOnlineOperationInterception].RemoveSubscription(this, "OnlineOperationInterceptorOnlineOperationInterception");
            RootWorkItem.EventTopics[GlobalEvents.StartSimulationMode].RemoveSubscription(this, "StartSimulationModeHandler");
            RootWorkItem.EventTopics[GlobalEvents.StopSimulationMode].RemoveSubscription(this, "StopSimulationModeHandler");
            RootWorkItem.EventTopics[GlobalEvents.NewFunctionBlockDescription].RemoveSubscription(this, "NewFunctionBlockDescriptionHandler");
            RootWorkItem.EventTopics[GlobalEvents.RunSimulationConfigureDeviceAndCheckErrorSpace].RemoveSubscription(this, "RunSimulationConfigureDeviceAndCheckErrorSpaceHandler");
            RootWorkItem.EventTopics[GlobalEvents.BeforePiUpdate].RemoveSubscription(this, "BeforePiUpdateHandler");
            RootWorkItem.EventTopics[GlobalEvents.AfterPiUpdate].RemoveSubscription(this, "AfterPiUpdateHandler");

            _isDisposed = true;
            DorrerenTempPath.UnRegisterTempPath();
        }

        /// <summary>
        /// UTF-8 bytes of the main frame's logic configuration text; an empty array when there is
        /// no main frame.
        /// </summary>
        public byte[] GetAppGenConfigStream()
        {
            string logicConfiguration = string.Empty;
            if (_mainFrameBl != null)
            {
                _mainFrameBl.GetLogicConfiguration(ref logicConfiguration);
            }

            return new UTF8Encoding().GetBytes(logicConfiguration);
        }

        /// <summary>
        /// Provides a ByteArray of the current nessy config
        /// </summary>
        public byte[] GetDorrerenConfigStream()
        {
            if (_workItem != null)
            {
                IDorrerenConfigStreamProvider provider = _workItem.Services.Get<IDorrerenConfigStreamProvider>();

                if (provider != null)
                    return provider.DorrerenSequenceByteArray;
            }

            return NessyConfigStream.WriteFEsToStream(Enumerable.Empty<IFEBase>());
        }



        //Get all pages where the associated bit is placed in
        public IList<LogicEditorPage> GetPagesWhereBitIsPlaced(int bitID)
        {
            List<LogicEditorPage> containedPages = new List<LogicEditorPage>();

            var pageManager = _workItem.Services.Get<IPageManager>();
            var processImageProvider = _workItem.Services.Get<IConfiguredProcessImageBitListProvider>();
            if (pageManager == null || processImageProvider == null)
                return containedPages;

            foreach (var configuredImageBit in processImageProvider.ProcessImageBitList)
            {
                IDrawCommon drawCommon = configuredImageBit;
                if (configuredImageBit.ImageBit.Id == bitID && drawCommon != null)
                {
                    var workspaceString = pageManager.GetWorkspaceFromPageNumber(drawCommon.PageNumber);

                    var edtPageParam = pageManager.GetEditorAreaView(workspaceString) as IEditorPageParameter;

                    if (!string.IsNullOrEmpty(workspaceString) && edtPageParam != null)
                    {
                        string pageNameString = pageManager.GetPageNameFromWorkspace(workspaceString);
                        int? roleID = edtPageParam.AccessUserId;

                        // One bit can be placed several times on the same page, so pages are
                        // deduplicated by workspace ID.
                        if (!containedPages.Any(addedPage => addedPage.ID.Equals(workspaceString)))
                        {
                            LogicEditorPage page = new LogicEditorPage(workspaceString)
                            {
                                Title = pageNameString,
                                ProtectedWithUserRoleId = roleID,
                            };
                            containedPages.Add(page);
                        }
                    }
                }
            }

            return containedPages;
        }

        /// <summary>
        /// Finds the configured function block that owns the object, compared by reference. The FE
        /// itself gives the block's user comment; one of its inputs or outputs gives that
        /// connector's user comment, or its description when the comment is empty. The connector
        /// index is used in both the FE's list and the block's list, so the two lists must line up.
        /// Returns an empty string when nothing matches.
        /// </summary>
        public string GetTagName(object fromObject)
        {
            
            foreach (IFunctionBlock fb in _workItem.Services.Get<IConfiguredFunctionBlockListProvider>().FunctionBlockList)
            {
                IFEBase fe = fb.FunctionBlockConfiguration.FunctionElementRI as IFEBase;
                if (fe != null)
                {
                    if (fe == fromObject)
                    {
                        return fb.UserComment;
                    }

                    if (fromObject is IFEInput)
                    {
                        foreach (IFEInput input in fe.Inputs)
                        {
                            if (input == fromObject)
                            {
                                int index = fe.Inputs.IndexOf(input);
                                string userComment = fb.FunctionBlockInOutputs.Inputs[index].UserComment;
                                return string.IsNullOrEmpty(userComment) ? fb.FunctionBlockInOutputs.Inputs[index].InOutDescription : userComment;
                            }
                        }
                    }

                    if (fromObject is IFEOutput)
                    {
                        foreach (IFEOutput output in fe.Outputs)
                        {
                            if (output == fromObject)
                            {
                                int index = fe.Outputs.IndexOf(output);
                                string userComment = fb.FunctionBlockInOutputs.Outputs[index].UserComment;
                                return string.IsNullOrEmpty(userComment) ? fb.FunctionBlockInOutputs.Outputs[index].InOutDescription : userComment; 
                            }
                        }
                    }
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// The change handler is detached for the whole load so that loading does not report itself
        /// as an edit. A non-empty generator stream is loaded on the UI thread after the UI is
        /// created, and the current FEsLoaded delegate is passed along for the main frame to raise;
        /// an empty or null stream raises FEsLoaded here. Afterwards the CRC baseline is recorded
        /// and exactly one change and one ValuesChanged event are raised.
        /// </summary>
        public void LoadConfig(byte[] nessyConfigStream, byte[] appGenConfigStream, ConnectIdMappingCollection subElementIdMappings)
        {
            if (_mainFrameBl != null)
            {
                _mainFrameBl.LogicConfigurationChanged -= MainFrameBlLogicConfigurationChanged;
            }

            if (appGenConfigStream != null && appGenConfigStream.Length != 0)
            {
                UTF8Encoding enc = new UTF8Encoding();
                if (_mainFrameBl != null)
                {
                    _workItem.Services.Get<IUiSyncronizer>().Send(new MethodInvoker(
                                        () => CreateMainFramePO()));

                    _workItem.Services.Get<IUiSyncronizer>().Send(new MethodInvoker(() =>
                        _mainFrameBl.LoadConfiguration(enc.GetString(appGenConfigStream), enc.GetString(appGenConfigStream), nessyConfigStream, subElementIdMappings, FEsLoaded)));
                }
            }
            else
            {
                OnFEsLoaded(EventArgs.Empty);
            }

            // New baseline, so the first edit after loading is compared against the loaded state.
            _lastConfigCrc = CRC.CalcCrcCitt(GetDorrerenConfigStream());
            if (_mainFrameBl != null)
            {
                _mainFrameBl.LogicConfigurationChanged += MainFrameBlLogicConfigurationChanged;
            }
            DorrerenConfigChange.UnsafeFire(this, new CancelEventArgs());
            ValuesChanged.Fire();
        }

        /// <summary>
        /// A null or empty string does nothing; so does a missing loader or XML the factory does
        /// not turn into an item. The load runs synchronously on the UI thread.
        /// </summary>
        public void LoadParametersFromXml(string xml)
        {
            if (string.IsNullOrEmpty(xml))
                return;

            var configLoader = _workItem.Services.Contains<IDorrerenExtendedFunctionElementConfigLoader>() ? _workItem.Services.Get<IDorrerenExtendedFunctionElementConfigLoader>() : null;
            var xmlItem = XmlFactory.GetFunctionElementExtendedConfig(xml);
            if (configLoader != null && xmlItem != null)
            {
                _workItem.Services.Get<IUiSyncronizer>().Send(new MethodInvoker(() =>
                    configLoader.LoadExtendedConfig(xmlItem)));
            }
        }

        [EventSubscription(GlobalEvents.NewFunctionBlockDescription, ThreadOption.Publisher)]
        public void NewFunctionBlockDescriptionHandler(object sender, DataEventArgs<IFunctionBlockDescription> e)
        {
            // Only the provider's list is extended here; _fbList is filled from that list in
            // CreateLogicEditorBl.
            RootWorkItem.Services.Get<NessyFBProvider>().FBs.Add(e.Data);
            
            _log.DebugFormat("Loaded Nessy FE '{0}' ({1})", e.Data.FunctionBlockInfo.Name, e.Data.FunctionBlockInfo.SFB_ID);
        }

        /// <summary>
        /// Identify operations are ignored; for other operations start and end events go to
        /// separate handlers, and other kinds are ignored.
        /// </summary>
        [EventSubscription(GlobalEvents.OnlineOperationInterceptorOnlineOperationInterception)]
        public void OnlineOperationInterceptorOnlineOperationInterception(object sender, OnlineOperationInterceptorEventArgs e)
        {
            if (e.OnlineOperation == OnlineOperationType.Identified)
            {
                return;
            }
            if (e.Kind == OnlineOperationInterceptionKind.Start)
            {
                HandleOnlineOperationStart(e.OnlineOperation);
            }
            else if (e.Kind == OnlineOperationInterceptionKind.End)
            {
                HandleOnlineOperationEnd(e);
            }
        }

        public void OnPrePostListChanged()
        {
            if (_mainFrameBl != null)
                _mainFrameBl.OnPrePostListChanged();
        }

        /// <summary>
        /// Replaces the engine field with a new provider, so DeviceOperationState reports
        /// LogicEditor afterwards, and fills the given result object with the errors found after
        /// configuring the device.
        /// </summary>
        [EventSubscription(GlobalEvents.RunSimulationConfigureDeviceAndCheckErrorSpace, ThreadOption.Publisher)]
        public void RunSimulationConfigureDeviceAndCheckErrorSpaceHandler(object sender, DataEventArgs<ErrorSpaceResultObject> e)
        {
            _logicEngineProvider = new NYLogicEngineProvider(_workItem);
            _logicEngineProvider.GetErrorListAfterConfigureDevice(e.Data);
        }

        /// <summary>
        /// Has no body; Dispose still removes its subscription by name.
        /// </summary>
        [EventSubscription(GlobalEvents.ScidRelevantParameterChanged)]
        public void ScidRelevantParameterChangedHandler(object sender, EventArgs e)
        {
        }

        public void SetMaxDorrerenConfigStreamSize(int maxSize)
        {
            _logicEditorParameter.MaxAllowedMemoryStream = maxSize;
        }

        /// <summary>
        /// Ignored for null or empty data, after dispose, and in every state other than Online,
        /// including both read-only states. The bytes are copied before being queued with Post, so
        /// the queued work reads a buffer the caller cannot change afterwards.
        /// </summary>
        public void SetDorrerenDiagnoseStream(byte[] diagnoseStream)
        {
            if (diagnoseStream == null || diagnoseStream.Length == 0 || _isDisposed || _appGeneratorOnlineState != AppGeneratorOnlineState.Online)
            {
                return;
            }

            if (_mainFrameBl != null)
            {
                byte[] copyStream;
                var streamProvider = _workItem.Services.Get<IDorrerenConfigStreamProvider>();
                if (streamProvider != null)
                {
                    copyStream = new byte[diagnoseStream.Length];
                    Array.Copy(diagnoseStream, copyStream, diagnoseStream.Length);
                    _workItem.Services.Get<IUiSyncronizer>().Post(new MethodInvoker(() =>
                            streamProvider.SetDorrerenDiagnosisStream(Alignment.NessyCompacted, new MemoryStream(copyStream))));
                }
            }
        }

        /// <summary>
        /// Same rules and copy as SetDorrerenDiagnoseStream, for the output diagnosis stream.
        /// </summary>
        public void SetDorrerenOutputDiagnoseStream(byte[] diagnoseStream)
        {
            if (diagnoseStream == null || diagnoseStream.Length == 0 || _isDisposed || _appGeneratorOnlineState != AppGeneratorOnlineState.Online)
            {
                return;
            }

            if (_mainFrameBl != null)
            {
                byte[] copyStream;
                var streamProvider = _workItem.Services.Get<IDorrerenConfigStreamProvider>();
                if (streamProvider != null)
                {
                    copyStream = new byte[diagnoseStream.Length];
                    Array.Copy(diagnoseStream, copyStream, diagnoseStream.Length);
                    _workItem.Services.Get<IUiSyncronizer>().Post(new MethodInvoker(() =>
                            streamProvider.SetDorrerenOutputDiagnosisStream(Alignment.NessyCompacted, new MemoryStream(copyStream))));
                }
            }
        }

        /// <summary>
        /// The state is stored even when the main frame or online monitor is missing, so
        /// DeviceOperationState and the diagnose stream gate see it. Online attaches this object
        /// with true, Readonly_client attaches it with false, Offline and Readonly_server detach
        /// it, and only Readonly_server turns online editing on.
        /// </summary>
        public void SetOnlineState(AppGeneratorOnlineState appGeneratorOnlineState)
        {
            _appGeneratorOnlineState = appGeneratorOnlineState;
            IOnlineMonitorProvider leOnlineMonitor = _workItem.Services.Get<IOnlineMonitorProvider>();

            if (_mainFrameBl == null || leOnlineMonitor == null)
            {
                return;
            }

            _workItem.Services.Get<IUiSyncronizer>().Send(new MethodInvoker(() => 
            {
                switch (appGeneratorOnlineState)
                {
                    case AppGeneratorOnlineState.Offline:
                        _mainFrameBl.SetOnlineInterface(null, false);
                        leOnlineMonitor.IsOnlineEditingModus = false;
                        break;
                    case AppGeneratorOnlineState.Online:
                        _mainFrameBl.SetOnlineInterface(this, true);
                        leOnlineMonitor.IsOnlineEditingModus = false;
                        break;
                    case AppGeneratorOnlineState.Readonly_client:
                        _mainFrameBl.SetOnlineInterface(this, false);
                        leOnlineMonitor.IsOnlineEditingModus = false;
                        break;
                    case AppGeneratorOnlineState.Readonly_server:
                        _mainFrameBl.SetOnlineInterface(null, false);
                        leOnlineMonitor.IsOnlineEditingModus = true;
                        break;
                }
            }));
        }
        #endregion

        #region ILogicEditor Members
        /// <summary>
        /// The image is always stored but reaches the main frame only when both exist;
        /// CreateMainFramePO applies it again after the UI is built.
        /// </summary>
        public void SetPI(IProcessImage pi)
        {
            _pi = pi;

            if (_mainFrameBl != null && pi != null)
            {
                _workItem.Services.Get<IUiSyncronizer>().Send(new MethodInvoker(
                    () => _mainFrameBl.SetProcessImage(pi, null)));
            }
        }

        /// <summary>
        /// Runs without the synchronizer, so it must be called on the UI thread that owns
        /// parentControl. The control is created at most once and added to the given parent.
        /// </summary>
        public void Show(Control parentControl)
        {
            //Fix to avoid losing the HW Config tree focus later
            IntPtr focusHandle = NativeMethods.GetFocus();

            _pParentForm = parentControl;
            CreateMainFramePO();
            parentControl.Controls.Add(_mainFramePo);

            //Fix to avoid losing the HW Config tree focus later
            NativeMethods.SetFocus(focusHandle);
        }

        [EventSubscription(GlobalEvents.StartSimulationMode, ThreadOption.Publisher)]
        public void StartSimulationModeHandler(object sender, DataEventArgs<StartSimulationResultObject> e)
        {
            // The sequence monitor is looked up as optional and may be null.
            var sequenceMonitor = _workItem.Services.Get<ISequenceMonitor>(false);

            _logicEngineProvider = new NYLogicEngineProvider(_workItem, sequenceMonitor);
            short scessResultCode;
            // The engine's result code is returned to the publisher through the event data
            // together with the start result.
            e.Data.SimulationStarted = _logicEngineProvider.SetConfigToSimulationDll(out scessResultCode, true);
            e.Data.FailureCode = scessResultCode;
            if (e.Data.SimulationStarted == true)
            {
                _mainFrameBl.SetOnlineInterface(this, true);
            }
            else
            {
                // On failure the new engine is disposed and no online interface is attached.
                _logicEngineProvider.Dispose();
            }
        }

        public void StopSimulationMode()
        {
            _mainFrameBl.StopSimulationMode();
        }

        [EventSubscription(GlobalEvents.StopSimulationMode, ThreadOption.Publisher)]
        public void StopSimulationModeHandler(object sender, EventArgs e)
        {
            // Does nothing unless a simulation engine exists; clearing the field also ends the
            // LogicEditor operation mode.
            if (_logicEngineProvider != null)
            {
                _mainFrameBl.SetOnlineInterface(null, false);
                _logicEngineProvider.Dispose(); //Send correct StopSimulation() also on ungraceful ending of app.
                _logicEngineProvider = null;
            }
        }

        /// <summary>
        /// Both names are cleared first, so they stay empty whenever a lookup fails. The UI name
        /// comes from the FE at the error's position in the base FE list; the FE name comes from
        /// FEs with a matching function ID, the last match winning.
        /// </summary>
        public void TranslateError(DorrerenErrorTranslationInfo error)
        {
            error.FEName = string.Empty;
            error.FEUIName = string.Empty;

            if (_workItem == null)
            {
                return;
            }

            var cmdInterface = _workItem.Services.Get<IDorrerenConfigStreamProvider>();
            var fbInterface = _workItem.Services.Get<IFunctionBlockListProvider>();

            if (cmdInterface == null || fbInterface == null)
            {
                return;
            }

            //unterste Ebene
            if (cmdInterface.DorrerenBaseFEList.Count > error.FEPosition)
            {
                IFEBase feBase = cmdInterface.DorrerenBaseFEList[error.FEPosition] as IFEBase;
                if (feBase != null)
                {
                    error.FEUIName = feBase.NameUIParam.Value;
                }
            }
            
            foreach (IFEBase feBase in fbInterface.AllFeList.Where(feBase => feBase.FunctionId.Equals(error.FEID)))
            {
                error.FEName = feBase.Name;
            }        
        }

        /// <summary>
        /// Raises the monitor event with an empty string when there are subscribers and always
        /// reports success.
        /// </summary>
        public bool UpdateOnlineData()
        {
            if (NewMonitorData != null)
            {
                NewMonitorData(string.Empty);
            }

            return true;
        }

        public void UpdatePIOutputs()
        {
            if (_mainFrameBl != null)
            {
                _workItem.Services.Get<IUiSyncronizer>().Send(new MethodInvoker(
                    () => _mainFrameBl.UpdatePiOutputs()));
            }
        }
        #endregion

        #region CAB
        /// <summary>
        /// Called from Run, before Initialize continues. Registers on the root work item the
        /// wrapped external FE provider, the language provider and this object as host provider,
        /// copies the optional UI controller and protection provider from the container when
        /// present, adds the FB provider, and sets up events, UI adapters and the module
        /// enumerator.
        /// </summary>
        protected override void AddServices()
        {
            base.AddServices();

            NessyExternalFEProvider extFE = new NessyExternalFEProvider(_containerWorkItem.Services.Get<IExternalFEProvider>());
            RootWorkItem.Services.Add<IExternalFEProvider>(extFE);

            //languageProvider
            RootWorkItem.Services.Add<ILanguageProvider>(_languageProvider);

            RootWorkItem.Services.Add<IHostProvider>(this);

            IFunctionElementUiController uiController = _containerWorkItem.Services.Get<IFunctionElementUiController>();
            if (uiController != null)
            {
                RootWorkItem.Services.Add<IFunctionElementUiController>(uiController);
            }

            INessyFeProtectionProvider nessyFeProtectionProvider = _containerWorkItem.Services.Get<INessyFeProtectionProvider>();
            if (nessyFeProtectionProvider != null)
            {
                RootWorkItem.Services.Add<INessyFeProtectionProvider>(nessyFeProtectionProvider);
            }

            RootWorkItem.Services.AddNew<NessyFBProvider>();

            RegisterCabEventHandlers();

            InitUIExtensionFactories();

            ReplaceModuleEnumeratorService();

            _isDisposed = false;
        }


        protected virtual void OnFEsLoaded(EventArgs args)
        {
            // Also raised by LoadConfig directly when there is no generator stream to load.
            FEsLoaded.Fire(this, args);
        }

        #region Private Fields
        private IList<string> _supportedEasyApps = new List<string>();
        #endregion

        /// <summary>
        /// Throwing here ends Run; Initialize catches this exception type, and the rest of the
        /// setup happens there.
        /// </summary>
        protected override void Start()
        {
            //Override and do nothing here take no action.
            throw new CabTrickException();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Reuses the named LogicEditorWorkItem if the root already has one, otherwise creates and
        /// registers it. Services are added only when absent. The MainFrameBL is then created as
        /// the ILogicEditor service and external FEs are prepared. Exceptions from that part are
        /// shown in a message box; because the MainFrameBL is assigned first, it is still returned
        /// when a later step fails, and null only when its creation failed.
        /// </summary>
        MainFrameBL CreateLogicEditorBl()
        {
            MainFrameBL feProgConfig = null;

            _workItem = RootWorkItem.WorkItems.Get<LogicEditorWorkItem>(typeof(LogicEditorWorkItem).Name);
            if (_workItem == null)
            {
                _workItem = RootWorkItem.WorkItems.AddNew<LogicEditorWorkItem>(typeof(LogicEditorWorkItem).Name);
                RootWorkItem.Services.Add(_workItem);
            }

            if (!_workItem.Services.Contains<ILogicEditorParameterProvider>())
            {
                _workItem.Services.AddNew<LogicEditorParameterProvider, ILogicEditorParameterProvider>();
            }

            IAccessManagement acmCab = _containerWorkItem.GetOptionalService<IAccessManagement>();
            // The container's access management is wrapped in a proxy before it is added.
            if (acmCab!= null && !_workItem.Services.Contains<IAccessManagement>())
            {
                _workItem.Services.Add<IAccessManagement>(new AccessManagementProxy(acmCab));
            }

            if (!_workItem.Services.Contains<IVersionSupportProvider>())
            {
                IVersionSupportProvider versionSupportProvider = _containerWorkItem.GetOptionalService<IVersionSupportProvider>();
                // A dummy provider is used when the container supplies none, so the service is
                // always present afterwards.
                if (versionSupportProvider == null)
                {
                    versionSupportProvider = new CAB.DummyVersionSupportProvider();
                }
                _workItem.Services.Add<IVersionSupportProvider>(versionSupportProvider);
            }

            IUiSyncronizer uiSyncronizer = _containerWorkItem.Services.Get<IUiSyncronizer>();
            if (!_workItem.Services.Contains<IUiSyncronizer>())
            {
                if (uiSyncronizer != null)
                {
                    _workItem.Services.Add<IUiSyncronizer>(uiSyncronizer);
                }
                else
                {
                    _workItem.Services.AddNew<UiSyncronizer, IUiSyncronizer>(); //Must always be available, even if WParCab didn't provide one.
                }
            }

            // The flags must be set before the parameter object is handed to the provider.
            _logicEditorParameter.SupportForceMode = true;
            _logicEditorParameter.SupportSimulationMode = true;
            _workItem.Services.Get<ILogicEditorParameterProvider>().LogicEditorParamter = _logicEditorParameter;

            //Don't supply an extra FB List provider here to avoid multiple FBLists per workbench. Some can be empty and won't be refreshed in case of FB updates.
            _fbList = _workItem.CreateNew<FunctionBlockListProvider>();

            INessyFeProtectionProvider protectionProvider = RootWorkItem.Services.Get<INessyFeProtectionProvider>();
            
            foreach (IFunctionBlockDescription fbds in RootWorkItem.Services.Get<NessyFBProvider>().FBs)
            {
                if (protectionProvider != null)
                {
                    // The default FE of each description must be an IFEBase; this cast is outside
                    // the try block, so a failure propagates to Initialize.
                    IFEBase fbBase = (IFEBase)fbds.DefaultParameter.FunctionElementRI;
                    protectionProvider.AdjustProtectionBits(fbBase, fbds.FunctionBlockInfo.SFB_ID, fbds.FunctionBlockInfo.ExSFB_ID);
                    protectionProvider.AdjustFeReferenceStreamCrc(fbBase, fbds.FunctionBlockInfo.SFB_ID, fbds.FunctionBlockInfo.ExSFB_ID); //Also ensure this for Cab located FEs.
                    fbds.SetDefaultStreamCrcSettings(fbBase.StreamCrc, fbBase.GetProtectionAreaMask()); //To ensure some sort of minimum protection also if Workbench module is misconfigured.
                }

                _fbList.InsertFunctionBlockDescription(fbds);
            }
            
            if (!_workItem.Services.Contains<IFunctionBlockListProvider>())
            {
                _workItem.Services.Add<IFunctionBlockListProvider>(_fbList);
            }

            try
            {
                feProgConfig = _workItem.AddNewService<MainFrameBL, Dorreren.AppEditor.LogicEditor.Common.LogicEditor.ILogicEditor>();
                InitLogicEditorAccess();

                SetPI(_pi);
                IExternalFEProvider extProvider = RootWorkItem.Services.Get<IExternalFEProvider>();
                IFeMessageDispatcherProvider msgDispProvider = RootWorkItem.Services.Get<IFeMessageDispatcherProvider>();
                if (extProvider != null && msgDispProvider != null)
                {
                    // Pre and post FEs get the same protection adjustments as the descriptions
                    // above and are registered with the message dispatcher; this happens only when
                    // both root services exist.
                    foreach (IFEBase fe in extProvider.AllPreFEs.Concat(extProvider.AllPostFEs))
                    {
                        if (protectionProvider != null)
                        {
                            //Hacking into same logic already performed for FBDS
                            IFunctionBlockDescription propEx = (IFunctionBlockDescription)extProvider.GetFBDescription(fe);
                            protectionProvider.AdjustProtectionBits(fe, propEx.FunctionBlockInfo.SFB_ID, propEx.FunctionBlockInfo.ExSFB_ID);
                            protectionProvider.AdjustFeReferenceStreamCrc(fe, propEx.FunctionBlockInfo.SFB_ID, propEx.FunctionBlockInfo.ExSFB_ID);
                        }
                        msgDispProvider.AddFunctionElement(fe);
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show((e.InnerException ?? e).ToString());
            }

            return feProgConfig;
        }

        #region Create UI
        /// <summary>
        /// Idempotent: returns at once when the control exists. If UI creation throws, the control
        /// stays null and a later call tries again.
        /// </summary>
        void CreateMainFramePO()
        {
            if (_mainFramePo != null)
            {
                return;
            }

            try
            {
                _mainFrameBl.CreateMainFrameUI();
                _mainFramePo = _mainFrameBl.MainFrameUI;
                // Applied here because the main frame now exists and may not have received the
                // image earlier.
                SetPI(_pi);

                _mainFramePo.Dock = DockStyle.Fill;
            }
            catch (Exception e)
            {
                MessageBox.Show((e.InnerException ?? e).ToString());
            }
        }

        #endregion

        #region DestroyFeProgConfig
        /// <summary>
        /// Detaches the UI, disposes the main frame and its services, then marks the object
        /// disposed and drops the control reference.
        /// </summary>
        void DestroyLogicEditorCore()
        {
            if (_pParentForm != null)
            {
                if (_pParentForm.Controls.Contains(_mainFramePo))
                {
                    _pParentForm.Controls.Remove(_mainFramePo);
                }
                _pParentForm = null;
            }

            DisposeMainFrameBL();
            if (!_isDisposed)
            {
                //Fix to avoid losing the HW Config tree focus later
                NativeMethods.SetFocus(NativeMethods.GetFocus());

                _isDisposed = true;
                _mainFramePo = null;
            }
        }

        /// <summary>
        /// Order matters: simulation is stopped while _workItem is still set, because
        /// LeaveSimulationMode uses its synchronizer and event topics; then the services added by
        /// AddServices and CreateLogicEditorBl are removed, the work item is disposed, and only
        /// then the main frame is unhooked and disposed.
        /// </summary>
        void DisposeMainFrameBL()
        {
            _pi = null;
            // Requires the main frame to exist.
            _mainFrameBl.SetOnlineInterface(null, false);
            LeaveSimulationMode();

            if (_workItem != null)
            {
                if (RootWorkItem.Services.Contains<IHostProvider>())
                {
                    RootWorkItem.Services.Remove<IHostProvider>();
                }

                if (RootWorkItem.Services.Contains<IExternalFEProvider>())
                {
                    RootWorkItem.Services.Remove<IExternalFEProvider>();
                }

                //languageProvider
                if (RootWorkItem.Services.Contains<ILanguageProvider>())
                {
                    RootWorkItem.Services.Remove<ILanguageProvider>();
                }

                if (RootWorkItem.Services.Contains<IFunctionElementUiController>())
                {
                    RootWorkItem.Services.Remove<IFunctionElementUiController>();
                }

                if (RootWorkItem.Services.Contains<NessyFBProvider>())
                {
                    RootWorkItem.Services.Remove<NessyFBProvider>();
                }

                if (_workItem.Services.Contains<ILogicEditorParameterProvider>())
                {
                    _workItem.Services.Remove<ILogicEditorParameterProvider>();
                }

                if (_workItem.Services.Contains<IFunctionBlockListProvider>())
                {
                    _workItem.Services.Remove<IFunctionBlockListProvider>();
                }

                if (_workItem.Services.Contains<IAccessManagement>())
                {
                    _workItem.Services.Remove<IAccessManagement>();
                }

                if (_workItem.Services.Contains<IVersionSupportProvider>())
                {
                    _workItem.Services.Remove<IVersionSupportProvider>();
                }

                _workItem.Dispose();
                _workItem = null;
            }

            if (_mainFrameBl != null)
            {
                _mainFrameBl.LogicConfigurationChanged -= MainFrameBlLogicConfigurationChanged;
                _mainFrameBl.Dispose();
                _mainFrameBl = null;
            }
        }
        #endregion DestroyFeProgConfig

        /// <summary>
        /// Re-enters itself through the control's Invoke when called off the UI thread. Download,
        /// fast download, verify and upload attach this object as an active online interface;
        /// select detaches it and turns online editing off. Every change to the interface requires
        /// both the main frame and its control.
        /// </summary>
        private void HandleOnlineOperationEnd(OnlineOperationInterceptorEventArgs operation)
        {
            if (_mainFrameBl != null && _mainFramePo != null && _mainFramePo.InvokeRequired)
            {
                _mainFramePo.Invoke(new MethodInvoker(() => HandleOnlineOperationEnd(operation)));
                return;
            }

            if (operation.OnlineOperation == OnlineOperationType.Download ||
                operation.OnlineOperation == OnlineOperationType.DownloadFast)
            {
                if (_mainFrameBl != null && _mainFramePo != null)
                    _mainFrameBl.SetOnlineInterface(this, true);
            }
            else if (operation.OnlineOperation == OnlineOperationType.Select)
            {
                if (_mainFrameBl != null && _mainFramePo != null)
                    _mainFrameBl.SetOnlineInterface(null, false);

                // The monitor provider is looked up only while the work item exists.
                var onlineMonitorProvider = _workItem != null ? _workItem.Services.Get<IOnlineMonitorProvider>() : null;
                if (onlineMonitorProvider != null)
                   onlineMonitorProvider.IsOnlineEditingModus = false; 
            }
            else if (operation.OnlineOperation == OnlineOperationType.Verify)
            {
                if (_mainFrameBl != null && _mainFramePo != null)
                    _mainFrameBl.SetOnlineInterface(this, true);
            }
            else if (operation.OnlineOperation == OnlineOperationType.Upload)
            {
                if (_mainFrameBl != null && _mainFramePo != null)
                    _mainFrameBl.SetOnlineInterface(this, true);
            }
        }

        /// <summary>
        /// Uses the same thread handling as the end handler; select changes nothing at start, and
        /// the other listed operations attach the online interface already at start.
        /// </summary>
        private void HandleOnlineOperationStart(OnlineOperationType operation)
        {
            if (_mainFrameBl != null && _mainFramePo != null && _mainFramePo.InvokeRequired)
            {
                _mainFramePo.Invoke(new MethodInvoker(() => HandleOnlineOperationStart(operation)));
                return;
            }

            if (_mainFrameBl != null)
            {
                if (operation == OnlineOperationType.Download ||
                    operation == OnlineOperationType.DownloadFast)
                {
                    if (_mainFramePo != null)
                        _mainFrameBl.SetOnlineInterface(this, true);
                }
                else if (operation == OnlineOperationType.Select)
                {

                }
                else if (operation == OnlineOperationType.Verify)
                {
                    if (_mainFramePo != null)
                        _mainFrameBl.SetOnlineInterface(this, true);
                }
                else if (operation == OnlineOperationType.Upload)
                {
                    if (_mainFramePo != null)
                        _mainFrameBl.SetOnlineInterface(this, true);
                }
            }
        }

        void InitUIExtensionFactories()
        {
            // Registers the ToolStrip adapter factory so tool strips can act as UI extension
            // sites.
            RootWorkItem.GetService<IUIElementAdapterFactoryCatalog>().RegisterFactory(
                new ToolStripUIAdapterFactory());
        }

        void LeaveSimulationMode()
        {
            // Raising the global StopSimulationMode topic reaches StopSimulationModeHandler, which
            // is subscribed in RegisterCabEventHandlers and disposes the engine.
            _workItem.Services.Get<IUiSyncronizer>().Send(new MethodInvoker(LeaveSimulationModeCore));   //synchron
        }

        void LeaveSimulationModeCore()
        {
            if (_workItem != null)
            {
                _workItem.EventTopics[GlobalEvents.StopSimulationMode].Fire(this, EventArgs.Empty, _workItem, PublicationScope.Global);               
            }
        }
        #endregion

        /// <summary>
        /// With no subscriber nothing happens, and the baseline is not updated either. Otherwise
        /// only a CRC that differs from the baseline counts as a change: the change event and
        /// ValuesChanged are raised and the baseline moves. A subscriber that sets Cancel makes the
        /// editor undo the last step once; with no undo provider a cancel has no effect here.
        /// </summary>
        private void MainFrameBlLogicConfigurationChanged()
        {
            if (DorrerenConfigChange == null)
            {
                return;
            }

            CancelEventArgs e = new CancelEventArgs();

            ushort crc = CRC.CalcCrcCitt(GetDorrerenConfigStream());

            if (!_lastConfigCrc.Equals(crc))
            {
                DorrerenConfigChange.UnsafeFire(this, e);
                ValuesChanged.Fire();
                _lastConfigCrc = crc;

                IUndoRedoProvider undoRedoProvider = _workItem.Services.Get<IUndoRedoProvider>();
                if (e.Cancel && undoRedoProvider != null)
                {
                    _mainFrameBl.LogicConfigurationChanged -= MainFrameBlLogicConfigurationChanged; // avoid both the app generator and le to report a change                   
                    undoRedoProvider.Undo(false);                    
                    _mainFrameBl.LogicConfigurationChanged += MainFrameBlLogicConfigurationChanged; // register again
                    // The baseline is taken from the stream after the undo, so the restored state
                    // is not reported again as a change.
                    _lastConfigCrc = CRC.CalcCrcCitt(GetDorrerenConfigStream());
                }
            }
        }

        /// <summary>
        /// Handlers run on the thread that raises the topic. Dispose removes these subscriptions by
        /// the same method names.
        /// </summary>
        void RegisterCabEventHandlers()
        {
            RootWorkItem.EventTopics[GlobalEvents.NewFunctionBlockDescription].AddSubscription(this, "NewFunctionBlockDescriptionHandler", RootWorkItem, ThreadOption.Publisher);
            
            RootWorkItem.EventTopics[GlobalEvents.StartSimulationMode].AddSubscription(this, "StartSimulationModeHandler", RootWorkItem, ThreadOption.Publisher);
            RootWorkItem.EventTopics[GlobalEvents.RunSimulationConfigureDeviceAndCheckErrorSpace].AddSubscription(this, "RunSimulationConfigureDeviceAndCheckErrorSpaceHandler", RootWorkItem, ThreadOption.Publisher);
            RootWorkItem.EventTopics[GlobalEvents.StopSimulationMode].AddSubscription(this, "StopSimulationModeHandler", RootWorkItem, ThreadOption.Publisher);
            
        }
        
        void ReplaceModuleEnumeratorService()
        {
            // The enumerator searches the directory of this class's assembly; it replaces the
            // root's existing module enumerator service.
            NessyFunctionBlockEnumerator moduleEnumerator = new NessyFunctionBlockEnumerator(Path.GetDirectoryName(GetType().Assembly.Location));
            RootWorkItem.Services.Remove<IModuleEnumerator>();
            RootWorkItem.Services.Add<IModuleEnumerator>(moduleEnumerator);
        }

        public DorrerenResourceUsage GetCurrentResourceUsage()
        {
            // Requires a resource usage validator in the work item; returns only the total of the
            // calculated usage.
            return _workItem.Services.Get<IResourceUsageValidator>().CalculateResourceUsageOfCurrentConfig().TotalUsage;
        }
        static readonly ILog _log = LogManager.GetLogger(typeof(NYLogicEditorHostBL));

        /// <summary>
        /// Explicit implementation that returns the CAB root work item for the generator interface.
        /// </summary>
        WorkItem IDorrerenAppGenerator.RootWorkItem
        {
            get { return RootWorkItem; }
        }

        /// <summary>
        /// Win32 focus calls used to save and restore keyboard focus around changes to the control
        /// tree. Where there is no Win32 (Mono on Linux) the focus is left as it is.
        /// </summary>
        private static class NativeMethods
        {
            /// <summary>
            /// Checked once per process; on other platforms both methods return IntPtr.Zero, so a
            /// save and restore of focus there does nothing.
            /// </summary>
            static readonly bool IsWin32 = Environment.OSVersion.Platform == PlatformID.Win32NT;

            public static IntPtr GetFocus() => IsWin32 ? Win32GetFocus() : IntPtr.Zero;

            public static IntPtr SetFocus(IntPtr hWnd) => IsWin32 ? Win32SetFocus(hWnd) : IntPtr.Zero;

            [DllImport("user32.dll", EntryPoint = "GetFocus")]
            static extern IntPtr Win32GetFocus();

            [DllImport("user32.dll", EntryPoint = "SetFocus")]
            static extern IntPtr Win32SetFocus(IntPtr hWnd);
        }
    }
}
