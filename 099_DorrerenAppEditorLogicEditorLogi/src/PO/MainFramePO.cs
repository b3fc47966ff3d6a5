/*
 * Hosts the logic editor as a form that is placed inside a host window rather than shown as its
 * own window. The constructor stores the injected work item and registers services. It then builds
 * the designer controls and the code-made toolbar buttons, registers workspaces and icons, and
 * hooks dock, tab, visibility, language and station-view events. Finally it asks the work item to
 * create each editor module. The work item is the shared hub: services are looked up in it when
 * present, and the modules and the custom toolbar are built through it. The partial class tracks
 * the current page and pane in dictionaries and in the last-activated fields.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTabbedMdi;
using log4net;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.WinForms;
using Dorreren.AppEditor.LogicEditor.Common;
using Dorreren.AppEditor.LogicEditor.Common.ConnectionLine;
using Dorreren.AppEditor.LogicEditor.Common.ConnectionLine.ViewModels;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.CauseEffectMatrix;
using Dorreren.AppEditor.LogicEditor.EditorArea;
using Dorreren.AppEditor.LogicEditor.EditorArea.PO;
using Dorreren.AppEditor.LogicEditor.FunctionBlockConfigurator;
using Dorreren.AppEditor.LogicEditor.FunctionBlockGroup;
using Dorreren.AppEditor.LogicEditor.FunctionBlockPreview;
using Dorreren.AppEditor.LogicEditor.FunctionBlockSelector;
using Dorreren.AppEditor.LogicEditor.InOutSelector;
using Dorreren.AppEditor.LogicEditor.InputOutputSummmaryPage;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Dorreren.AppEditor.LogicEditor.OnlineDataView;
using Dorreren.AppEditor.LogicEditor.SimulationView;
using Dorreren.AppEditor.LogicEditor.TestPattern;
using Dorreren.AppEditor.LogicEditor.TestPattern.ViewModels;
using Dorreren.AppEditor.LogicEditor.TestPattern.Views;
using Dorreren.AppEditor.LogicEditor.XmlEntities;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FSInterfaces.V1.Station.UI;
using LumenWorks.Framework.IO.Csv;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.Simulation.PO;
using Dorreren.ResourceManagement;
using DockAreaPane = Infragistics.Win.UltraWinDock.DockAreaPane;
using DockPane = Infragistics.Win.UltraWinDock.DockPane;
using Dorreren.AppEditor.LogicEditor.Common.Forcing.PO;
using Infragistics.Win.Printing;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.PO
{
    /// <summary>
    /// Main window of the logic editor, this is the entry point for the
    /// framework to call the gui implementation.
    /// </summary>
    public partial class MainFramePO : Form, ILogicEditorLayout, IPageManagerGui
    {
        /// <summary>
        /// Resource name of the PlausiReport XML reporting template, written as a dotted namespace
        /// path; it has to match the resource's name exactly to be found.
        /// </summary>
        private const string DefaultResourceFile = "Dorreren.AppEditor.LogicEditor.LogicEditor.ReportingTemplates.PlausiReport.xml";

        /// <summary>
        /// Maps a name to its dock area pane, so a pane can be found again without walking the dock
        /// manager's areas.
        /// </summary>
        private readonly IDictionary<string, DockAreaPane> _dockAreaPaneList = new Dictionary<string, DockAreaPane>();
        /// <summary>
        /// Buttons made in code rather than in the designer; being readonly, each can only be
        /// assigned in this class's constructor.
        /// </summary>
        private readonly ToolStripButton _toolStripButtonGfbEditMode;
        private readonly ToolStripButton _toolStripButtonGfbToCfb;
        private readonly ToolStripButton _toolStripButtonGfbToEasyApp;
        private readonly ToolStripButton _toolStripButtonRestoreCfb;
        private readonly ToolStripButton _toolStripButtonChangeGfbInternalInOutView;
        private readonly ToolStripButton _toolStripButtonDisableRestrictions;
        private readonly ToolStripButton _toolStripButtonTestPatternControl;
        private readonly ToolStripButton _toolStripButtonTestSimulationErrorSpace;
        private readonly ToolStripButton _toolStripButtonShowConfigStream;
        private readonly ToolStripButton _toolStripButtonShowExtendedParameterXml;
        private readonly ToolStripButton _toolStripButtonGenerateGenericUi;
        private readonly ToolStripButton _toolStripButtonExportLogic;
        private readonly ToolStripButton _toolStripButtonImportLogic;
        private readonly ToolStripButton _toolStripButtonNextGenLineAlgProperties;
        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        private string _infoLineText = "";
        private IUndoRedoProvider _undoRedoProvider;
        private TestFunctionsProvider _testFunctionsProvider;
        /// <summary>
        /// Both stay empty, not null, until the first activation is recorded.
        /// </summary>
        private string _lastActivatedContent = "";
        private string _lastActivatedContentPageName = "";
        private readonly IDictionary<string, string> _pageNameList = new Dictionary<string, string>();
        private readonly IDictionary<string, DeckWorkspace> _workspaceDeckList = new Dictionary<string, DeckWorkspace>();
        private readonly List<DeckWorkspace> _hiddenWorkspaces = new List<DeckWorkspace>();
        /// <summary>
        /// The LogicEditorWorkItem passed to the constructor; every service lookup, module creation
        /// and BuildUp in the shown code goes through it.
        /// </summary>
        private LogicEditorWorkItem _workItem;
        private Control _lastSelectedEditingModeTab;
        private Control _lastSelectedGroupedFunctionBlockTab;
        private Control _controlOnAdditionalSite;
        private IOnlineMonitorProvider _onlineMonitorProvider;
        private ImageResourceHelper _imageResourceHelper;
        private bool _pageInserted;
        /// <summary>
        /// Read and cleared in StationUiActiveViewChanged, so a pending reload of the
        /// language-dependent Infragistics panes waits until the station is back in the edit view.
        /// </summary>
        private bool _reloadLanguage;
        /// <summary>
        /// Set only when the work item offers an IStationUI service; otherwise it stays null.
        /// </summary>
        private IStationUI _stationUI;
        private bool _isDisposing;
        /// <summary>
        /// Set only when the work item offers an IEditorUiControlProvider service; otherwise it
        /// stays null.
        /// </summary>
        private IEditorUiControlProvider _uiControlProvider;
        /// <summary>
        /// Created by the work item in the constructor; IsSimulationMode reads it with a
        /// null-tolerant pattern, so that property gives false while this is null.
        /// </summary>
        private EditorAreaModule _editorAreaModule;
        private ErrorSpaceTestStarterVM _errorSpaceTestVM;
        // dynamic: a field of the WPF window type would keep the main frame from loading where WPF is absent (Mono).
        private dynamic _errorSpaceTestStarterView;

        /// <summary>
        /// Designer-made fields follow; InitializeComponent creates them, so none of them may be
        /// touched in the constructor before that call.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ToolStrip toolBarMainFrame;
        private System.Drawing.Printing.PrintDocument _printDocument;
        private ToolStripButton toolStripButtonAddPage;
        private ToolStripButton toolStripButtonRemovePage;
        private ToolStripSeparator toolStripSeparatorPageSettings;
        private ToolStripSeparator toolStripSeparatorUndoRedo;
        private ToolStripSeparator toolStripEditFunctions;
        private ToolStripSeparator toolStripSeparatorDebugFunctions;
        private UltraDockManager _ultraDockManager;
        private AutoHideControl _MainFramePOAutoHideControl;
        private UnpinnedTabArea _MainFramePOUnpinnedTabAreaTop;
        private UnpinnedTabArea _MainFramePOUnpinnedTabAreaBottom;
        private UnpinnedTabArea _MainFramePOUnpinnedTabAreaLeft;
        private UnpinnedTabArea _MainFramePOUnpinnedTabAreaRight;
        private DeckWorkspace _deckWorkspace_FunctionBlockSelector;
        private DeckWorkspace _deckWorkspace_InputsSelector;
        private DeckWorkspace _deckWorkspace_OutputsSelector;
        private DeckWorkspace _deckWorkspace_PreviewWindow;
        private DeckWorkspace _deckWorkspace_InOutSummaryPage;
        private UltraTabbedMdiManager _ultraTabbedMdiManager;
        private Dorreren.ResourceManagement.GenericLocalizer genericLocalizer1;
        private ToolStripLabel toolStripInfoLine;
        private ToolStripSeparator toolStripSeparatorOnlineOps;
        private DeckWorkspace _deckWorkspace_FunctionBlockGroup;
        private ToolStrip _toolStripFunctionBlockGroup;
        private WindowDockingArea windowDockingArea8;
        private SequenceGeneratorControl _ctrlSequenceGenerator;
        private DeckWorkspace _deckWorkspace_AdditionalComponentOnline;
        private ForcingControl _ctrlforcingControl;
        private DockableWindow dockableWindow9;
        private DockableWindow dockableWindow11;
        private WindowDockingArea windowDockingArea6;
        private WindowDockingArea windowDockingArea9;
        private ToolStripButton toolStripButtonInvalidConfig;
        private DeckWorkspace _deckWorkspace_CauseEffectMatrix;
        private DeckWorkspace _deckWorkspace_EAMatrixControlPanel;
        private DockableWindow dockableWindow6;
        private DockableWindow dockableWindow13;
        private WindowDockingArea windowDockingArea11;
        private DockableWindow dockableWindow10;
        private WindowDockingArea windowDockingArea4;
        private DockableWindow dockableWindow8;
        private DockableWindow dockableWindow1;
        private DockableWindow dockableWindow2;
        private DockableWindow dockableWindow3;
        private DockableWindow dockableWindow4;
        private DockableWindow dockableWindow5;
        private WindowDockingArea windowDockingArea1;
        private WindowDockingArea windowDockingArea2;
        private WindowDockingArea windowDockingArea10;
        private WindowDockingArea windowDockingArea14;
        private DeckWorkspace _deckWorkspace_SimulationView;
        private DockableWindow dockableWindow15;
        private WindowDockingArea windowDockingArea15;
        private Panel _panelCustomToolBar;
        private Panel _panelTablBorderLeft;
        private Panel _panelTablBorderTop;

        /// <summary>
        /// Marks this as the constructor that ObjectBuilder calls; the work item argument is
        /// resolved as a service dependency of the container.
        /// </summary>
        [InjectionConstructor]
        public MainFramePO([ServiceDependency] LogicEditorWorkItem workItem)
        {

            // Stored first so that every later step of the constructor can reach the work item.
            _workItem = workItem;

            IsDirty = false;

            AddServices();

            // Creates the designer controls; the toolbar, dock manager, tab manager and workspace
            // fields used below are null until this has run.
            InitializeComponent();

            // Create image resource helper
            _imageResourceHelper = new ImageResourceHelper();

            //################# LocalToolBar #######################################################################
            _toolStripButtonGfbEditMode = new ToolStripButton(ResourceHelper.cl0AppGenLeGroupedFunctionBlockToolStripButtonEditMode, _imageResourceHelper.CachedEditorAreaGroupFunctionBlockSetEditMode, ToolStripButtonGfbEditMode_Click);
            // ReSharper disable once PossibleNullReferenceException
            this._toolStripButtonGfbToEasyApp = new ToolStripButton("Safe easyApp", _imageResourceHelper.CachedLogicEditorSaveGfbToCfb, ToolStripButtonGfbToEasyApp_Click);
            // ReSharper disable once PossibleNullReferenceException
            this._toolStripButtonGfbToCfb = new ToolStripButton(ResourceHelper.cl0AppGenLeGroupedFunctionBlockToolStripButtonSaveCustomFunctionBlock, _imageResourceHelper.CachedLogicEditorSaveGfbToCfb, ToolStripButtonGfbToCfb_Click);
            // ReSharper disable once PossibleNullReferenceException
            this._toolStripButtonRestoreCfb = new ToolStripButton("Restore CFB", _imageResourceHelper.CachedLogicEditorSaveGfbToCfb, ToolStripButtonRestoreCfb_Click);
            // ReSharper disable once PossibleNullReferenceException
            this._toolStripButtonChangeGfbInternalInOutView = new ToolStripButton
            {
                Text = ResourceHelper.cl0AppGenLeToolStripButtonChangeGfbInternalInOutViewText,
                Image = _imageResourceHelper.CachedLogicEditorSwitchView
            };
            // ReSharper disable once PossibleNullReferenceException
            this._toolStripButtonDisableRestrictions = new ToolStripButton("", _imageResourceHelper.CachedLogicEditorDisableRestrictions);
            // ReSharper disable once PossibleNullReferenceException
            this._toolStripButtonDisableRestrictions.Name = "disable restrictions";
            // ReSharper disable once PossibleNullReferenceException
            this._toolStripButtonDisableRestrictions.ToolTipText = "Disable Restrictions";
            // ReSharper disable once PossibleNullReferenceException
            this._toolStripButtonDisableRestrictions.CheckOnClick = true;
            // ReSharper disable once PossibleNullReferenceException
            this._toolStripButtonDisableRestrictions.Checked = false;
            // ReSharper disable once PossibleNullReferenceException
            this._toolStripButtonDisableRestrictions.Click += new EventHandler(this._toolStripButtonDisableRestrictions_Click);

            // Unlike the buttons above, the test buttons get their name and tooltip set after
            // creation and their click handler attached by subscription, not through the
            // constructor's handler argument.
            _toolStripButtonTestPatternControl = new ToolStripButton("", _imageResourceHelper.CachedTestElements);
            // ReSharper disable once PossibleNullReferenceException
            this._toolStripButtonTestPatternControl.Name = "Test Pattern Control";
            // ReSharper disable once PossibleNullReferenceException
            this._toolStripButtonTestPatternControl.ToolTipText = "Test Pattern Control Center";
            // ReSharper disable once PossibleNullReferenceException
            this._toolStripButtonTestPatternControl.Click += new EventHandler(ToolStripButtonTestPatternControlClick);

            _toolStripButtonTestSimulationErrorSpace = new ToolStripButton("", _imageResourceHelper.CachedTestError);
            // ReSharper disable once PossibleNullReferenceException
            this._toolStripButtonTestSimulationErrorSpace.Name = "Test Simulation Error Space";
            // ReSharper disable once PossibleNullReferenceException
            this._toolStripButtonTestSimulationErrorSpace.ToolTipText = "Test Simulation Error Space";
            // ReSharper disable once PossibleNullReferenceException
            this._toolStripButtonTestSimulationErrorSpace.Click += new EventHandler(ToolStripButtonTestErrorSpaceClick);

            // Target-typed new creates the button with an empty caption, so only the image shows;
            // the initializer sets the name and tooltip.
            _toolStripButtonShowConfigStream = new(string.Empty, _imageResourceHelper.CachedEditorArea_ShowStreamViewer)
            {
                Name = "Show Config Stream",
                ToolTipText = "Show Config Stream",
            };
            this._toolStripButtonShowConfigStream.Click += new EventHandler(ToolStripButtonShowConfigStreamClick);

            _toolStripButtonShowExtendedParameterXml = new(string.Empty, _imageResourceHelper.CachedEditorArea_ShowStreamViewer)
            {
                Name = "Show Extended XML",
                ToolTipText = "Show Extended XML",
            };
            this._toolStripButtonShowExtendedParameterXml.Click += new EventHandler(ToolStripButtonShowExtendedParameterXmlClick);

            _toolStripButtonShowExtendedParameterXml = new ToolStripButton("", _imageResourceHelper.CachedEditorArea_ShowStreamViewer)
            {
                Name = "Show Extended XML",
                ToolTipText = "Show Extended XML",
            };
            this._toolStripButtonShowExtendedParameterXml.Click += new EventHandler(ToolStripButtonShowExtendedParameterXmlClick);

            _toolStripButtonGenerateGenericUi = new ToolStripButton("", _imageResourceHelper.CachedAppCodeGenerator)
            {
                Name = "Create generic ui",
                ToolTipText = "Create Generic UI from Export",
            };
            this._toolStripButtonGenerateGenericUi.Click += new EventHandler(ToolStripButtonGenerateGenericUiClick);

            // Built with the parameterless constructor and an initializer; ImageTransparentColor
            // set to White lets the image's white background show through.
            _toolStripButtonExportLogic = new ToolStripButton
            {
                Image = _imageResourceHelper.CachedExportLE,
                ToolTipText = "Export Logic Configuration",
                ImageTransparentColor = Color.White
            };
            _toolStripButtonExportLogic.Click += new EventHandler(ToolStripButtonExportLogic_Click);
            // ReSharper disable once PossibleNullReferenceException
            this._toolStripButtonExportLogic.AccessibleName = "btnExportLogic";

            _toolStripButtonImportLogic = new ToolStripButton
            {
                Image = _imageResourceHelper.CachedImportLE,
                ToolTipText = "Import Logic Configuration",
                ImageTransparentColor = Color.White
            };
            this._toolStripButtonImportLogic.Click += new EventHandler(ToolStripButtonImportLogic_Click);
            // The export and import buttons carry no text, so AccessibleName gives UI automation a
            // fixed name to find them by.
            this._toolStripButtonImportLogic.AccessibleName = "btnImportLogic";

            _toolStripButtonNextGenLineAlgProperties = new ToolStripButton("", _imageResourceHelper.CachedNextGenLinienAlgo) // Tool to open the next generation line algorithm properties window
            {
                Name = "Open Next Gen Line Alg Properties Window",
                ToolTipText = "Open Next Gen Line Alg Properties Window"
            };
            this._toolStripButtonNextGenLineAlgProperties.Click += new EventHandler(ToolStripButtonNextGenLineAlgPropertiesOnClick);

            // The add and remove page buttons come from the designer, so only their images are set
            // here, after InitializeComponent.
            toolStripButtonAddPage.Image = _imageResourceHelper.CachedLogicEditorAddPage;
            toolStripButtonRemovePage.Image = _imageResourceHelper.CachedLogicEditorRemovePage;

            // SetTopLevel(false) turns the form into a child control, so a host can place it
            // inside another container.
            this.SetTopLevel(false);

            // ReSharper disable once PossibleNullReferenceException
            this.Visible = true;

            // The three flags are set to false again here, after InitializeComponent, before any
            // event is hooked.
            _pageInserted = false;
            _reloadLanguage = false;
            _isDisposing = false;

            // Workspaces and the UI extension are registered before the modules are created
            // further down.
            RegisterWorkspaces();

            RegisterUIExtension();

            LocalizeHints();

            // Gives each dockable workspace its pane icon; the function block group shares the
            // info icon with the preview window, and the simulation view shares the online
            // component icon.
            SetDockableControlIcon(_deckWorkspace_InputsSelector, _imageResourceHelper.CachedLogicEditorInputTree);
            SetDockableControlIcon(_deckWorkspace_FunctionBlockSelector, _imageResourceHelper.CachedLogicEditorFunctionBlockTree);
            SetDockableControlIcon(_deckWorkspace_OutputsSelector, _imageResourceHelper.CachedLogicEditorOutputTree);
            SetDockableControlIcon(_deckWorkspace_PreviewWindow, _imageResourceHelper.CachedLogicEditorInfo);
            SetDockableControlIcon(_deckWorkspace_FunctionBlockGroup, _imageResourceHelper.CachedLogicEditorInfo);
            SetDockableControlIcon(_deckWorkspace_AdditionalComponentOnline, _imageResourceHelper.CachedLogicEditorAdditionalComponentOnline);
            SetDockableControlIcon(_deckWorkspace_SimulationView, _imageResourceHelper.CachedLogicEditorAdditionalComponentOnline);

            // The in/out view toggle gets its tooltip, check behaviour and handler here rather
            // than when it was made above; CheckOnClick flips its Checked state on each click.
            _toolStripButtonChangeGfbInternalInOutView.ToolTipText = ResourceHelper.cl0AppGenLeToolStripButtonChangeGfbInternalInOutViewChecked;
            _toolStripButtonChangeGfbInternalInOutView.CheckOnClick = true;
            _toolStripButtonChangeGfbInternalInOutView.Click += new EventHandler(ToolStripButtonChangeGfbInternalInOutView_Click);

            // The localizer uses the same resource package as ResourceHelper, so both follow the
            // same language.
            genericLocalizer1.ResourcePackage = ResourceHelper.ResourcePackage;

            // Runs with the empty starting info text, before any event handler is attached.
            UpdateInfoLine();

            // Handlers are attached only after InitializeComponent and the workspace setup, so
            // events raised during that setup do not reach them.
            _ultraDockManager.PaneActivate += UltraDockManager_PaneActivate;
            _ultraTabbedMdiManager.TabSelected += UltraTabbedMdiManager_TabSelected;
            _ultraTabbedMdiManager.TabActivated += UltraTabbedMdiManagerTabActivated;
            _ultraTabbedMdiManager.InitializeTab += UltraTabbedMdiManagerInitializeTab;
            _ultraTabbedMdiManager.TabMoving += UltraTabbedMdiManagerTabMoving;
            _ultraTabbedMdiManager.TabMoved += UltraTabbedMdiManagerTabMoved;

            this.VisibleChanged += MainFramePO_VisibleChanged;

            _deckWorkspace_AdditionalComponentOnline.ControlAdded += DeckWorkspaceAdditionalComponentOnlineControlAdded;

            // The resource package is shared, so this subscription holds a reference to the form
            // until it is removed.
            ResourceHelper.ResourcePackage.LanguageChanged += ResourcePackage_LanguageChanged;

            // Create services
            _editorAreaModule = _workItem.CreateNew<EditorAreaModule>();

            // ReSharper disable once UnusedVariable
            var inOutSelectorModule = _workItem.CreateNew<InOutSelectorModule>();

            // ReSharper disable once UnusedVariable
            var functionBlockSelectorModule = _workItem.CreateNew<FunctionBlockSelectorModule>();

            // ReSharper disable once UnusedVariable
            var funcBlockIONumChangeModule = _workItem.CreateNew<InputOutputSummmaryPageModule>();

            // ReSharper disable once UnusedVariable
            var causeEffectMatrixModule = _workItem.CreateNew<CauseEffectPageModule>();

            // ReSharper disable once UnusedVariable
            var functionBlockPreviewModule = _workItem.CreateNew<FunctionBlockPreviewModule>();

            // ReSharper disable once UnusedVariable
            var functionBlockConfiguratorModule = _workItem.CreateNew<FunctionBlockConfiguratorModule>();

            // ReSharper disable once UnusedVariable
            var functionBlockGroupModule = _workItem.CreateNew<FunctionBlockGroupModule>();

            // ReSharper disable once UnusedVariable
            var onlineDataViewModule = _workItem.CreateNew<OnlineDataViewModule>();

            // ReSharper disable once UnusedVariable
            var simulationViewModule = _workItem.CreateNew<SimulationViewModule>();
            // disable simulation controls
            if (_workItem.Services.Contains<ILogicEditorParameterProvider>())
            {
                // Hides the online operations separator only when the parameter provider supports
                // neither simulation nor force mode; with SupportSimulationMode false and
                // SupportForceMode true it stays visible, and with no provider service it is left
                // as designed.
                if ((!_workItem.Services.Get<ILogicEditorParameterProvider>().LogicEditorParamter.SupportSimulationMode) && (!_workItem.Services.Get<ILogicEditorParameterProvider>().LogicEditorParamter.SupportForceMode))
                {
                    toolStripSeparatorOnlineOps.Visible = false;
                }
            }

            // Without this service the view-change handler is never hooked, so a pending language
            // reload is never carried out through it.
            if (_workItem.Services.Contains<IStationUI>())
            {
                _stationUI = _workItem.Services.Get<IStationUI>();
                _stationUI.ActiveViewChanged += StationUiActiveViewChanged;
            }

            if (_workItem.Services.Contains<IEditorUiControlProvider>())
            {
                _uiControlProvider = _workItem.Services.Get<IEditorUiControlProvider>();
                // Applies the current Test and Service settings once before subscribing, so the UI
                // starts in the provider's state and later changes arrive through the event.
                UIControlProviderOnEditorUiParamChanged(EditorUiControlEnum.Test);
                UIControlProviderOnEditorUiParamChanged(EditorUiControlEnum.Service);
                _uiControlProvider.EditorUiParamChanged += UIControlProviderOnEditorUiParamChanged;
            }

            // The as-cast leaves Presenter null when the ISequenceMonitor service is missing or is
            // not a SequenceGeneratorControlPresenter.
            _ctrlSequenceGenerator.Presenter = _workItem.Services.Get<ISequenceMonitor>() as SequenceGeneratorControlPresenter;

            // Runs last, after the modules have been created through the work item.
            CreateCustomToolBar();
        }

        /// <summary>
        /// Shows the next generation line algorithm settings as a modal dialog, then recalculates
        /// every connection line and redraws the pages so the changed settings take effect; the
        /// refresh is skipped when either service is missing.
        /// </summary>
        private void ToolStripButtonNextGenLineAlgPropertiesOnClick(object sender, EventArgs eventArgs)
        {
            // The view model gets this window's handle and is disposed once the dialog has closed
            // and the refresh is done.
            using (var nextLineAlgView = new NextLineAlgViewVM(Handle))
            {
                // ShowDialog blocks until the user closes the window, so the refresh below always
                // sees the final settings.
                nextLineAlgView.View.ShowDialog();
                var connectionLineListProvider = _workItem.Services.Get<IConnectionLineListProvider>();
                var pageManager = _workItem.Services.Get<IPageManager>();
                if ((connectionLineListProvider != null) && (pageManager != null))
                {
                    // Lines are recalculated before the redraw so the pages paint the new routes.
                    connectionLineListProvider.RecalcAllLines();
                    pageManager.RedrawPages();
                }
            }
        }

        /// <summary>
        /// BuildUp injects the work item's dependencies into the toolbar before it is added to the
        /// panel, so it is wired before it can be shown.
        /// </summary>
        private void CreateCustomToolBar()
        {
            var editorViewPageCustomToolbar = new EditorViewPageCustomToolbar();
            _workItem.BuildUp(editorViewPageCustomToolbar);
            _panelCustomToolBar.Controls.Add(editorViewPageCustomToolbar);
        }

        // ReSharper disable once InconsistentNaming
        private void InsertMdiPage(Control ctrl, int pos)
        {
            DeckWorkspace workSpace = new DeckWorkspace { Dock = DockStyle.Fill };

            // Wraps the control in a dockable pane with fresh ids and IsMdiChild set, so the
            // tabbed MDI manager shows it as a document tab.
            DockableControlPane dockablecontrolpane = (new DockableControlPane(Guid.NewGuid(), Guid.NewGuid(), -1, Guid.NewGuid(), 0) { Control = ctrl, IsMdiChild = true });

            DockAreaPane dockAreaPane = new DockAreaPane((DockedLocation)1, Guid.NewGuid());

            dockAreaPane.Panes.Add(dockablecontrolpane);

            // The next step takes the last tab of the first tab group to be the one just added and
            // moves it to pos within that group.
            _ultraDockManager.DockAreas.Add(dockAreaPane);

            try
            {
                // With four tabs and pos 1, the tab at index 3 moves to position 1 and the others
                // shift right; any exception, such as when there is no tab group, is caught.
                _ultraTabbedMdiManager.TabGroups[0].Tabs[_ultraTabbedMdiManager.TabGroups[0].Tabs.Count - 1].MoveToGroup(_ultraTabbedMdiManager.TabGroups[0], pos);
            }
            catch (Exception ex)
            {
                // Logs the failure and carries on without rethrowing.
                _log.Error(ex.Message ?? "", ex.InnerException);
            }
        }

        private void StationUiActiveViewChanged(object sender, ActiveViewChangeEventArgs activeViewChangeEventArgs)
        {
            // Acts only when the station switches to the edit view; for other views the reload
            // flag stays as it is.
            if (_stationUI.ActiveView == StationView.Edit)
            {
                if (_reloadLanguage)
                {
                    ReloadInfragisticsLanguageDependentPanes();
                }

                // Cleared whether or not a reload ran, so one pending request leads to at most one
                // reload.
                _reloadLanguage = false;
            }
        }

        public bool IsDirty { get; set; }

        /// <summary>
        /// Property pattern: true only when the module exists and its simulation mode is checked; a
        /// null module gives false.
        /// </summary>
        public bool IsSimulationMode => _editorAreaModule is { IsSimulationModeChecked: true };

        /// <summary>
        /// The layout file sits in the folder of the per-user roaming and local configuration file,
        /// so each user keeps a separate dock layout.
        /// </summary>
        private static string DockSettingsFileName => Path.Combine(Path.GetDirectoryName(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath), "DefaultMainFrameLayoutStep2.udm");

        /// <summary>
        /// Activates the first tab of the first group that is neither the summary page nor the
        /// cause effect matrix page; with tabs Summary, Page1, Page2 it activates Page1, and with
        /// no groups or only those two pages nothing happens.
        /// </summary>
        public void SelectFirstPage()
        {
            if (_ultraTabbedMdiManager.TabGroups.Count > 0)
            {
                foreach (var tab in _ultraTabbedMdiManager.TabGroups[0].Tabs)
                {
                    // Compares the resolved tab text with the localized page names, so the match
                    // relies on both using the current language's strings.
                    if ((tab.TextResolved != ResourceHelper.cl0AppGenLeSummaryPageDockContentName) &&
                        (tab.TextResolved != ResourceHelper.cl0AppGenLeCauseEffectMatrixPageDockContentName))
                    {
                        tab.Activate();
                        // Stops after the first match, so only one tab is activated.
                        break;
                    }
                }
            }
        }
    }
}
