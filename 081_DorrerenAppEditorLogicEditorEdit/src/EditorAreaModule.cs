/*
 * Builds the logic editor's editor area inside a CAB work item. The constructor creates a child
 * work item and registers the online, zoom, page, grid, drag-drop, selection and edit-function
 * providers. The first AddEditorView event creates the shared toolbar buttons, and every
 * AddEditorView event places a new page as a smart part in its workspace. Toolbar clicks go to the
 * providers, to simulation and force-mode logic that checks device state through the online
 * monitor provider, and to global event topics. A flag set by the first added view gates every
 * handler that touches the buttons, and disposal of the parent work item detaches handlers and
 * services and drops all references.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using log4net;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common;
using Dorreren.AppEditor.LogicEditor.Common.CauseEffect;
using Dorreren.AppEditor.LogicEditor.Common.EditorView;
using Dorreren.AppEditor.LogicEditor.Common.Forcing;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using Dorreren.AppEditor.LogicEditor.Common.Simulation;
using Dorreren.AppEditor.LogicEditor.EditorArea.BL;
using Dorreren.AppEditor.LogicEditor.EditorArea.Interfaces;
using Dorreren.AppEditor.LogicEditor.EditorArea.PO;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Norvatec.Dorreren.Misc.UIControls;
using Norvatec.Nessy.Misc.UIControls;
using Norvatec.Nessy.Misc.Utils;
using FSInterfaces.V1.PlausibilityCheck;
using Dorreren.ResourceManagement;
using ResourceHelper = Dorreren.AppEditor.LogicEditor.LogicEditor.Resources.ResourceHelper;

namespace Dorreren.AppEditor.LogicEditor.EditorArea
{
    /// <summary>
    /// Owns the toolbar buttons and providers of one editor area. The button fields stay null until
    /// AddEditorViewHandler first runs, and most handlers read them only after checking
    /// _editorViewAdded.
    /// </summary>
    public class EditorAreaModule
    {
        /// <summary>
        /// Parent work item of the editor area.
        /// </summary>
        private LogicEditorWorkItem _parentWorkItem;
        /// <summary>
        /// Work item of the editor area.
        /// </summary>
        private LogicEditorWorkItem _workItem;
        /// <summary>
        /// Manages the editor pages.
        /// </summary>
        private PageManager _pageManager;
        /// <summary>
        /// Item for showing/hiding the grid.
        /// </summary>
        private ToolStripButton _gridItem;
        /// <summary>
        /// Item for changing the displayed grid style 
        /// </summary>
        private ToolStripMenuItem _gridStyleItem;
        /// <summary>
        /// Item for renaming the current page name
        /// </summary>
        private ToolStripButton _renamePage;

        /// <summary>
        /// Item for deleting the current selected items.
        /// </summary>
        private ToolStripButton _deleteItem;

        /// <summary>
        /// Item for copying the current selected items.
        /// </summary>
        private ToolStripButton _copyItem;

        /// <summary>
        /// Item for cutting the current selected items.
        /// </summary>
        private ToolStripButton _cutItem;

        /// <summary>
        /// Item for pasting the current selected items.
        /// </summary>
        private ToolStripButton _pasteItem;

        /// <summary>
        /// Item for opening the Edit Marker manager.
        /// </summary>
        private ToolStripButton _editMarker;

        /// <summary>
        /// Item for starting/stopping the forcing mode.
        /// </summary>
        private ToolStripButton _forceMode;

        /// <summary>
        /// Item for starting/stopping the simulation mode.
        /// </summary>
        private ToolStripButton _simulationMode;

        /// <summary>
        /// Item for turning on/off the displaying of the in and out names on FUs.
        /// </summary>
        private ToolStripButton _switchInOutItemsTagEditorView;

        /// <summary>
        /// Item for turning on/off the displaying of the parameter notes of FBs (in the logic editor).
        /// </summary>
        private ToolStripButton _switchFbParamNoteEditorView;

        /// <summary>
        /// Item for starting the creation of the cause effect matrix.
        /// </summary>
        private ToolStripButton _createCauseEffectMatrix;

        /// <summary>
        /// Provides a ComboBox for zooming.
        /// </summary>
        private ToolStripComboBox _zoomItem;

        /// <summary>
        /// Provides grid functionality.
        /// </summary>
        private GridProvider _gridProvider;

        /// <summary>
        /// Provides zoom/deltaX and deltaY functionality.
        /// </summary>
        private ZoomProvider _zoomProvider;

        /// <summary>
        /// Provides undo/redo functionality.
        /// </summary>
        private IUndoRedoProvider _undoRedoProvider;

        /// <summary>
        /// Provides edit view functionality.
        /// </summary>
        private IEditorFunctionsProvider _functionsProvider;

        /// <summary>
        /// Provides all online functions
        /// </summary>
        private IOnlineMonitorProvider _onlineMonitorProvider;

        /// <summary>
        /// Provides language adjustment functionality.
        /// </summary>
        private GenericLocalizer _genericLocalizer;

        /// <summary>
        /// Set once the parent work item's Disposed handler has run, so a second Disposed
        /// notification returns at once instead of unsubscribing and removing services again.
        /// </summary>
        private bool _isDisposed;

        /// <summary>
        /// Supplies the cached images for every toolbar button; it is disposed and set to null in
        /// the parent work item's Disposed handler.
        /// </summary>
        private ImageResourceHelper _imageResourceHelper = new ImageResourceHelper();

        /// <summary>
        /// log4net logger
        /// </summary>
        static private ILog _log = LogManager.GetLogger(typeof(EditorAreaModule));

        /// <summary>
        /// Provides all operations to handle the device
        /// </summary>
        private IOnlineOperationsProvider _onlineOperationsProvider;

        /// <summary>
        /// Becomes true at the start of the first AddEditorViewHandler call and is never reset. The
        /// check-state, simulation, force, online-state and buffer handlers return early while it
        /// is false, because the buttons they touch are created in that same call.
        /// </summary>
        private bool _editorViewAdded;

        /// <summary>
        /// A simple constructor that initializes the LE module with the given parent work item
        /// </summary>
        [InjectionConstructor]
        public EditorAreaModule([ServiceDependency] LogicEditorWorkItem parentWorkItem)
        {
            // The module's cleanup is tied to the parent work item: its Disposed event is the only
            // path that detaches handlers and releases services.
            _parentWorkItem = parentWorkItem;
            _parentWorkItem.Disposed += _parentWorkItem_Disposed;

            // The child work item is keyed by this type's full name and receives the providers,
            // smart parts and event publications created later.
            _workItem = parentWorkItem.WorkItems.AddNew<LogicEditorWorkItem>(GetType().FullName);
            _genericLocalizer = new GenericLocalizer();
            // The localizer takes its texts from the logic editor resource package, and each later
            // SetProperty/SetResourceId pair binds a button's ToolTipText to it. AddServices,
            // called next, uses both _parentWorkItem and _workItem, so it must run after they are
            // assigned.
            _genericLocalizer.ResourcePackage = ResourceHelper.ResourcePackage;

            // add provider, pagemanager, and controller to the service container
            AddServices();
        }

        /// <summary>
        /// Undoes the constructor, AddServices and AddEditorViewHandler when the parent work item
        /// is disposed. It removes this instance's event publications, unsubscribes from the online
        /// monitor, removes registered services, detaches toolbar handlers, removes the child work
        /// item and nulls the provider references. Button handlers are detached only for buttons
        /// that exist, since a module that never received an AddEditorView event has none.
        /// </summary>
        private void _parentWorkItem_Disposed(object sender, EventArgs e)
        {
            if (_isDisposed)
                return;

            // The names passed to RemovePublication are the names of this class's
            // [EventSubscription] handler methods.
            _workItem.EventTopics[GlobalEvents.AddEditorView].RemovePublication(this, "AddEditorViewHandler");
            _workItem.EventTopics[GlobalEvents.RemoveEditorView].RemovePublication(this, "RemoveEditorViewHandler");
            _workItem.EventTopics[GlobalEvents.StartSimulationMode].RemovePublication(this, "StartSimulationModeHandler");
            _workItem.EventTopics[GlobalEvents.StopSimulationMode].RemovePublication(this, "StopSimulationModeHandler");
            _workItem.EventTopics[GlobalEvents.SetDeviceToForceMode].RemovePublication(this, "SetDeviceToForceModeHandler");

            // Detaching these handlers keeps the online monitor from calling
            // UpdateToolButtonStatus and UpdateOnlineFuncButtons on a module whose fields are
            // about to be set to null.
            _onlineMonitorProvider.OnlineStateChanged -= _onlineMonitorProvider_OnlineStateChanged;
            _onlineMonitorProvider.OnlineEditModusChanged -= _onlineMonitorProvider_OnlineEditModusChanged;

            _parentWorkItem.Services.Remove<IPageManager>();
            _parentWorkItem.Services.Remove<IFunctionBlockFactory>();

            _workItem.Services.Remove<IOnlineMonitorProvider>();
            _workItem.Services.Remove<IOnlineOperationsProvider>();
            _workItem.Services.Remove<IZoomProvider>();
            _workItem.Services.Remove<ILogicEditorConfigurationProvider>();
            _workItem.Services.Remove<IUndoRedoProvider>();
            _workItem.Services.Remove<IDragDropHandler>();
            _workItem.Services.Remove<IGridProvider>();
            _workItem.Services.Remove<IMultiSelector>();
            _workItem.Services.Remove<IEditorFunctionsProvider>();
            _workItem.Services.Remove<IConfigurationFunctionsProvider>();

            if (_gridItem != null)
            {
                _gridItem.CheckStateChanged -= GridItemCheckStateChanged;
            }

            if (_gridStyleItem != null)
            {
                _gridStyleItem.Click -= GridStyleItemClick;
            }

            if (_deleteItem != null)
            {
                // The edit buttons call the functions provider directly, so these detach calls
                // need _functionsProvider, which is only set to null further down.
                _deleteItem.Click -= _functionsProvider.DeleteItems;
            }
            if (_cutItem != null)
            {
                _cutItem.Click -= _functionsProvider.CutItems;
            }
            if (_copyItem != null)
            {
                _copyItem.Click -= _functionsProvider.CopyItems;
            }
            if (_pasteItem != null)
            {
                _pasteItem.Click -= _functionsProvider.PasteItems;
            }
            if (_zoomItem != null)
            {
                _zoomItem.SelectedIndexChanged -= _zoomItem_SelectedIndexChanged;
            }
            if (_editMarker != null)
            {
                _editMarker.Click -= _editMarker_Click;
            }
            if (_renamePage != null)
            {
                _renamePage.Click -= _renamePage_Click;
            }
            if (_switchInOutItemsTagEditorView != null)
            {
                _switchInOutItemsTagEditorView.CheckStateChanged -= SwitchInOutItemsTagEditorViewCheckedChanged;
            }
            if (_switchInOutItemsTagEditorView != null)
            {
                _switchFbParamNoteEditorView.CheckStateChanged -= SwitchFbParamNoteEditorViewCheckedChanged;
            }

            _genericLocalizer.Dispose();
            _genericLocalizer = null;

            // Setting the flag here means any re-entry into this handler from this point on
            // returns at the guard.
            _isDisposed = true;
            _parentWorkItem.WorkItems.Remove(_workItem);

            _imageResourceHelper.Dispose();
            _imageResourceHelper = null;

            // Clearing the references releases this module's hold on the providers and work items
            // once the parent is gone.
            _gridProvider = null;
            _zoomProvider = null;
            _undoRedoProvider = null;
            _functionsProvider = null;
            _onlineMonitorProvider = null;
            _genericLocalizer = null;
            _workItem = null;
            _pageManager = null;
            _parentWorkItem = null;
            _onlineOperationsProvider = null;
        }


        /// <summary>
        /// Provides all operations to handle the device
        /// </summary>
        [ServiceDependency]
        public IOnlineOperationsProvider OnlineOperationsProvider
        {
            // Filled by CAB through [ServiceDependency] when the module is built; StartForceMode
            // reads the field and shows an error box when it is null.
            get { return _onlineOperationsProvider; }
            set { _onlineOperationsProvider = value; }
        }

        /// <summary>
        /// Reflects the simulation button's check state, so the button must already have been
        /// created by AddEditorViewHandler.
        /// </summary>
        public bool IsSimulationModeChecked
        {
            get { return _simulationMode.Checked; }
        }

        /// <summary>
        /// Event
        /// Create a new EditorView.
        /// </summary>
        /// <param name="sender">Caller of the event.</param>
        /// <param name="e">Transmission arguments.</param>
        [EventSubscription(GlobalEvents.AddEditorView)]
        public void AddEditorViewHandler(object sender, DataEventArgs<IEditorPageParameter> e)
        {
            // Each call adds one editor page. Each button group is created only when its UI
            // extension site does not yet hold the stored button, so the first call builds the
            // toolbar and later calls reuse it. Any exception is logged, shown to the user in an
            // error box and rethrown to the publisher.
            try
            {
                // Set first so that handlers raised while the buttons are being added to their
                // sites already pass their _editorViewAdded check.
                _editorViewAdded = true;
                if (!_parentWorkItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.UIGrid"].Contains(_gridStyleItem))
                {
                    // investigate the last saved values for show grid point and grid style
                    var parameterProvider = _workItem.Services.Get<IEditorAreaParameterProvider>();

                    // The grid group consists of the show-grid toggle, the grid-style menu item
                    // and the two view switches. They are seeded from the last saved
                    // IEditorAreaParameterProvider values when that service exists.
                    _gridItem = new ToolStripButton(_imageResourceHelper.CachedEditorAreaShowGrid);
                    _gridItem.Name = "showGrid";

                    //Warning : GridSize, GridStyle & ShowGrid must be initialized before adding the grid in UIExtensionSites, 
                    //because this will raise a CheckStateChanged event that will draw the grid since _gridItem.Checked will be true
                    //at this point, and it will use some of these values, in witch case, right values should be already read from last config
                    _gridProvider.GridStyle = parameterProvider != null ? parameterProvider.GridStyle : GridStyles.Lines;
                    // Worked defaults without a parameter provider: style Lines and ShowGrid true,
                    // so the grid button starts checked and the style item starts unchecked but
                    // enabled. With a saved Dots style, the style item starts checked.
                    _gridProvider.GridSize = EditorAreaSettings.GridSmallSize;
                    _gridProvider.ShowGrid = parameterProvider == null || parameterProvider.ShowGrid;

                    _gridItem.CheckOnClick = true;
                    _gridItem.Checked = _gridProvider.ShowGrid;
                    // Checked is assigned before the handler is attached, so this initial
                    // assignment does not run GridItemCheckStateChanged.
                    _gridItem.CheckStateChanged += GridItemCheckStateChanged;

                    _gridStyleItem = new ToolStripMenuItem(_imageResourceHelper.CachedEditorAreaGridStyle);
                    // Checked reflects only the saved style at creation; GridStyleItemClick later
                    // changes the style and tooltip but not this property.
                    _gridStyleItem.Checked = (parameterProvider != null && parameterProvider.GridStyle == GridStyles.Dots);
                    _gridStyleItem.Click += GridStyleItemClick;
                    _gridStyleItem.Name = "changeGridStyle";
                    // The style item is usable only while the grid is shown;
                    // GridItemCheckStateChanged and UpdateToolButtonStatus keep this in step
                    // afterwards.
                    _gridStyleItem.Enabled = _gridProvider.ShowGrid;

                    _switchInOutItemsTagEditorView = new ToolStripButton(_imageResourceHelper.CachedEditorAreaSwitchInOutEdiorViewItemsTagnames);
                    _switchInOutItemsTagEditorView.Name = "switchEditorItemInOutView";
                    _switchInOutItemsTagEditorView.CheckOnClick = true;
                    _switchInOutItemsTagEditorView.Checked = parameterProvider != null && parameterProvider.ShowItemsInOutDescriptionInView;
                    _switchInOutItemsTagEditorView.CheckStateChanged += SwitchInOutItemsTagEditorViewCheckedChanged;

                    // Both view switches use the same image. The FB parameter note switch always
                    // starts unchecked and is not seeded from saved values.
                    _switchFbParamNoteEditorView = new ToolStripButton(_imageResourceHelper.CachedEditorAreaSwitchInOutEdiorViewItemsTagnames);
                    _switchFbParamNoteEditorView.Name = "_switchFbParamNoteEditorView";
                    _switchFbParamNoteEditorView.CheckOnClick = true;
                    _switchFbParamNoteEditorView.Checked = false;
                    // The two switch handlers keep the switches mutually exclusive; see
                    // SwitchInOutItemsTagEditorViewCheckedChanged for the trace.
                    _switchFbParamNoteEditorView.CheckStateChanged += SwitchFbParamNoteEditorViewCheckedChanged;

                    // localize:
                    _genericLocalizer.SetProperty(_gridItem, "ToolTipText");
                    // Each SetProperty/SetResourceId pair binds the named property of a button to
                    // a resource id, so the tooltip follows the current language.
                    _genericLocalizer.SetResourceId(_gridItem, ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemShowGrid);
                    _genericLocalizer.SetProperty(_gridStyleItem, "ToolTipText");
                    _genericLocalizer.SetResourceId(_gridStyleItem, ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHintLineStyle);
                    _genericLocalizer.SetProperty(_switchInOutItemsTagEditorView, "ToolTipText");
                    _genericLocalizer.SetResourceId(_switchInOutItemsTagEditorView, ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemShowInOutTagNamesofItemsInEditorView);
                    _genericLocalizer.SetProperty(_switchFbParamNoteEditorView, "ToolTipText");
                    _genericLocalizer.SetResourceId(_switchFbParamNoteEditorView, ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemShowFbParamNoteInEditorView);


                    // Added only after the grid values are set, as the warning above requires; the
                    // grid button goes in last.
                    _parentWorkItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.UIGrid"].Add(_switchInOutItemsTagEditorView);
                    _parentWorkItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.UIGrid"].Add(_gridStyleItem);
                    _parentWorkItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.UIGrid"].Add(_gridItem);
                }

                // The edit group holds delete, paste, cut and copy, which call the edit functions
                // provider directly. Paste starts disabled; BufferedDataChanged later enables it
                // when the configuration functions provider reports buffered data.
                if (!_parentWorkItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.UIEditFunctions"].Contains(_pasteItem))
                {
                    _deleteItem = new ToolStripButton(_imageResourceHelper.CachedEditorAreaDelete);
                    // A fixed tooltip text is set first and then bound for localization, so the
                    // button has text even before the localizer applies it.
                    _deleteItem.ToolTipText = ResourceHelper.cl0AppGenLeToolbarItemHintDeleteItems; // "Deleting Blocks and Nodes";
                    _genericLocalizer.SetProperty(_deleteItem, "ToolTipText");
                    _genericLocalizer.SetResourceId(_deleteItem, ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHintDeleteItems);
                    _deleteItem.Name = "deleteItem";

                    _copyItem = new ToolStripButton(_imageResourceHelper.CachedEditorAreaCopy);
                    _copyItem.ToolTipText = ResourceHelper.cl0AppGenLeToolbarItemHintCopyItems;
                    _copyItem.Name = "copyItem";
                    _genericLocalizer.SetProperty(_copyItem, "ToolTipText");
                    _genericLocalizer.SetResourceId(_copyItem, ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHintCopyItems);
                    _copyItem.Enabled = true;
                    _copyItem.ImageTransparentColor = System.Drawing.Color.Silver;

                    _cutItem = new ToolStripButton(_imageResourceHelper.CachedEditorAreaCut);
                    _cutItem.ToolTipText = ResourceHelper.cl0AppGenLeToolbarItemHintCutItems;
                    _cutItem.Name = "cutItem";
                    _genericLocalizer.SetProperty(_cutItem, "ToolTipText");
                    _genericLocalizer.SetResourceId(_cutItem, ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHintCutItems);
                    _cutItem.Enabled = true;
                    _cutItem.ImageTransparentColor = System.Drawing.Color.Silver;
                    _pasteItem = new ToolStripButton(_imageResourceHelper.CachedEditorAreaPaste);
                    _pasteItem.ToolTipText = ResourceHelper.cl0AppGenLeToolbarItemHintPasteItems;
                    _pasteItem.Name = "pasteItem";
                    _pasteItem.Enabled = false;
                    _genericLocalizer.SetProperty(_pasteItem, "ToolTipText");
                    _genericLocalizer.SetResourceId(_pasteItem, ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHintPasteItems);
                    _pasteItem.ImageTransparentColor = System.Drawing.Color.Silver;
                    _deleteItem.Click += _functionsProvider.DeleteItems;
                    _cutItem.Click += _functionsProvider.CutItems;
                    _copyItem.Click += _functionsProvider.CopyItems;
                    _pasteItem.Click += _functionsProvider.PasteItems;


                    _parentWorkItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.UIEditFunctions"].Add(_deleteItem);
                    _parentWorkItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.UIEditFunctions"].Add(_pasteItem);
                    _parentWorkItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.UIEditFunctions"].Add(_cutItem);
                    _parentWorkItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.UIEditFunctions"].Add(_copyItem);
                }

                if (!_parentWorkItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.UIToolBarFunctions"].Contains(_zoomItem))
                {
                    _zoomItem = new ToolStripComboBox();
                    // The combo box lists the zoom provider's percent strings and selects the
                    // default one. The handler is attached afterwards, so the initial selection
                    // does not push a zoom change.
                    _zoomItem.Items.AddRange(_zoomProvider.GetZoomFactorListInPercent());
                    _zoomItem.SelectedItem = _zoomProvider.GetDefaultZoomFactorInPercent();
                    _zoomItem.SelectedIndexChanged += _zoomItem_SelectedIndexChanged;
                    _zoomItem.Name = "zoomItem";
                    _zoomItem.Width = 15;
                    _zoomItem.DropDownStyle = ComboBoxStyle.DropDownList;
                    _parentWorkItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.UIToolBarFunctions"].Add(_zoomItem);
                }

                if (!_parentWorkItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.UIEditorMarkFunctions"].Contains(_editMarker))
                {
                    _editMarker = new ToolStripButton(_imageResourceHelper.CachedEditorAreaOpenEditMarkerDialog);
                    _editMarker.ToolTipText = ResourceHelper.cl0AppGenLeToolbarItemHintEditMarker;
                    _editMarker.Name = "editMarkerItem";
                    // The edit marker button is created hidden; UpdateToolButtonStatus only
                    // changes its Enabled state.
                    _editMarker.Visible = false;
                    _genericLocalizer.SetProperty(_editMarker, "ToolTipText");
                    _genericLocalizer.SetResourceId(_editMarker, ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHintEditMarker);
                    _editMarker.Click += _editMarker_Click;
                    _parentWorkItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.UIEditorMarkFunctions"].Add(_editMarker);
                }

                // The rename button acts only on logic editor pages; see _renamePage_Click.
                if (!_parentWorkItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.UIEditPageFunctions"].Contains(_renamePage))
                {
                    _renamePage = new ToolStripButton(_imageResourceHelper.CachedEditorAreaRenamePage);
                    _renamePage.ImageTransparentColor = System.Drawing.Color.Silver;
                    _renamePage.ToolTipText = ResourceHelper.cl0AppGenLeToolbarItemHintRenamePage;
                    _renamePage.Name = "renamePage";
                    _genericLocalizer.SetProperty(_renamePage, "ToolTipText");
                    _genericLocalizer.SetResourceId(_renamePage, ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHintRenamePage);
                    _renamePage.Click += _renamePage_Click;
                    _parentWorkItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.UIEditPageFunctions"].Add(_renamePage);
                }

                // Force and simulation buttons exist only if an ILogicEditorParameterProvider is
                // registered and reports support for the mode. Otherwise the fields stay null,
                // which is why later code tests them for null.
                if (!_parentWorkItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.OnlineOps"].Contains(_forceMode))
                {
                    if (_workItem.Services.Contains<ILogicEditorParameterProvider>())
                    {
                        if (_workItem.Services.Get<ILogicEditorParameterProvider>().LogicEditorParamter.SupportForceMode)
                        {
                            _forceMode = new ToolStripButton(_imageResourceHelper.CachedEditorAreaForcing);
                            _forceMode.ImageTransparentColor = System.Drawing.Color.Silver;
                            _forceMode.ToolTipText = ResourceHelper.cl0AppGenLeToolbarItemHintForcing; 
                            _forceMode.Name = "forcingMode";
                            _forceMode.Click += _forceMode_Click;
                            _forceMode.MouseEnter += _forceMode_MouseEnter;
                            // Force mode starts hidden and disabled, and is enabled here only when
                            // online monitoring is available.
                            _forceMode.Enabled = false;
                            _forceMode.Checked = false;
                            _forceMode.Visible = false; // hide buttons as long as thy dont work

                            if (_onlineMonitorProvider != null && _onlineMonitorProvider.IsMonitoringAvailable)
                            {
                                _forceMode.Enabled = true;
                            }

                            _parentWorkItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.OnlineOps"].Add(_forceMode);
                        }
                    }
                }

                if (!_parentWorkItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.OnlineOps"].Contains(_simulationMode))
                {
                    if (_workItem.Services.Contains<ILogicEditorParameterProvider>())
                    {
                        if (_workItem.Services.Get<ILogicEditorParameterProvider>().LogicEditorParamter.SupportSimulationMode)
                        {
                            _simulationMode = new ToolStripButton(_imageResourceHelper.CachedEditorAreaSimulation);
                            _simulationMode.ImageTransparentColor = System.Drawing.Color.Silver;
                            _simulationMode.ToolTipText = ResourceHelper.cl0AppGenLeToolbarItemHintSimulation;
                            _simulationMode.Name = "simulationMode";
                            _genericLocalizer.SetProperty(_simulationMode, "ToolTipText");
                            _genericLocalizer.SetResourceId(_simulationMode, ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHintSimulation);
                            // Simulation is the opposite of force mode: it is enabled offline and
                            // disabled while online monitoring is available.
                            _simulationMode.Enabled = true;

                            if (_onlineMonitorProvider != null && _onlineMonitorProvider.IsMonitoringAvailable)
                            {
                                _simulationMode.Enabled = false;
                            }

                            _simulationMode.Visible = true;
                            _simulationMode.Click += _simulationMode_Click;

                            // The simulation button is built whenever simulation is supported, but
                            // it is placed on the toolbar only when
                            // EditorAreaSettings.UseDebugMode is set.
                            if (EditorAreaSettings.UseDebugMode)
                            {
                                _parentWorkItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.OnlineOps"].Add(_simulationMode);
                            }
                        }
                    }
                }

                // The cause-effect button is created hidden, and only when debug mode is set.
                if (EditorAreaSettings.UseDebugMode &&
                    !_parentWorkItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.UIDebugFunctions"].Contains(_createCauseEffectMatrix))
                {
                    _createCauseEffectMatrix = new ToolStripButton(_imageResourceHelper.CachedCauseEffectSaveButton);
                    _createCauseEffectMatrix.ImageTransparentColor = System.Drawing.Color.White;
                    _createCauseEffectMatrix.ToolTipText = "Create Cause&Effect Matrix";
                    _createCauseEffectMatrix.Name = "causeEffectMatrix";
                    _createCauseEffectMatrix.Visible = false;

                    _createCauseEffectMatrix.Click += _createCauseEffectMatrix_Click;
                    _parentWorkItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.UIDebugFunctions"].Add(_createCauseEffectMatrix);
                }



                // create new page in editor
                Panel page = _pageManager.CreateNewEditorPage(e.Data);
                // The page panel from the page manager is wrapped in a container inside a new
                // smart part of the child work item, then shown in the workspace named in the
                // event data. UpdateToolButtonStatus then applies the current online state to the
                // edit buttons.
                EditorViewPageSmartPartPO smartPart = _workItem.SmartParts.AddNew<EditorViewPageSmartPartPO>();
                EditorViewPagePOContainer container = new EditorViewPagePOContainer();
                container.Controls.Add(page);
                smartPart.Controls.Add(container);

                _workItem.Workspaces[e.Data.WorkspaceName].Show(smartPart);
                UpdateToolButtonStatus();
            }
            catch (Exception ex)
            {
                // Logging and the error box happen before the rethrow, so the user sees the
                // failure whatever the publisher does with the exception.
                _log.Error(ex.Message, ex);
                MBox.Error(UIContext.MainWindow, ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Creates a cause-effect provider in the child work item. If the user picks a file, the
        /// matrix text it returns is written to that file; cancelling writes nothing.
        /// </summary>
        private void _createCauseEffectMatrix_Click(object sender, EventArgs e)
        {
            var ceProvider = _workItem.CreateNew<CauseEffectProvider>();

            var saveFile = new SaveFileDialog();
            saveFile.DefaultExt = "csv";
            saveFile.Filter = @"Csv file (*.csv)|*.csv";
            saveFile.AddExtension = true;
            saveFile.RestoreDirectory = true;
            saveFile.Title = @"Where do you want to save the cause effect matrix?";
            if (saveFile.ShowDialog() == DialogResult.OK)
            {
                var sr = new StreamWriter(saveFile.FileName);
                sr.Write(ceProvider.GetCauseEffectMatrix());
                sr.Close();
            }

            saveFile.Dispose();
        }

        /// <summary>
        /// Shows or hides the in/out names in the views and stores the choice. Worked trace for
        /// checking this switch while the FB note switch is on: the FB switch is set to false,
        /// which raises its own handler. That handler stores ShowFbParamNoteInView false, redraws
        /// and sets its show tooltip. Control then returns here, stores
        /// ShowItemsInOutDescriptionInView true, redraws again and changes this tooltip to the hide
        /// text.
        /// </summary>
        private void SwitchInOutItemsTagEditorViewCheckedChanged(object sender, EventArgs e)
        {
            if (!_editorViewAdded)
                return;

            if (_switchInOutItemsTagEditorView.Checked)
                _switchFbParamNoteEditorView.Checked = false;

            var parameterProvider = _workItem.Services.Get<IEditorAreaParameterProvider>();
            // Without a parameter provider the setting is neither stored nor redrawn, but the
            // tooltip below still changes.
            if (parameterProvider != null)
            {
                parameterProvider.ShowItemsInOutDescriptionInView = _switchInOutItemsTagEditorView.Checked;
                _pageManager.RedrawPages();
            }

            // The tooltip names the action the next click performs: hide while checked, show while
            // unchecked.
            if (_switchInOutItemsTagEditorView.Checked)
            {
                _genericLocalizer.SetProperty(_switchInOutItemsTagEditorView, "ToolTipText");
                _genericLocalizer.SetResourceId(_switchInOutItemsTagEditorView, ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHideInOutTagNamesofItemsInEditorView);
            }
            else
            {
                _genericLocalizer.SetProperty(_switchInOutItemsTagEditorView, "ToolTipText");
                _genericLocalizer.SetResourceId(_switchInOutItemsTagEditorView, ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemShowInOutTagNamesofItemsInEditorView);
            }
        }

        /// <summary>
        /// Mirror of SwitchInOutItemsTagEditorViewCheckedChanged for the FB parameter notes.
        /// Checking it unchecks the in/out switch, stores the choice in ShowFbParamNoteInView and
        /// redraws the pages.
        /// </summary>
        private void SwitchFbParamNoteEditorViewCheckedChanged(object sender, EventArgs e)
        {
            if (!_editorViewAdded)
                return;

            if (_switchFbParamNoteEditorView.Checked)
                _switchInOutItemsTagEditorView.Checked = false;

            var parameterProvider = _workItem.Services.Get<IEditorAreaParameterProvider>();
            if (parameterProvider != null)
            {
                parameterProvider.ShowFbParamNoteInView = _switchFbParamNoteEditorView.Checked;
                _pageManager.RedrawPages();
            }

            if (_switchFbParamNoteEditorView.Checked)
            {
                _genericLocalizer.SetProperty(_switchFbParamNoteEditorView, "ToolTipText");
                _genericLocalizer.SetResourceId(_switchFbParamNoteEditorView, ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHideFbParamNoteInEditorView);
            }
            else
            {
                _genericLocalizer.SetProperty(_switchFbParamNoteEditorView, "ToolTipText");
                _genericLocalizer.SetResourceId(_switchFbParamNoteEditorView, ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemShowFbParamNoteInEditorView);
            }
        }



        /// <summary>
        /// Method to open and close the simulation mode
        /// </summary>
        /// <param name="sender">The object that fires this event</param>
        /// <param name="e">The data event args</param>
        private void _simulationMode_Click(object sender, EventArgs e)
        {
            // Before toggling, the configuration is checked for plausibility with the firmware
            // option, for both starting and stopping. Any result that is not valid aborts with a
            // message and leaves the button unchanged. Without a plausibility service the toggle
            // goes ahead.
            var plausibilityCheck = _workItem.Services.Get<IPlausibilityCheck>();

            if (plausibilityCheck != null)
            {
                PlausibilityOptions options = new PlausibilityOptions(false, LogicEditorPlausibility.ByFirmware);

                PlausibilityResultCollection resultCollection = plausibilityCheck.CheckPlausibility(options);
                if (!resultCollection.ContainsOnlyValidResults)
                {
                    MessageBox.Show(ResourceHelper.cl0AppGenLeCouldNotStartSimulationModeWhileConfigInvalid, "",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            // The hourglass is shown on all open forms while the start or stop events are handled.
            using (HourGlass.EnableForOpenForms())
            {
                TriggerSimulationMode();
            }
        }

        /// <summary>
        /// Flips the button first and then fires the matching global event. Worked example: button
        /// off, click, Checked becomes true, and StartSimulationMode is fired. If
        /// result.SimulationStarted is still false afterwards, StopSimulationMode is fired, and
        /// StopSimulationModeHandler sets Checked back to false.
        /// </summary>
        private void TriggerSimulationMode()
        {
            _simulationMode.Checked = !_simulationMode.Checked;

            if (_simulationMode.Checked)
            {
                StartSimulationResultObject result = new StartSimulationResultObject();
                DataEventArgs<StartSimulationResultObject> ev = new DataEventArgs<StartSimulationResultObject>(result);
                // StartSimulationModeHandler is subscribed to this same global topic, so it also
                // runs and switches the tooltip to the stop text.
                _workItem.EventTopics[GlobalEvents.StartSimulationMode].Fire(this, ev, _workItem, PublicationScope.Global);

                if (!result.SimulationStarted)
                {
                    _workItem.EventTopics[GlobalEvents.StopSimulationMode].Fire(this, EventArgs.Empty, _workItem, PublicationScope.Global);
                }
            }
            else
            {
                _workItem.EventTopics[GlobalEvents.StopSimulationMode].Fire(this, EventArgs.Empty, _workItem, PublicationScope.Global);
            }

        }

        /// <summary>
        /// Public entry for stopping. With the button unchecked it does nothing; otherwise
        /// TriggerSimulationMode flips the button off and fires StopSimulationMode.
        /// </summary>
        public void StopSimulationMode()
        {
            if (!IsSimulationModeChecked)
                return;

            TriggerSimulationMode();
        }

        /// <summary>
        /// Event
        /// Start the simulation mode.
        /// </summary>
        /// <param name="sender">Event triggerer.</param>
        /// <param name="e">Transferred parameters.</param>
        [EventSubscription(GlobalEvents.StartSimulationMode)]
        public void StartSimulationModeHandler(object sender, DataEventArgs<StartSimulationResultObject> e)
        {
            // Also runs for this module's own StartSimulationMode publication; it switches the
            // tooltip to the stop text and marks the button checked.
            if (!_editorViewAdded)
                return;

            _genericLocalizer.SetResourceId(_simulationMode, ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHintStopSimulation);
            _simulationMode.Checked = true;
        }

        /// <summary>
        /// Event
        /// Stop the simulation mode.
        /// </summary>
        /// <param name="sender">Event triggerer.</param>
        /// <param name="e">Transferred parameters.</param>
        [EventSubscription(GlobalEvents.StopSimulationMode)]
        public void StopSimulationModeHandler(object sender, EventArgs e)
        {
            if (!_editorViewAdded)
                return;

            // The null test covers editor areas where simulation is not supported and the button
            // was never created.
            if (_simulationMode != null)
            {
                _genericLocalizer.SetResourceId(_simulationMode, ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHintSimulation);
                _simulationMode.Checked = false;
            }
        }

        /// <summary>
        /// Handles a force button click in this order: options precondition, device lock, optional
        /// run-head request, optional drop of the verified state, then StartForceMode, which
        /// decides between starting and stopping. Any failed precondition shows a message and ends
        /// the click.
        /// </summary>
        private void _forceMode_Click(object sender, EventArgs e)
        {
            ILogicEditorParameterProvider paraProvider = _workItem.Services.Get<ILogicEditorParameterProvider>();
            string preConditionMessage;
            // Only a present options object can veto the click; without a parameter provider or
            // options, the click goes on to the device checks.
            if (((paraProvider != null) && (paraProvider.LogicEditorOptions != null)) && !paraProvider.LogicEditorOptions.IsForceModeSupported(out preConditionMessage))
            {
                MessageBox.Show(preConditionMessage, ResourceHelper.cl0AppGenLeEditorAreaForceModeCouldNotStartDialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (_onlineMonitorProvider.IsMonitoringAvailable && _onlineMonitorProvider.IsDeviceLocked)
                {
                    MessageBox.Show(
                        StringHelper.SafeFormat(ResourceHelper.cl0AppGenLeEditorAreaForceModeCouldNotStart,
                            ResourceHelper.cl0AppGenLeEditorAreaForceModeCouldNotStartDeviceIsLocked),
                        ResourceHelper.cl0AppGenLeEditorAreaForceModeCouldNotStartDialogTitle, MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    return;
                }

                // When monitoring is available and the device is in neither Run nor Forcing, the
                // user is asked whether to set it running. MessageBox.Show is the last operand, so
                // the question appears only when the state checks pass.
                if (_onlineMonitorProvider.IsMonitoringAvailable
                    && _onlineMonitorProvider.DeviceOperationState != DeviceOnlineStates.OperationMode.Run
                    && _onlineMonitorProvider.DeviceOperationState != DeviceOnlineStates.OperationMode.Forcing
                    && MessageBox.Show(ResourceHelper.cl0AppGenLeRunnigHeadDialogText,
                           ResourceHelper.cl0AppGenLeRunnigHeadDialogTitle, MessageBoxButtons.YesNo,
                           MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    using (HourGlass.EnableForOpenForms())
                    {

                        _workItem.EventTopics[GlobalEvents.RunHeadDevice].Fire(this, EventArgs.Empty, _workItem, PublicationScope.Global);

                        // Polls the device up to five times, sleeping the monitor refresh time
                        // after each reading that is not Run. With a 200 ms refresh time, the wait
                        // is at most about one second. If the device never reaches Run,
                        // StartForceMode rejects the request.
                        for (int i = 0; i < 5; i++)
                        {
                            _onlineMonitorProvider.UpdateData();
                            if (_onlineMonitorProvider.DeviceOperationState == DeviceOnlineStates.OperationMode.Run)
                                break;
                            Thread.Sleep(EditorAreaSettings.OnlineMonitorRefreshTimeInMs);
                        }
                    }
                }

                // check verification
                if ((_onlineMonitorProvider.IsMonitoringAvailable) && (_onlineMonitorProvider.DeviceOperationState == DeviceOnlineStates.OperationMode.Run) && _onlineMonitorProvider.IsConfigValidated)
                {
                    // A verified configuration in a running device makes StartForceMode refuse, so
                    // the user is first offered to drop the verified state. Declining leads to the
                    // "is verified" message there.
                    if (MessageBox.Show(ResourceHelper.cl0AppGenLeEditorAreaForceModeResetVerifiedStateDialogText, ResourceHelper.cl0AppGenLeEditorAreaForceModeResetVerifiedStateDialogTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        using (HourGlass.EnableForOpenForms())
                        {
                            DataEventArgs<DropVerifiedStateInDeviceEventArgs> ev =
                                new DataEventArgs<DropVerifiedStateInDeviceEventArgs>(
                                    new DropVerifiedStateInDeviceEventArgs());
                            _workItem.EventTopics[GlobalEvents.DropVerifiedStateInDevice].Fire(this, ev, _workItem,
                                PublicationScope.Global);
                        }
                    }
                }
                StartForceMode();
            }
        }

        /// <summary>
        /// Start the force modus
        /// </summary>
        private void StartForceMode()
        {
            // Refreshes the device state first, so the checks below see the effect of the run-head
            // and drop-verification events fired by the click handler.
            _onlineMonitorProvider.UpdateData();

            // check run head executed
            if (
                (_onlineMonitorProvider.IsMonitoringAvailable) &&
                (_onlineMonitorProvider.DeviceOperationState != DeviceOnlineStates.OperationMode.Run) &&
                (_onlineMonitorProvider.DeviceOperationState != DeviceOnlineStates.OperationMode.Forcing)
                )
            {
                // Each refusal message is built by inserting a reason text into the common
                // could-not-start text.
                MessageBox.Show(StringHelper.SafeFormat(ResourceHelper.cl0AppGenLeEditorAreaForceModeCouldNotStart,
                                                        ResourceHelper.cl0AppGenLeEditorAreaForceModeCouldNotStartDeviceNotRunning),
                                ResourceHelper.cl0AppGenLeEditorAreaForceModeCouldNotStartDialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // check config in device
            if ((_onlineMonitorProvider.IsMonitoringAvailable) && !_onlineMonitorProvider.IsMonitoring)
            {
                MessageBox.Show(StringHelper.SafeFormat(ResourceHelper.cl0AppGenLeEditorAreaForceModeCouldNotStart,
                                                        ResourceHelper.cl0AppGenLeEditorAreaForceModeCouldNotStartDeviceConfigIsNotInDevice),
                                ResourceHelper.cl0AppGenLeEditorAreaForceModeCouldNotStartDialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // check not verified
            if ((_onlineMonitorProvider.IsMonitoringAvailable) &&
                (_onlineMonitorProvider.DeviceOperationState == DeviceOnlineStates.OperationMode.Run) &&
                (_onlineMonitorProvider.IsConfigValidated))
            {
                MessageBox.Show(StringHelper.SafeFormat(ResourceHelper.cl0AppGenLeEditorAreaForceModeCouldNotStart,
                                                        ResourceHelper.cl0AppGenLeEditorAreaForceModeCouldNotStartDeviceIsVerfified),
                                ResourceHelper.cl0AppGenLeEditorAreaForceModeCouldNotStartDialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Not forcing leads to a start; forcing leads to the stop question. With monitoring
            // unavailable, both branches are skipped and nothing happens.
            if ((_onlineMonitorProvider.IsMonitoringAvailable) && (_onlineMonitorProvider.DeviceOperationState != DeviceOnlineStates.OperationMode.Forcing))
            {
                if (_onlineOperationsProvider != null)
                {
                    // Start forcing
                    if (_onlineOperationsProvider.StartForceMode(true))
                    {
                        // After a successful start the button stays disabled until
                        // UpdateOnlineFuncButtons, run on an online state change, finds the device
                        // in Forcing and re-enables and checks it.
                        _forceMode.Enabled = false;
                    }
                    else
                    {
                        // A false result from StartForceMode is reported to the user as
                        // insufficient rights.
                        MessageBox.Show(
                            StringHelper.SafeFormat(ResourceHelper.cl0AppGenLeEditorAreaForceModeCouldNotStart,
                                ResourceHelper.cl0AppGenLeDownloadInsufficientRights),
                            ResourceHelper.cl0AppGenLeEditorAreaForceModeCouldNotStartDialogTitle, MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("No force mode service available!", "ForceMode", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
            else
            {
                if (_onlineMonitorProvider.IsMonitoringAvailable && _onlineMonitorProvider.DeviceOperationState == DeviceOnlineStates.OperationMode.Forcing)
                {
                    // Stop forcing
                    if (MessageBox.Show(ResourceHelper.cl0AppGenLeForcingStopForcingModeQuestionDialogText,
                        ResourceHelper.cl0AppGenLeForcingStopForcingModeQuestionDialogTitle,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) !=
                        DialogResult.Yes)
                        return;

                    // The wait cursor set here is cleared in
                    // _onlineMonitorProvider_OnlineStateChanged, which also re-enables the button
                    // from the new device state.
                    Application.UseWaitCursor = true;
                    _forceMode.Enabled = false;
                    _onlineOperationsProvider.StopForceMode();
                }
            }
        }

        /// <summary>
        /// Event
        /// Remove a EditorView.
        /// </summary>
        /// <param name="sender">Caller of the event.</param>
        /// <param name="e">Transmission arguments.</param>
        [EventSubscription(GlobalEvents.RemoveEditorView)]
        public void RemoveEditorViewHandler(object sender, DataEventArgs<IEditorPageParameter> e)
        {
            // Removes a page on the UI thread through the synchronizer's Send. The lambda passes
            // the workspace name and whether the removal is recorded for undo/redo. Nothing
            // happens once _pageManager has been cleared on disposal.
            if (_pageManager != null)
            {
                _workItem.Services.Get<IUiSyncronizer>().Send(new MethodInvoker(() =>
                {
                    _pageManager.RemovePage(e.Data.WorkspaceName, e.Data.SaveInUndoRedo);
                }));
            }
        }

        [EventSubscription(GlobalEvents.SetDeviceToForceMode)]
        public void SetDeviceToForceModeHandler(object sender, DataEventArgs<SetForceModeEventArgs> e)
        {
            if (!_editorViewAdded)
                return;

            // Reacts to a stop-force request published elsewhere while the device is forcing: it
            // shows the wait cursor and disables the button, with the same reset path as the stop
            // branch of StartForceMode. Start requests change nothing here.
            if (!e.Data.StartForceMode && _onlineMonitorProvider.DeviceOperationState == DeviceOnlineStates.OperationMode.Forcing)
            {
                Application.UseWaitCursor = true;
                _forceMode.Enabled = false;
            }
        }

        /// <summary>
        /// Event
        /// Open edit marker manager.
        /// </summary>
        /// <param name="sender">Caller of the event.</param>
        /// <param name="e">Transmission arguments.</param>
        private void _editMarker_Click(object sender, EventArgs e)
        {
            // The topic is named by a string literal rather than a GlobalEvents constant.
            _workItem.EventTopics["GlobalCabEvents.ShowTagNameManager"].Fire(this, EventArgs.Empty, _workItem, PublicationScope.Global);
        }

        /// <summary>
        /// Event
        /// Rename currently selected page
        /// </summary>
        /// <param name="sender">Caller of the event.</param>
        /// <param name="e">Transmission arguments.</param>
        private void _renamePage_Click(object sender, EventArgs e)
        {
            // Resolves the active page number to its workspace and current name; only pages in
            // logic editor mode can be renamed.
            var currentPage = _pageManager.ActivePageNumber;
            var pageWorkspace = _pageManager.GetWorkspaceFromPageNumber(currentPage);
            var currentPageName = _pageManager.GetPageNameFromWorkspace(pageWorkspace);

            if (_pageManager.GetEditorAreaView(pageWorkspace).PageMode == LogicEditorPageType.LogicEditor)
            {
                var renameDialog = new RenamePagePO();
                renameDialog.UserEnteredPageTitle = currentPageName;
                var result = renameDialog.ShowDialog();
                // A cancelled dialog or an empty title leaves the name unchanged. Example:
                // renaming "Page 1" to an existing "Page 2" shows the already-exists error.
                // Renaming it to a new "Valves" sets the name in the page manager and then fires
                // RenamePage with the workspace and new name.
                if (result == DialogResult.OK && !string.IsNullOrEmpty(renameDialog.UserEnteredPageTitle))
                {
                    if (_pageManager.ExistPageName(renameDialog.UserEnteredPageTitle) == false)
                    {
                        IEditorPageParameter editorPageParameter = new EditorPageParameter();

                        editorPageParameter.WorkspaceName = pageWorkspace;
                        editorPageParameter.PageName = renameDialog.UserEnteredPageTitle;

                        // The page manager is updated before the event is fired, so subscribers
                        // already see the new name.
                        _pageManager.SetPageName(editorPageParameter.WorkspaceName, editorPageParameter.PageName);

                        DataEventArgs<IEditorPageParameter> ev = new DataEventArgs<IEditorPageParameter>(editorPageParameter);
                        _workItem.EventTopics[GlobalEvents.RenamePage].Fire(this, ev, _workItem, PublicationScope.Global);
                    }
                    else if (_pageManager.ExistPageName(renameDialog.UserEnteredPageTitle) == true)
                    {
                        MessageBox.Show(ResourceHelper.cl0AppGenLeEditorRenamedPageAlreadyExist, ResourceHelper.cl0AppGenLeRenamePageDialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Add services to the controller.
        /// </summary>
        public void AddServices()
        {
            // Make our service available to plugins: Create the service & add it here:
            _onlineMonitorProvider = _parentWorkItem.CreateNew<OnlineMonitorProvider>();
            // AddServices is called once by the constructor. The online monitor is created first
            // because the undo/redo provider is given it below, and its state events drive the
            // toolbar updates.
            _parentWorkItem.Services.Add<IOnlineMonitorProvider>(_onlineMonitorProvider);
            _onlineMonitorProvider.OnlineStateChanged += _onlineMonitorProvider_OnlineStateChanged;
            _onlineMonitorProvider.OnlineEditModusChanged += _onlineMonitorProvider_OnlineEditModusChanged;

            // add online operation provider.
            _parentWorkItem.Services.AddNew<OnlineOperationsProvider, IOnlineOperationsProvider>();

            // add function block factory
            _parentWorkItem.Services.AddNew<FunctionBlockFactoryProvider, IFunctionBlockFactory>();

            // add zoom provider
            _zoomProvider = _workItem.CreateNew<ZoomProvider>();
            // The zoom provider is registered in both work items so it can be found from either.
            _workItem.Services.Add<IZoomProvider>(_zoomProvider);
            _parentWorkItem.Services.Add<IZoomProvider>(_zoomProvider);

            // add pagemanager
            _pageManager = _workItem.CreateNew<PageManager>();
            // Precondition: ILogicEditorConfigurationProvider and IUndoRedoProvider must already
            // be registered in the parent work item, because this module only looks them up. The
            // page manager is configured before the undo/redo provider is wired to it.
            _parentWorkItem.Services.Get<ILogicEditorConfigurationProvider>().InitPageManager(_pageManager);

            // add undo/redo provider
            _undoRedoProvider = _parentWorkItem.Services.Get<IUndoRedoProvider>();
            // Undo and redo actions are reported to the page manager through OnUndoRedoPerformed.
            _undoRedoProvider.UndoRedoActionPerformed += _pageManager.OnUndoRedoPerformed;
            _undoRedoProvider.InitPageManager(_pageManager);
            _undoRedoProvider.SetOnlineMonitorProvider(_onlineMonitorProvider);
            _parentWorkItem.Services.Add<IPageManager>(_pageManager);

            // add drag drop handler
            BaseDragDropHandler ddh = _workItem.CreateNew<EditorAreaDragDropHandler>();
            _workItem.Services.Add<IDragDropHandler>(ddh);

            // add grid provider
            _gridProvider = _workItem.CreateNew<GridProvider>();
            // The grid provider is created here but gets its style, size and visibility only when
            // the first view is added.
            _parentWorkItem.Services.Add<IGridProvider>(_gridProvider);

            // add multiselector
            _workItem.Services.AddNew<MultiSelector, IMultiSelector>();

            // add edit view functions provider
            _functionsProvider = _workItem.CreateNew<EditorFunctionsProvider>();
            // The edit functions provider is the target of the delete, cut, copy and paste
            // buttons.
            _parentWorkItem.Services.Add(_functionsProvider);

            IConfigurationFunctionsProvider configFunctionsProvider = _workItem.CreateNew<ConfigurationFunctionsProvider>();
            // Changes in buffered data update the paste button through BufferedDataChanged.
            configFunctionsProvider.BufferedDataChanged += BufferedDataChanged;
            _parentWorkItem.Services.Add(configFunctionsProvider);
        }

        /// <summary>
        /// Recomputes the force and simulation buttons from the device state. Both are first
        /// disabled and force is unchecked, then they are re-enabled by state. With monitoring
        /// available, Unknown enables simulation, Forcing checks and enables force, and any other
        /// state enables force only. With monitoring unavailable, simulation is enabled unless the
        /// monitor is in online editing mode. Buttons that were not created are skipped.
        /// </summary>
        private void UpdateOnlineFuncButtons()
        {
            if (!_editorViewAdded)
                return;

            if (_forceMode != null)
            {
                _forceMode.Enabled = false;
                _forceMode.Checked = false;
            }
            if (_simulationMode != null)
                _simulationMode.Enabled = false;

            if (_onlineMonitorProvider.IsMonitoringAvailable)
            {
                switch (_onlineMonitorProvider.DeviceOperationState)
                {
                    case DeviceOnlineStates.OperationMode.Unknown:
                        if (_simulationMode != null)
                            _simulationMode.Enabled = true;
                        break;
                    case DeviceOnlineStates.OperationMode.Forcing:
                        if (_forceMode != null)
                        {
                            _forceMode.Checked = true;
                            _forceMode.Enabled = true;
                        }
                        break;
                    default:
                        if (_forceMode != null)
                            _forceMode.Enabled = true;
                        break;
                }
            }
            else
            {
                if ((!_onlineMonitorProvider.IsMonitoringAvailable && !_onlineMonitorProvider.IsOnlineEditingModus) ||
                    (_onlineMonitorProvider.IsMonitoringAvailable &&
                     _onlineMonitorProvider.DeviceOperationState == DeviceOnlineStates.OperationMode.Unknown))
                {
                    if (_simulationMode != null)
                        _simulationMode.Enabled = true;
                }
            }
        }

        private void _onlineMonitorProvider_OnlineEditModusChanged()
        {
            UpdateOnlineFuncButtons();
        }

        /// <summary>
        /// Runs on every online state change. It updates the edit and online buttons, clears the
        /// wait cursor left by a force-mode stop, and redraws the pages so they reflect the new
        /// state.
        /// </summary>
        private void _onlineMonitorProvider_OnlineStateChanged()
        {
            UpdateToolButtonStatus();
            UpdateOnlineFuncButtons();

            Application.UseWaitCursor = false;
            _pageManager.RedrawPages();
        }

        /// <summary>
        /// Edit buttons are enabled when monitoring is unavailable and disabled while it is
        /// available. In the unavailable case, monitoring is stopped and the grid style item is
        /// enabled only when the grid is shown. Paste is set true and then corrected by
        /// BufferedDataChanged to the actual buffer state.
        /// </summary>
        private void UpdateToolButtonStatus()
        {
            if (!_editorViewAdded)
                return;

            if (!_onlineMonitorProvider.IsMonitoringAvailable)
            {
                _onlineMonitorProvider.StopOnlineMonitoring();

                _gridItem.Enabled = true;
                _deleteItem.Enabled = true;
                _copyItem.Enabled = true;
                _cutItem.Enabled = true;
                _pasteItem.Enabled = true;
                _renamePage.Enabled = true;
                _gridItem.Enabled = true;
                _editMarker.Enabled = true;

                if (_gridItem.Checked)
                {
                    _gridStyleItem.Enabled = true;
                }

                BufferedDataChanged();
            }
            else
            {
                _gridItem.Enabled = false;
                _gridStyleItem.Enabled = false;

                _deleteItem.Enabled = false;
                _copyItem.Enabled = false;
                _cutItem.Enabled = false;
                _pasteItem.Enabled = false;
                _renamePage.Enabled = false;

                _gridStyleItem.Enabled = false;
                _gridItem.Enabled = false;
                _editMarker.Enabled = false;
            }
        }

        private void _zoomItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The zoom provider receives the selected percent string exactly as listed by
            // GetZoomFactorListInPercent.
            _zoomProvider.ZoomFactorInPercent = (string)_zoomItem.SelectedItem;
        }

        /// <summary>
        /// Chooses the tooltip on hover: the stop text when the device is forcing, the start text
        /// otherwise. This tooltip is set directly, not through the localizer.
        /// </summary>
        private void _forceMode_MouseEnter(object sender, EventArgs e)
        {
            if (_onlineMonitorProvider.IsMonitoringAvailable && _onlineMonitorProvider.DeviceOperationState == DeviceOnlineStates.OperationMode.Forcing)
            {
                _forceMode.ToolTipText = ResourceHelper.cl0AppGenLeToolbarItemHintForcingStop;
            }
            else
            {
                _forceMode.ToolTipText = ResourceHelper.cl0AppGenLeToolbarItemHintForcing;
            }
        }

        /// <summary>
        /// Toggles the grid provider and the saved parameters between Dots and Lines. Any style
        /// other than Dots counts as Lines and switches to Dots. The tooltip becomes the LineStyle
        /// text after switching to lines and the DotStyle text after switching to dots.
        /// </summary>
        private void GridStyleItemClick(object sender, EventArgs e)
        {
            var parameterProvider = _workItem.Services.Get<IEditorAreaParameterProvider>();
            if (_gridProvider.GridStyle == GridStyles.Dots)
            {
                // change to lines
                _gridProvider.GridStyle = GridStyles.Lines;
                if (parameterProvider != null)
                    parameterProvider.GridStyle = GridStyles.Lines;

                _genericLocalizer.SetProperty(_gridStyleItem, "ToolTipText");
                _genericLocalizer.SetResourceId(_gridStyleItem, ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHintLineStyle);
            }
            else
            {
                // change to dots
                _gridProvider.GridStyle = GridStyles.Dots;
                if (parameterProvider != null)
                    parameterProvider.GridStyle = GridStyles.Dots;

                _genericLocalizer.SetProperty(_gridStyleItem, "ToolTipText");
                _genericLocalizer.SetResourceId(_gridStyleItem, ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHintDotStyle);
            }
        }

        /// <summary>
        /// Follows the grid button: it shows or hides the grid, enables the style item only while
        /// the grid is shown, and stores the choice when a parameter provider exists.
        /// </summary>
        private void GridItemCheckStateChanged(object sender, EventArgs e)
        {
            var parameterProvider = _workItem.Services.Get<IEditorAreaParameterProvider>();

            if (_gridItem.Checked)
            {
                _gridStyleItem.Enabled = true;
                _gridProvider.ShowGrid = true;

                if (parameterProvider != null)
                    parameterProvider.ShowGrid = true;
            }
            else
            {
                _gridStyleItem.Enabled = false;
                _gridProvider.ShowGrid = false;

                if (parameterProvider != null)
                    parameterProvider.ShowGrid = false;
            }
        }

        /// <summary>
        /// Paste is enabled only when the configuration functions provider is registered in the
        /// child work item and reports buffered data. The early return before the first view is
        /// needed because the paste button does not exist yet.
        /// </summary>
        private void BufferedDataChanged()
        {
            if (!_editorViewAdded)
                return;

            if (_workItem.Services.Contains<IConfigurationFunctionsProvider>())
                _pasteItem.Enabled = _workItem.Services.Get<IConfigurationFunctionsProvider>().BufferedDataAvailable;
            else
                _pasteItem.Enabled = false;
        }
    }
}
