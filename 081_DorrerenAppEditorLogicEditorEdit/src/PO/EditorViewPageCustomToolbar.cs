/*
 * Provides a narrow vertical toolbar, docked to the left of a logic editor page, whose buttons act
 * as drag sources and drop targets for the editing area. Four buttons start drag-and-drop
 * operations. The jump address and rough paper buttons build their data objects through the work
 * item's factory service, and the clipboard button drags the provider's buffered data out as a
 * paste. The trash and clipboard buttons accept dragged draw commons to delete, cut or copy them.
 * The injected configuration, online monitor and page manager services are wired in their property
 * setters, and their events refresh the clipboard icon and the background colour that GetBackColor
 * picks. All drag sources share one pending press point, and every started drag is bracketed by
 * globally published DragStarting and DragEnded events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using FSInterfaces.V1.Station.Cab;

using Infragistics.Win;
using Infragistics.Win.UltraWinToolTip;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;

using Dorreren.AppEditor.LogicEditor.Common;
using Dorreren.AppEditor.LogicEditor.Common.EditorView;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.JumpAddress;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor.RoughPaper;

using Norvatec.Nessy.Misc.UIControls;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.AppEditor.LogicEditor.EditorArea.PO
{
    /// <summary>
    /// Provides a ContainerControl that holds 5 buttons:
    /// 1) Copy buffered data from clipboard to editor area
    /// 2) Deletes items
    /// 3) Adds jump address source to editor area
    /// 4) Adds jump address destinations to editor area
    /// 5) Rough Paper
    /// </summary>
    public class EditorViewPageCustomToolbar : ContainerControl
    {
        /// <summary>
        /// Localization
        /// </summary>
        private Dorreren.ResourceManagement.GenericLocalizer _genericLocalizer;

        /// <summary>
        /// In dragstarting it is checked if the mouse cursor has moved out of the drag-area
        /// </summary>
        private Point? _ptDrag;

        /// <summary>
        /// Resource manager for fixed images
        /// </summary>
        private Dorreren.AppEditor.LogicEditor.LogicEditor.Resources.ImageResourceHelper _imageResourceHelper;

        /// <summary>
        /// Service for configuration functions 
        /// </summary>
        private IConfigurationFunctionsProvider _configurationFunctionsProvider;

        /// <summary>
        /// The work item for this page
        /// </summary>
        private LogicEditorWorkItem _workItem;

        /// <summary>
        /// Service for online monitoring functionality
        /// </summary>
        private IOnlineMonitorProvider _onlineMonitorProvider;

        /// <summary>
        /// Service for page management
        /// </summary>
        private IPageManager _pageManager;

        /// <summary>
        /// Occurs when user starts dragging a drawcommon.
        /// </summary>
        [EventPublication(GlobalEvents.DragStarting, PublicationScope.Global)]
        public event EventHandler<DragEventArgs> DragStarting;

        /// <summary>
        /// Occurs when user drags a drawcommon to the editing area
        /// </summary>
        [EventPublication(GlobalEvents.DragEnded, PublicationScope.Global)]
        public event EventHandler<DragEventArgs> DragEnded;

        /// <summary>
        /// Type of the page
        /// </summary>
        private LogicEditorPageType _pageType;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Button to add source jump
        /// </summary>
        private System.Windows.Forms.Button button_AddSourceJump;

        /// <summary>
        /// Button to add destination jump
        /// </summary>
        private System.Windows.Forms.Button button_AddDestinationJump;

        /// <summary>
        /// Button to delete items
        /// </summary>
        private System.Windows.Forms.Button button_DeleteItems;

        /// <summary>
        /// ToolTip
        /// </summary>
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager _ultraToolTip;

        /// <summary>
        /// Button to show content of clipboard
        /// </summary>
        private Button button_ClipBoard;
        /// <summary>
        /// Button to add a rough paper
        /// </summary>
        private Button button_AddRoughPaper;

        #region Public

        /// <summary>
        /// Initializes a new instance of the <see cref="EditorViewPageCustomToolbar"/> class.
        /// </summary>
        public EditorViewPageCustomToolbar()
        {
            // Builds the buttons and wires their mouse and drag handlers; it must run first
            // because the following lines assign images to those buttons.
            InitializeComponent();

            // The helper supplies the button images here and the clipboard icons later; it is
            // disposed in Dispose.
            _imageResourceHelper = new Dorreren.AppEditor.LogicEditor.LogicEditor.Resources.ImageResourceHelper();
            // Until the page manager reports an active page, the page counts as a partial program;
            // with no monitor provider injected yet, GetBackColor therefore falls through to the
            // offline colour at this point.
            _pageType = LogicEditorPageType.PartialProgram;

            // Replaces the fixed colour set in InitializeComponent with the state-dependent one.
            this.BackColor = this.GetBackColor();
            // The clipboard button gets no image here; its icon is set once the configuration
            // provider is injected and reports whether buffered data exists.
            button_DeleteItems.Image = _imageResourceHelper.CachedEditorAreaTrash;
            button_AddSourceJump.Image = _imageResourceHelper.CachedEditorAreaAddJumpAddressSource;
            button_AddDestinationJump.Image = _imageResourceHelper.CachedEditorAreaAddJumpAddressDestination;
            button_AddRoughPaper.Image = _imageResourceHelper.CachedEditorAreaRoughPaper;
        }

        /// <summary>
        /// Gets or sets the ConfigurationFunctionsProvider
        /// </summary>
        [ServiceDependency]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IConfigurationFunctionsProvider ConfigurationFunctionsProvider
        {
            get
            {
                return _configurationFunctionsProvider;
            }

            set
            {
                _configurationFunctionsProvider = value;
                // Subscribing and then calling the handler directly makes the clipboard icon
                // correct at injection time, not only after the first change event.
                _configurationFunctionsProvider.BufferedDataChanged += new BufferedDataChangedHandler(this.ConfigurationFunctionsProviderBufferedDataChanged);
                this.ConfigurationFunctionsProviderBufferedDataChanged();
            }
        }

        /// <summary>
        /// Occurs when [configuration functions provider buffered data changed].
        /// </summary>
        private void ConfigurationFunctionsProviderBufferedDataChanged()
        {
            // The same flag gates BtnClipBoard_MouseDown, so the filled icon and an armable paste
            // drag go together.
            if (_configurationFunctionsProvider.BufferedDataAvailable)
            {
                button_ClipBoard.Image = _imageResourceHelper.CachedLogicEditorClipboard_filled;
            }
            else
            {
                button_ClipBoard.Image = _imageResourceHelper.CachedLogicEditorClipboard_empty;
            }
        }

        /// <summary>
        /// Gets or sets the work item.
        /// </summary>
        /// <value>The work item.</value>
        [ServiceDependency]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public LogicEditorWorkItem WorkItem
        {
            get
            {
                return _workItem;
            }

            set
            {
                // The work item's services supply the factory and UI synchronizer used by the
                // drags and LockUIHandler, and its event topics are cleaned up in Dispose.
                _workItem = value;
            }
        }

        /// <summary>
        /// Gets or sets the OnlineMonitorProvider.
        /// </summary>
        /// <value>The online monitor provider.</value>
        [ServiceDependency]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IOnlineMonitorProvider OnlineMonitorProvider
        {
            set
            {
                // Write-only: the provider is kept for GetBackColor and for the handler removal in
                // Dispose.
                _onlineMonitorProvider = value;
                // No recolour happens here, so the colour follows the monitor only after its first
                // event or the next page change.
                _onlineMonitorProvider.OnlineStateChanged += new OnlineStateChangedHandler(this._onlineMonitorProvider_OnlineStateChanged);
            }
        }

        /// <summary>
        /// Sets the page manager provider.
        /// </summary>
        /// <value>The page manager provider.</value>
        [ServiceDependency]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IPageManager PageManagerProvider
        {
            set
            {
                // Write-only as well; the page manager is read again when the trash drop dialog
                // names the active page.
                _pageManager = value;
                _pageManager.ActivePageChanged += new ActivePageChangedHandler(this.PageManagerOnActivePageChanged);
            }
        }

        /// <summary>
        /// Pages the manager on active page changed.
        /// </summary>
        private void PageManagerOnActivePageChanged()
        {
            // Resolves the active page number to its workspace and then to its editor view; a view
            // that does not implement IEditorPageParameter leaves the previous page type in place.
            var editorArea = _pageManager.GetEditorAreaView(_pageManager.GetWorkspaceFromPageNumber(_pageManager.ActivePageNumber)) as IEditorPageParameter;
            if (editorArea != null)
            {
                _pageType = editorArea.PageMode;
            }

            // Recomputed even when the page type is unchanged, since the online state may have
            // moved too; Invalidate(false) repaints the toolbar without its child buttons.
            this.BackColor = this.GetBackColor();
            this.Invalidate(false);
        }

        /// <summary>
        /// Handles the OnlineStateChanged event of the _onlineMonitorProvider control.
        /// </summary>
        private void _onlineMonitorProvider_OnlineStateChanged()
        {
            // An online state change can alter every branch of GetBackColor, so the colour is
            // recomputed in full.
            this.BackColor = this.GetBackColor();
            this.Invalidate(false);
        }

        /// <summary>
        /// Gets the color of the back.
        /// </summary>
        /// <returns></returns>
        private Color GetBackColor()
        {
            // Priority order: a running monitoring session decides first by device state;
            // otherwise monitoring availability, then online editing, then page type. Example:
            // monitoring available but not running gives the invalid-online colour even on a
            // grouped function block page.
            if (_onlineMonitorProvider != null && _onlineMonitorProvider.IsMonitoringAvailable && _onlineMonitorProvider.IsMonitoring)
            {
                // Breakpoint and step-into share a branch; a breakpoint gets the forced-online
                // colour, step-into the normal online colour.
                if (_onlineMonitorProvider.DeviceOperationState == DeviceOnlineStates.OperationMode.SoftwareBreakpoint ||
                    _onlineMonitorProvider.DeviceOperationState == DeviceOnlineStates.OperationMode.StepInto)
                {
                    if (_onlineMonitorProvider.DeviceOperationState == DeviceOnlineStates.OperationMode.SoftwareBreakpoint)
                    {
                        return GlobalConfiguration.EditorAreaSettings.CustomToolbarBackgroundColorForceOnline;
                    }

                    return GlobalConfiguration.EditorAreaSettings.CustomToolbarBackgroundColorOnline;
                }
                else if (_onlineMonitorProvider.DeviceOperationState == DeviceOnlineStates.OperationMode.Simulating)
                {
                    return GlobalConfiguration.EditorAreaSettings.CustomToolbarBackgroundColorSimulation;
                }
            }
            else
            {
                // The null check repeats because this branch also covers a provider that has not
                // been injected.
                if (_onlineMonitorProvider != null && _onlineMonitorProvider.IsMonitoringAvailable)
                {
                    return GlobalConfiguration.EditorAreaSettings.CustomToolbarBackgroundColorInvalidOnline;
                }

                if (_onlineMonitorProvider != null && _onlineMonitorProvider.IsOnlineEditingModus)
                {
                    return GlobalConfiguration.EditorAreaSettings.CustomToolbarBackgroundColorOnline;
                }

                // The page-type colours apply only when no online condition matched.
                if (_pageType == LogicEditorPageType.GroupedFunctionBlock)
                {
                    return GlobalConfiguration.EditorAreaSettings.CustomToolbarBackgroundColorGroupedFunctionBlock;
                }

                if (_pageType == LogicEditorPageType.GroupedFunctionBlockEditingMode)
                {
                    return GlobalConfiguration.EditorAreaSettings.CustomToolbarBackgroundColorGroupedFunctionBlockEditingMode;
                }
            }

            // Also reached by a running monitoring session whose device state is none of
            // breakpoint, step-into or simulating.
            return GlobalConfiguration.EditorAreaSettings.CustomToolbarBackgroundColorOffline;
        }

        #endregion

        #region Painting

        /// <summary>
        /// Positions the controls.
        /// </summary>
        /// <param name="e">A LayoutEventArgs that contains event data.</param>
        protected override void OnLayout(LayoutEventArgs e)
        {
            // Stacks clipboard, source jump, destination jump and rough paper down from the top
            // padding, each at full client width and separated by both adjacent margins, and pins
            // the delete button to the bottom edge; the designer locations are replaced whenever
            // layout runs. Example with zero padding, the default 3-pixel margins and 32-pixel
            // heights: clipboard at y 3, source jump 41, destination jump 79, rough paper 117, and
            // with a 400-pixel client height the delete button at 365.
            this.SuspendLayout();
            button_ClipBoard.Bounds = new Rectangle(0, this.Padding.Top + button_ClipBoard.Margin.Top, this.ClientSize.Width, button_ClipBoard.Height);
            button_AddSourceJump.Bounds = new Rectangle(0, button_ClipBoard.Bottom + button_ClipBoard.Margin.Bottom + button_AddSourceJump.Margin.Top, this.ClientSize.Width, button_AddSourceJump.Height);
            button_AddDestinationJump.Bounds = new Rectangle(0, button_AddSourceJump.Bottom + button_AddSourceJump.Margin.Bottom + button_AddDestinationJump.Margin.Top, this.ClientSize.Width, button_AddDestinationJump.Height);
            button_AddRoughPaper.Bounds = new Rectangle(0, button_AddDestinationJump.Bottom + button_AddDestinationJump.Margin.Bottom + button_AddRoughPaper.Margin.Top, this.ClientSize.Width, button_AddRoughPaper.Height);
            button_DeleteItems.Bounds = new Rectangle(0, this.ClientSize.Height - button_DeleteItems.Margin.Bottom - button_DeleteItems.Height, this.ClientSize.Width, button_DeleteItems.Height);

            // Passing false avoids forcing a further layout pass from within OnLayout itself.
            this.ResumeLayout(false);
        }

        #endregion

        #region ToolTip

        /// <summary>
        /// Handles the MouseEnter event of the button_AddDestinationJump.
        /// </summary>
        private void button_AddDestinationJump_MouseEnter(object sender, EventArgs e)
        {
            // The tooltip is attached to the toolbar rather than the button, so all buttons share
            // one entry whose title and text are replaced on each enter; it appears at the
            // button's top-left corner converted to screen coordinates.
            var tipInfo = new UltraToolTipInfo();
            _ultraToolTip.Enabled = true;
            _ultraToolTip.ToolTipTitle = LogicEditor.Resources.ResourceHelper.cl0AppGenLeCustomToolbarAddDestinationJumpAddressToolTipTitle;
            tipInfo.ToolTipText = LogicEditor.Resources.ResourceHelper.cl0AppGenLeCustomToolbarAddDestinationJumpAddressToolTipText;
            _ultraToolTip.SetUltraToolTip(this, tipInfo);
            _ultraToolTip.ShowToolTip(this, this.PointToScreen(button_AddDestinationJump.Location));
            // The standard style draws the button raised while hovered; MouseLeave restores the
            // flat style, and the border stays at 0 in both states.
            button_AddDestinationJump.FlatStyle = FlatStyle.Standard;
            button_AddDestinationJump.FlatAppearance.BorderSize = 0;
        }

        /// <summary>
        /// Handles the MouseLeave event of the button_AddDestinationJump.
        /// </summary>
        private void button_AddDestinationJump_MouseLeave(object sender, EventArgs e)
        {
            // Disabling the manager and hiding the tip undo both steps taken in MouseEnter.
            _ultraToolTip.Enabled = false;
            _ultraToolTip.HideToolTip();
            button_AddDestinationJump.FlatStyle = FlatStyle.Flat;
            button_AddDestinationJump.FlatAppearance.BorderSize = 0;
        }

        /// <summary>
        /// Handles the MouseEnter event of the button_AddRoughPaper.
        /// </summary>
        private void button_AddRoughPaper_MouseEnter(object sender, EventArgs e)
        {
            // Same hover pattern as the destination jump button, with the rough paper texts.
            var tipInfo = new UltraToolTipInfo();
            _ultraToolTip.Enabled = true;
            _ultraToolTip.ToolTipTitle = LogicEditor.Resources.ResourceHelper.cl0AppGenLeCustomToolbarAddRoughPaperToolTipTitle;
            tipInfo.ToolTipText = LogicEditor.Resources.ResourceHelper.cl0AppGenLeCustomToolbarAddRoughPaperToolTipText;
            _ultraToolTip.SetUltraToolTip(this, tipInfo);
            _ultraToolTip.ShowToolTip(this, this.PointToScreen(button_AddRoughPaper.Location));
            button_AddRoughPaper.FlatStyle = FlatStyle.Standard;
            button_AddRoughPaper.FlatAppearance.BorderSize = 0;
        }

        /// <summary>
        /// Handles the MouseLeave event of the button_AddRoughPaper.
        /// </summary>
        private void button_AddRoughPaper_MouseLeave(object sender, EventArgs e)
        {
            _ultraToolTip.Enabled = false;
            _ultraToolTip.HideToolTip();
            button_AddRoughPaper.FlatStyle = FlatStyle.Flat;
            button_AddRoughPaper.FlatAppearance.BorderSize = 0;
        }

        /// <summary>
        /// Handles the MouseEnter event of the button_AddSourceJump.
        /// </summary>
        private void button_AddSourceJump_MouseEnter(object sender, EventArgs e)
        {
            // Same hover pattern again, with the source jump texts.
            var tipInfo = new UltraToolTipInfo();
            _ultraToolTip.Enabled = true;
            _ultraToolTip.ToolTipTitle = LogicEditor.Resources.ResourceHelper.cl0AppGenLeCustomToolbarAddSourceJumpAddressToolTipTitle;
            tipInfo.ToolTipText = LogicEditor.Resources.ResourceHelper.cl0AppGenLeCustomToolbarAddSourceJumpAddressToolTipText;
            _ultraToolTip.SetUltraToolTip(this, tipInfo);
            _ultraToolTip.ShowToolTip(this, this.PointToScreen(button_AddSourceJump.Location));
            button_AddSourceJump.FlatStyle = FlatStyle.Standard;
            button_AddSourceJump.FlatAppearance.BorderSize = 0;
        }

        /// <summary>
        /// Handles the MouseLeave event of the button_AddSourceJump.
        /// </summary>
        private void button_AddSourceJump_MouseLeave(object sender, EventArgs e)
        {
            _ultraToolTip.Enabled = false;
            _ultraToolTip.HideToolTip();
            button_AddSourceJump.FlatStyle = FlatStyle.Flat;
            button_AddSourceJump.FlatAppearance.BorderSize = 0;
        }
        #endregion

        #region DnD: four buttons should support dnd

        /// <summary>
        /// Mouses up.
        /// </summary>
        private void button_MouseUp(object sender, MouseEventArgs e)
        {
            // Forwards the release to the toolbar's own mouse-up handling, then disarms the
            // pending drag so later movement without a new press starts nothing.
            this.OnMouseUp(e);
            _ptDrag = null;
        }

        /// <summary>
        /// Mouses the move.
        /// </summary>
        private void button_MouseMove(object sender, MouseEventArgs e)
        {
            // _ptDrag is set by button_MouseDown in the pressed button's client coordinates, the
            // same space as e.Location here.
            if (_ptDrag != null)
            {
                // Centres a rectangle of the system drag size on the press point. Example: with a
                // 4 by 4 drag size and a press at (10, 10), the rectangle covers x and y from 8 to
                // 11, so moving to (11, 11) does nothing while (12, 10) starts the drag.
                var dragRect = new Rectangle(
                    _ptDrag.Value.X - (SystemInformation.DragSize.Width / 2),
                    _ptDrag.Value.Y - (SystemInformation.DragSize.Height / 2),
                    SystemInformation.DragSize.Width,
                    SystemInformation.DragSize.Height);

                if (dragRect.Contains(e.Location) == false)
                {
                    // The outer finally clears the press point whichever branch runs, including
                    // the early return for an unknown sender, so one press starts at most one
                    // drag.
                    try
                    {
                        // Check if the ptDrag is not reseted
                        if (_ptDrag != null)
                        {
                            IDataObject dataObject = null;

                            // Jump address source
                            if (sender == button_AddSourceJump)
                            {
                                // A source jump drag carries a one-entry list in the source jump
                                // format; the destination branch below differs only in the format.
                                IList<JumpAddressInformation> addresses = new List<JumpAddressInformation>();
                                addresses.Add(new JumpAddressInformation(JumpAddressDragDropFormat.SourceJumpAddress, string.Empty));
                                dataObject = _workItem.Services.Get<IFactory>().CreateDragDropDataObject(addresses, this);
                            }
                            else if (sender == button_AddDestinationJump) // Jump address destination
                            {
                                IList<JumpAddressInformation> addresses = new List<JumpAddressInformation>();
                                addresses.Add(new JumpAddressInformation(JumpAddressDragDropFormat.DestinationJumpAddress, string.Empty));
                                dataObject = _workItem.Services.Get<IFactory>().CreateDragDropDataObject(addresses, this);
                            }
                            else if (sender == button_AddRoughPaper) // Rough paper
                            {
                                // A rough paper drag carries the format value itself rather than a
                                // list.
                                dataObject = _workItem.Services.Get<IFactory>().CreateDragDropDataObject(RoughPaperDragDropFormat.RoughPaper, this);
                            }
                            else
                            {
                                return;
                            }

                            // The jump and rough paper buttons only ever offer a copy.
                            var desiredEffect = DragDropEffects.Copy;
                            // Published before DoDragDrop, so global subscribers learn of the drag
                            // before the drag loop begins.
                            this.DragStarting(this, DragDropHelper.CreateDragEventArgs(dataObject, DragDropEffects.Copy, desiredEffect));
                            // Preset so DragEnded still reports the desired effect if DoDragDrop
                            // throws before returning.
                            DragDropEffects effect = desiredEffect;
                            try
                            {
                                // The 50 by 50 bitmap and the object built from it by
                                // CreateDragCopyCursor are both disposed once DoDragDrop returns.
                                using (var image = new Bitmap(50, 50))
                                {
                                    using (DragDropHelper.CreateDragCopyCursor(image))
                                    {
                                        // DoDragDrop blocks until the drop completes or is
                                        // cancelled and returns the effect the target chose.
                                        effect = this.DoDragDrop(dataObject, DragDropEffects.Copy);
                                    }
                                }
                            }
                            finally
                            {
                                // Runs in a finally, so every DragStarting is paired with a
                                // DragEnded even when the drag throws.
                                this.DragEnded(this, DragDropHelper.CreateDragEventArgs(dataObject, DragDropEffects.None, effect));
                            }
                        }
                    }
                    finally
                    {
                        _ptDrag = null;
                    }
                }
            }
        }

        /// <summary>
        /// Mouses the down.
        /// </summary>
        private void button_MouseDown(object sender, MouseEventArgs e)
        {
            // Arms a drag for the jump and rough paper buttons unconditionally, unlike
            // BtnClipBoard_MouseDown, which requires buffered data.
            _ptDrag = new Point(e.Location.X, e.Location.Y);
        }

        /// <summary>
        /// Handles the LockUIHandler.
        /// </summary>
        [EventSubscription("GlobalCabEvents.LockUI")]
        public void LockUIHandler(object sender, LockUIEventArgs e)
        {
            // The Enabled change is handed to the work item's UI synchronizer rather than set on
            // whichever thread raised LockUI.
            _workItem.Services.Get<IUiSyncronizer>().Send(new MethodInvoker(
                delegate
                {
                    // Disabling the toolbar also disables all its buttons, so a lock blocks
                    // hovering, drags and drops until unlocked.
                    this.Enabled = !e.IsLocked;
                }));
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // A second Dispose returns here, so unsubscribing and nulling run only once.
            if (this.IsDisposed == true)
            {
                return;
            }

            // components owns the localizer and tooltip manager created in InitializeComponent.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            if (disposing)
            {
                // Removes the handlers added in the three service setters, so the providers no
                // longer hold references to this toolbar.
                _onlineMonitorProvider.OnlineStateChanged -= _onlineMonitorProvider_OnlineStateChanged;
                _configurationFunctionsProvider.BufferedDataChanged -= this.ConfigurationFunctionsProviderBufferedDataChanged;
                _pageManager.ActivePageChanged -= this.PageManagerOnActivePageChanged;
                // Removes the event broker registrations for both published drag events and the
                // LockUI subscription.
                _workItem.EventTopics[GlobalEvents.DragStarting].RemovePublication(this, "DragStartingHandler");
                _workItem.EventTopics[GlobalEvents.DragEnded].RemovePublication(this, "DragEndedHandler");
                _workItem.EventTopics["GlobalCabEvents.LockUI"].RemoveSubscription(this, "LockUIHandler");
                _ultraToolTip.Dispose();
                _imageResourceHelper.Dispose();
                // Nulling the fields drops the references even if the control object itself is
                // kept alive.
                _imageResourceHelper = null;
                _ultraToolTip = null;
                _configurationFunctionsProvider = null;
                _onlineMonitorProvider = null;
                _pageManager = null;
                _workItem = null;
            }

            // The base call disposes the child buttons and the window handle.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button_AddDestinationJump = new System.Windows.Forms.Button();
            this.button_AddSourceJump = new System.Windows.Forms.Button();
            this.button_DeleteItems = new System.Windows.Forms.Button();
            this._genericLocalizer = new Dorreren.ResourceManagement.GenericLocalizer(this.components);
            this._ultraToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.button_ClipBoard = new System.Windows.Forms.Button();
            this.button_AddRoughPaper = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button_AddDestinationJump
            // 
            this.button_AddDestinationJump.BackColor = System.Drawing.Color.Transparent;
            this.button_AddDestinationJump.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button_AddDestinationJump.FlatAppearance.BorderSize = 0;
            this.button_AddDestinationJump.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_AddDestinationJump.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button_AddDestinationJump.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_AddDestinationJump.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_AddDestinationJump.Location = new System.Drawing.Point(5, 35);
            this.button_AddDestinationJump.MaximumSize = new System.Drawing.Size(32, 32);
            this.button_AddDestinationJump.MinimumSize = new System.Drawing.Size(32, 32);
            this.button_AddDestinationJump.Name = "button_AddDestinationJump";
            this.button_AddDestinationJump.Size = new System.Drawing.Size(32, 32);
            this.button_AddDestinationJump.TabIndex = 0;
            this.button_AddDestinationJump.TabStop = false;
            this.button_AddDestinationJump.UseVisualStyleBackColor = false;
            this.button_AddDestinationJump.MouseLeave += new System.EventHandler(this.button_AddDestinationJump_MouseLeave);
            this.button_AddDestinationJump.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.button_AddDestinationJump.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_MouseMove);
            this.button_AddDestinationJump.MouseEnter += new System.EventHandler(this.button_AddDestinationJump_MouseEnter);
            this.button_AddDestinationJump.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
            // 
            // button_AddSourceJump
            // 
            this.button_AddSourceJump.BackColor = System.Drawing.Color.Transparent;
            this.button_AddSourceJump.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button_AddSourceJump.FlatAppearance.BorderSize = 0;
            this.button_AddSourceJump.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_AddSourceJump.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button_AddSourceJump.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_AddSourceJump.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_AddSourceJump.Location = new System.Drawing.Point(5, 5);
            this.button_AddSourceJump.MaximumSize = new System.Drawing.Size(32, 32);
            this.button_AddSourceJump.MinimumSize = new System.Drawing.Size(32, 32);
            this.button_AddSourceJump.Name = "button_AddSourceJump";
            this.button_AddSourceJump.Size = new System.Drawing.Size(32, 32);
            this.button_AddSourceJump.TabIndex = 0;
            this.button_AddSourceJump.TabStop = false;
            this.button_AddSourceJump.UseVisualStyleBackColor = false;
            this.button_AddSourceJump.MouseLeave += new System.EventHandler(this.button_AddSourceJump_MouseLeave);
            this.button_AddSourceJump.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.button_AddSourceJump.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_MouseMove);
            this.button_AddSourceJump.MouseEnter += new System.EventHandler(this.button_AddSourceJump_MouseEnter);
            this.button_AddSourceJump.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
            // 
            // button_DeleteItems
            // 
            this.button_DeleteItems.AllowDrop = true;
            this.button_DeleteItems.BackColor = System.Drawing.Color.Transparent;
            this.button_DeleteItems.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button_DeleteItems.FlatAppearance.BorderSize = 0;
            this.button_DeleteItems.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_DeleteItems.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button_DeleteItems.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_DeleteItems.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_DeleteItems.Location = new System.Drawing.Point(5, 150);
            this.button_DeleteItems.MaximumSize = new System.Drawing.Size(32, 32);
            this.button_DeleteItems.MinimumSize = new System.Drawing.Size(32, 32);
            this.button_DeleteItems.Name = "button_DeleteItems";
            this.button_DeleteItems.Size = new System.Drawing.Size(32, 32);
            this.button_DeleteItems.TabIndex = 0;
            this.button_DeleteItems.TabStop = false;
            this.button_DeleteItems.UseVisualStyleBackColor = false;
            this.button_DeleteItems.MouseLeave += new System.EventHandler(this.button_DeleteItems_MouseLeave);
            this.button_DeleteItems.DragOver += new System.Windows.Forms.DragEventHandler(this.BtnTrash_DragOver);
            this.button_DeleteItems.DragDrop += new System.Windows.Forms.DragEventHandler(this.BtnTrash_DragDrop);
            this.button_DeleteItems.DragEnter += new System.Windows.Forms.DragEventHandler(this.BtnTrash_DragEnter);
            this.button_DeleteItems.MouseEnter += new System.EventHandler(this.button_DeleteItems_MouseEnter);
            this.button_DeleteItems.DragLeave += new System.EventHandler(this.BtnTrash_DragLeave);
            // 
            // _ultraToolTip
            // 
            this._ultraToolTip.ContainingControl = this;
            this._ultraToolTip.DisplayStyle = Infragistics.Win.ToolTipDisplayStyle.BalloonTip;
            this._ultraToolTip.Enabled = false;
            this._ultraToolTip.InitialDelay = 5000;
            // 
            // button_ClipBoard
            // 
            this.button_ClipBoard.AllowDrop = true;
            this.button_ClipBoard.BackColor = System.Drawing.Color.Transparent;
            this.button_ClipBoard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button_ClipBoard.FlatAppearance.BorderSize = 0;
            this.button_ClipBoard.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_ClipBoard.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button_ClipBoard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_ClipBoard.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_ClipBoard.Location = new System.Drawing.Point(0, 0);
            this.button_ClipBoard.MaximumSize = new System.Drawing.Size(32, 32);
            this.button_ClipBoard.MinimumSize = new System.Drawing.Size(32, 32);
            this.button_ClipBoard.Name = "button_ClipBoard";
            this.button_ClipBoard.Size = new System.Drawing.Size(32, 32);
            this.button_ClipBoard.TabIndex = 0;
            this.button_ClipBoard.TabStop = false;
            this.button_ClipBoard.UseVisualStyleBackColor = false;
            this.button_ClipBoard.MouseLeave += new System.EventHandler(this.button_ClipBoard_MouseLeave);
            this.button_ClipBoard.DragOver += new System.Windows.Forms.DragEventHandler(this.BtnClipBoard_DragOver);
            this.button_ClipBoard.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnClipBoard_MouseDown);
            this.button_ClipBoard.MouseMove += new System.Windows.Forms.MouseEventHandler(this.BtnClipBoard_MouseMove);
            this.button_ClipBoard.DragDrop += new System.Windows.Forms.DragEventHandler(this.BtnClipBoard_DragDrop);
            this.button_ClipBoard.DragEnter += new System.Windows.Forms.DragEventHandler(this.BtnClipBoard_DragEnter);
            this.button_ClipBoard.MouseEnter += new System.EventHandler(this.button_ClipBoard_MouseEnter);
            this.button_ClipBoard.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnClipBoard_MouseUp);
            this.button_ClipBoard.DragLeave += new System.EventHandler(this.BtnClipBoard_DragLeave);
            // 
            // button_AddRoughPaper
            // 
            this.button_AddRoughPaper.BackColor = System.Drawing.Color.Transparent;
            this.button_AddRoughPaper.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button_AddRoughPaper.FlatAppearance.BorderSize = 0;
            this.button_AddRoughPaper.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_AddRoughPaper.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button_AddRoughPaper.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_AddRoughPaper.Location = new System.Drawing.Point(0, 0);
            this.button_AddRoughPaper.MaximumSize = new System.Drawing.Size(32, 32);
            this.button_AddRoughPaper.MinimumSize = new System.Drawing.Size(32, 32);
            this.button_AddRoughPaper.Name = "button_AddRoughPaper";
            this.button_AddRoughPaper.Size = new System.Drawing.Size(32, 32);
            this.button_AddRoughPaper.TabIndex = 0;
            this.button_AddRoughPaper.TabStop = false;
            this.button_AddRoughPaper.UseVisualStyleBackColor = false;
            this.button_AddRoughPaper.MouseLeave += new System.EventHandler(this.button_AddRoughPaper_MouseLeave);
            this.button_AddRoughPaper.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.button_AddRoughPaper.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_MouseMove);
            this.button_AddRoughPaper.MouseEnter += new System.EventHandler(this.button_AddRoughPaper_MouseEnter);
            this.button_AddRoughPaper.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
            // 
            // EditorViewPageCustomToolbar
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(207)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.button_AddSourceJump);
            this.Controls.Add(this.button_AddDestinationJump);
            this.Controls.Add(this.button_AddRoughPaper);
            this.Controls.Add(this.button_DeleteItems);
            this.Controls.Add(this.button_ClipBoard);
            this.Dock = System.Windows.Forms.DockStyle.Left;
            this.MaximumSize = new System.Drawing.Size(35, 0);
            this.MinimumSize = new System.Drawing.Size(35, 0);
            this.Size = new System.Drawing.Size(35, 0);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Handles the MouseEnter event of the button_DeleteItems.
        /// </summary>
        private void button_DeleteItems_MouseEnter(object sender, EventArgs e)
        {
            // Same tooltip pattern as the other buttons, but the delete button keeps its flat
            // style while hovered.
            var tipInfo = new UltraToolTipInfo();
            _ultraToolTip.Enabled = true;
            _ultraToolTip.ToolTipTitle = LogicEditor.Resources.ResourceHelper.cl0AppGenLeCustomToolbarDeleteItemToolTipTitle;
            tipInfo.ToolTipText = LogicEditor.Resources.ResourceHelper.cl0AppGenLeCustomToolbarDeleteItemToolTipText;
            _ultraToolTip.SetUltraToolTip(this, tipInfo);
            _ultraToolTip.ShowToolTip(this, this.PointToScreen(button_DeleteItems.Location));
        }

        /// <summary>
        /// Handles the MouseLeave event of the button_DeleteItems.
        /// </summary>
        private void button_DeleteItems_MouseLeave(object sender, EventArgs e)
        {
            _ultraToolTip.Enabled = false;
            _ultraToolTip.HideToolTip();
        }

        #region Events for button: DeleteItems

        /// <summary>
        /// DragDrop for DeleteItems
        /// </summary>
        private void BtnTrash_DragDrop(object sender, DragEventArgs e)
        {
            // Cleared before any early return, so the drop highlight set in DragEnter never stays
            // on.
            button_DeleteItems.FlatAppearance.BorderSize = 0;
            if (_configurationFunctionsProvider == null)
            {
                return;
            }

            var drawCommons = DrawCommonDragDropFormat.Unpack(e);
            // The dialog names the active page, resolved from its number through its workspace;
            // answering No leaves the items untouched.
            if (MessageBox.Show(this, StringHelper.SafeFormat(LogicEditor.Resources.ResourceHelper.cl0AppGenLeEditorAreaDoYouWantToDeleteItemsOnPage, _pageManager.GetPageNameFromWorkspace(_pageManager.GetWorkspaceFromPageNumber(_pageManager.ActivePageNumber))), LogicEditor.Resources.ResourceHelper.cl0AppGenLeEditorDialogTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            // Deletion of the unpacked draw commons is delegated to the configuration provider.
            _configurationFunctionsProvider.DeleteItems(drawCommons.DrawCommon);

            return;
        }

        /// <summary>
        /// Dragenter - set flatAppearance
        /// </summary>
        private void BtnTrash_DragEnter(object sender, DragEventArgs e)
        {
            // A 1-pixel border marks the button as the current drop target; DragLeave and DragDrop
            // set it back to 0.
            button_DeleteItems.FlatAppearance.BorderSize = 1;
        }

        /// <summary>
        /// Dragleave - reset flatAppearance
        /// </summary>
        private void BtnTrash_DragLeave(object sender, EventArgs e)
        {
            button_DeleteItems.FlatAppearance.BorderSize = 0;
        }

        /// <summary>
        /// DraggOver for DeleteItems
        /// </summary>
        private void BtnTrash_DragOver(object sender, DragEventArgs e)
        {
            // Only draw-common data is accepted, shown as a move; anything else gets no effect, so
            // WinForms never raises BtnTrash_DragDrop for it.
            if (DrawCommonDragDropFormat.CanUnpack(e))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
            return;
        }

        #endregion

        #region Events for button: ClipBoard

        /// <summary>
        /// DragDrop for clipboard
        /// </summary>
        private void BtnClipBoard_DragDrop(object sender, DragEventArgs e)
        {
            // Same early highlight reset as the trash button.
            button_ClipBoard.FlatAppearance.BorderSize = 0;
            if (_configurationFunctionsProvider == null)
            {
                return;
            }

            var drawCommonBundle = DrawCommonDragDropFormat.Unpack(e);
            // The bundle only serves as proof that draw-common data was dropped; CopyItems and
            // CutItems take no items, so which items they act on is left to the provider.
            if (drawCommonBundle != null)
            {
                // Bit 8 of KeyState is the Ctrl key at the moment of the drop, matching the effect
                // shown by BtnClipBoard_DragOver.
                if ((e.KeyState & 8) == 8)
                {
                    // CTR + CUT = COPY
                    _configurationFunctionsProvider.CopyItems();
                }
                else
                {
                    // CUT only
                    _configurationFunctionsProvider.CutItems();
                }
            }
        }

        /// <summary>
        /// Dragenter - set flatAppearance
        /// </summary>
        private void BtnClipBoard_DragEnter(object sender, DragEventArgs e)
        {
            button_ClipBoard.FlatAppearance.BorderSize = 1;
        }

        /// <summary>
        /// Dragleave - reset flatAppearance
        /// </summary>
        private void BtnClipBoard_DragLeave(object sender, EventArgs e)
        {
            button_ClipBoard.FlatAppearance.BorderSize = 0;
        }

        /// <summary>
        /// DraggOver for clipboard
        /// </summary>
        private void BtnClipBoard_DragOver(object sender, DragEventArgs e)
        {
            if (DrawCommonDragDropFormat.CanUnpack(e))
            {
                // Ctrl gives a copy cursor, otherwise a move cursor, so the cursor predicts
                // whether the drop copies or cuts.
                if ((e.KeyState & 8) == 8)
                {
                    e.Effect = DragDropEffects.Copy;
                }
                else
                {
                    e.Effect = DragDropEffects.Move;
                }
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// MouseUp for clipboard
        /// </summary>
        private void BtnClipBoard_MouseUp(object sender, MouseEventArgs e)
        {
            this.OnMouseUp(e);
            // The clipboard shares _ptDrag with the other drag buttons, so this release disarms
            // any pending drag.
            _ptDrag = null;
        }

        /// <summary>
        /// MouseMove for clipboard moves the stuff to the next editorarea
        /// </summary>
        private void BtnClipBoard_MouseMove(object sender, MouseEventArgs e)
        {
            // Attention!
            // This function realizes all paste actions.

            if (_ptDrag != null)
            {
                // Same drag threshold as in button_MouseMove.
                var dragRect = new Rectangle(
                    _ptDrag.Value.X - (SystemInformation.DragSize.Width / 2),
                    _ptDrag.Value.Y - (SystemInformation.DragSize.Height / 2),
                    SystemInformation.DragSize.Width,
                    SystemInformation.DragSize.Height);

                if (dragRect.Contains(e.Location) == false)
                {
                    try
                    {
                        // Check if the ptDrag is not reseted
                        if (_ptDrag != null && sender == button_ClipBoard)
                        {
                            var info = new Dorreren.AppEditor.LogicEditor.Common.EditorView.CutCopyDragDropInfo();
                            // The info carries the buffered data's footprint: the size of its drag
                            // rectangle and its largest safety zone.
                            info.DragDropSize = Dorreren.AppEditor.LogicEditor.Common.Common.CommonFunctions.GetDragDropRect(_configurationFunctionsProvider.BufferedData).Size;
                            info.SafetyZoneSize = Dorreren.AppEditor.LogicEditor.Common.Common.CommonFunctions.GetMaxSafetyZone(_configurationFunctionsProvider.BufferedData);

                            var dataObject = _workItem.Services.Get<IFactory>().CreateDragDropDataObject(info, this);

                            // Only Ctrl alone counts, since ModifierKeys is compared for equality;
                            // Ctrl with Shift gives a move.
                            DragDropEffects desiredEffect = Control.ModifierKeys == Keys.Control ? DragDropEffects.Copy : DragDropEffects.Move;

                            // DragStarting announces both copy and move as allowed, but DoDragDrop
                            // below offers only the desired effect fixed when the drag starts.
                            this.DragStarting(this, DragDropHelper.CreateDragEventArgs(dataObject, DragDropEffects.Copy | DragDropEffects.Move, desiredEffect));
                            // Preset so DragEnded still reports a value if DoDragDrop throws.
                            DragDropEffects effect = desiredEffect;
                            try
                            {
                                effect = this.DoDragDrop(dataObject, desiredEffect);
                            }
                            finally
                            {
                                // Runs in a finally, so subscribers always see the paste drag end.
                                this.DragEnded(this, DragDropHelper.CreateDragEventArgs(dataObject, DragDropEffects.None, effect));
                            }
                        }
                    }
                    finally
                    {
                        // Clears the press point even when the sender check fails, so one press
                        // starts at most one paste drag.
                        _ptDrag = null;
                    }
                }
            }
        }

        /// <summary>
        /// MouseDown for clipboard
        /// </summary>
        private void BtnClipBoard_MouseDown(object sender, MouseEventArgs e)
        {
            // Without buffered data this press does not arm a paste drag, matching the empty
            // clipboard icon.
            if (_configurationFunctionsProvider.BufferedDataAvailable)
            {
                _ptDrag = new Point(e.Location.X, e.Location.Y);
            }
        }

        /// <summary>
        /// Handles the MouseEnter event of the button_ClipBoard.
        /// </summary>
        private void button_ClipBoard_MouseEnter(object sender, EventArgs e)
        {
            // Same tooltip pattern as the other buttons.
            var tipInfo = new UltraToolTipInfo();
            _ultraToolTip.Enabled = true;
            _ultraToolTip.ToolTipTitle = LogicEditor.Resources.ResourceHelper.cl0AppGenLeCustomToolbarClipBoardToolTipTitle;
            tipInfo.ToolTipText = LogicEditor.Resources.ResourceHelper.cl0AppGenLeCustomToolbarClipBoardToolTipText;
            _ultraToolTip.SetUltraToolTip(this, tipInfo);
            _ultraToolTip.ShowToolTip(this, this.PointToScreen(button_ClipBoard.Location));
            // Only the flat style changes on hover; the border size is left to the drag handlers,
            // which use it as the drop highlight.
            button_ClipBoard.FlatStyle = FlatStyle.Standard;
        }

        /// <summary>
        /// Handles the MouseLeave event of the button_ClipBoard.
        /// </summary>
        private void button_ClipBoard_MouseLeave(object sender, EventArgs e)
        {
            _ultraToolTip.Enabled = false;
            _ultraToolTip.HideToolTip();
            // Restores the flat look from before the hover; the drop highlight border is
            // unaffected.
            button_ClipBoard.FlatStyle = FlatStyle.Flat;
        }

        #endregion
    }
}
