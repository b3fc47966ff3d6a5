/*
 * Places jump address targets on a logic editor page and wires up that page's context menus,
 * tooltip managers, broker events and parent keyboard events. Targets can come from the context
 * menu or from global drag topics. Both paths end in AddJumpAddressDestination, which builds the
 * target, links it to a source with the same tag, and may connect it to a hovered connection
 * point. Broker handlers act only when the event's page number matches this page, and they run
 * their work through IUiSyncronizer.Send. Menu actions use the last right-click point as their
 * position. Dispose undoes the subscriptions and clears the provider references, and it does so
 * before calling the base class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using FSInterfaces.V1.Station.Cab;
using Infragistics.Win.UltraWinToolTip;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using Dorreren.AppEditor.LogicEditor.Common;
using Dorreren.AppEditor.LogicEditor.Common.Common;
using Dorreren.AppEditor.LogicEditor.Common.EditorView;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.CustomFunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.JumpAddress;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor.RoughPaper;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Dorreren.AppEditor.LogicEditor.Common.PO;
using Dorreren.AppEditor.LogicEditor.EditorArea.BL;
using Dorreren.AppEditor.LogicEditor.EditorArea.Interfaces;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Norvatec.Dorreren.Misc.UIControls;
using Norvatec.Nessy.Misc.UIControls;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.AppEditor.LogicEditor.EditorArea.PO
{
    internal partial class EditorViewPagePO : Panel, IEditorAreaView, IEditorPageParameter
    {
        #region ContextMenu Actions

        /// <summary>
        /// Returns the target's size, or null when nothing was placed. That happens when no
        /// selectable jump address exists (a warning is shown) or when the user cancels the dialog.
        /// For example, with names "A" and "B" available, an empty name and a cancelled dialog, the
        /// name stays empty and the method returns null.
        /// </summary>
        private Size? AddJumpAddressDestination(Point point, String jumpAddressName)
        {
            var selectJumpAddressDialog = new SelectJumpAddressPO();
            var jumpAddressNameList = new List<String>();

            // The same list feeds the dialog's names and the lookup of the matching source further
            // down.
            IList<IFloatingJumpAddress> jumpAddressItems = _configuredFloatingJumpAddressProvider.SelectableJumpAddressList;

            // get placed size
            Size? sizeBJumpAddressPlaced = null;

            foreach (IFloatingJumpAddress jumpAddress in jumpAddressItems)
            {
                jumpAddressNameList.Add(jumpAddress.TagName);
            }
            // With an empty list the warning is shown and null is returned, even if the caller
            // passed a name.
            if (jumpAddressNameList.Count > 0)
            {
                // A non-empty name, as the drag path passes, skips the dialog completely.
                if (jumpAddressName == String.Empty) // if jumpAddress name is empty, let the user select one
                {
                    selectJumpAddressDialog.SetItemsList(jumpAddressNameList);
                    if (DialogResult.OK == selectJumpAddressDialog.ShowDialog(this))
                    {
                        jumpAddressName = selectJumpAddressDialog.GetJumpAddressLabel();
                    }
                }

                // Still empty here only when the dialog was cancelled or returned an empty label.
                if (jumpAddressName != String.Empty)
                {
                    var jumpAddressTarget = new FloatingJumpAddress(jumpAddressName, WorkItemHelper.ShouldValidateDisabledConnections(_workItem));
                    // Marks the new item as the target end of the jump pair.
                    jumpAddressTarget.IsSource = false;

                    IDrawCommon jumpAddresBase = jumpAddressTarget;
                    jumpAddresBase.PageNumber = PageNumber;
                    jumpAddresBase.GridProvider = GridProvider;
                    ((IScaling)jumpAddressTarget).SetScaleFactor(_zoomProvider.ZoomFactor);
                    jumpAddresBase.Position = new Point(point.X, point.Y);                

                    IConnectionPoint connectionPoint;

                    //connect to the corresponding jump address source.
                    foreach (IFloatingJumpAddress jumpAddressSource in jumpAddressItems)
                    {
                        // There is no break, so if several sources share a tag name, the last
                        // match in the list becomes the source.
                        if (jumpAddressSource.TagName == jumpAddressTarget.TagName)
                        {
                            jumpAddressTarget.SourceJumpAddress = jumpAddressSource;
                        }
                    }
                    _configuredFloatingJumpAddressProvider.InsertJumpAddress(jumpAddressTarget, true, false);

                    // A target dropped while a connection point is under the mouse is joined to
                    // it. Otherwise it stays unconnected.
                    connectionPoint = ConnectionPointConnectToOnMouseOverClassObject;
                    if (connectionPoint != null)
                    {
                        string connectionRestrictionsMessage = string.Empty;
                        // The restriction message is not used here. When the line is refused, only
                        // the line is skipped and the target stays placed.
                        if (LineRoutingRestrictionsHelper.CouldInsertLine(
                            connectionPoint,
                            jumpAddressTarget.GetConnectionPoint(),
                            out connectionRestrictionsMessage))
                        {
                            // The line insertion is bracketed by BeforePiUpdate and AfterPiUpdate,
                            // both published globally.
                            this._workItem.EventTopics[GlobalEvents.BeforePiUpdate].Fire(this, EventArgs.Empty, _workItem, PublicationScope.Global);

                            _connectionLineList.InsertConnectionLine(connectionPoint,
                                                                     jumpAddressTarget.GetConnectionPoint(), false, true);

                            this._workItem.EventTopics[GlobalEvents.AfterPiUpdate].
                                Fire(this,
                                    EventArgs.Empty,
                                    _workItem,
                                    PublicationScope.Global);
                        }
                    }

                    // Taken after scaling, so the size reflects the current zoom factor.
                    var sizeBJumpAddress =
                        new Size(jumpAddressTarget.BoundingRectangle.Size.Width, jumpAddressTarget.BoundingRectangle.Size.Height);

                    // Passing true also repaints child controls.
                    this.Invalidate(true);

                    return sizeBJumpAddress;
                }
            }
            else
            {
                MessageBox.Show(ResourceHelper.cl0AppGenLeEditorAreaNoValidJumpAddressAvailable,
                                ResourceHelper.cl0AppGenLeEditorSelectJumpAddressDialogTitle, MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
            }


            return sizeBJumpAddressPlaced;
        }

        #endregion

        #region Dispose

        /// <summary>
        /// The IsDisposed guard makes a repeated call return at once, skipping base.Dispose as
        /// well.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (IsDisposed)
            {
                return;
            }
            // Events are detached before the fields are set to null below, because the handlers
            // use those fields.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                // stop the timer
                if (_toolTipTimer != null)
                {
                    _toolTipTimer.Stop();
                }

                // Removing the handlers keeps the providers from calling into this disposed page.
                _configurationFunctionsProvider.BufferedDataChanged -= _configurationFunctionsProvider_BufferedDataChanged;

                _gridProvider.ShowGridChanged -= OnGridStateChanged;
                _functionsProvider.DeleteItemsActionPerformed -= _functionsProvider_DeleteItemsActionPerformed;
                _zoomProvider.ZoomChanged -= _zoomProvider_ZoomChanged;
                _connectionLineList.ConfiguredConnectionLineListChanged -=
                    _connectionLineList_ConfiguredConnectionLineListChanged;

                toolStripMenuItemAddJumpAddress.Click -= toolStripMenuItemAddJumpAddress_Click;
                toolStripMenuItemSelectJumpAddress.Click -= toolStripMenuItemSelectJumpAddress_Click;
                toolStripMenuItemEdit.Click -= toolStripMenuItemEdit_Click;
                toolStripMenuItemDelete.Click -= toolStripMenuItemDelete_Click;
                toolStripMenuItemCopy.Click -= toolStripMenuItemCopy_Click;
                toolStripMenuItemCut.Click -= toolStripMenuItemCut_Click;
                toolStripMenuItemPasteItems.Click -= toolStripMenuItemPasteItems_Click;
                toolStripMenuItemRemoveProtection.Click -= RemoveProtectionFromPage;

                _contextMenuStripForce.ToolStripMenuItemForcedHigh.Click -= _toolStripMenuItemForcedHigh_Click;
                _contextMenuStripForce.ToolStripMenuItemForcedLow.Click -= _toolStripMenuItemForcedLow_Click;
                _contextMenuStripForce.ToolStripMenuItemNotForced.Click -= _toolStripMenuItemNotForced_Click;
                _toolStripMenuItemGroupItems.Click -= _toolStripMenuItemGroupItems_Click;

                // Removes the broker registrations made under these handler names for this page.
                _workItem.EventTopics[GlobalEvents.AddJumpAddressSource].RemovePublication(
                    this, nameof(AddJumpAddressSourceHandler));
                _workItem.EventTopics[GlobalEvents.AddJumpAddressDestination].RemovePublication(
                    this, nameof(AddJumpAddressDestinationHandler));
                _workItem.EventTopics["GlobalCabEvents.LockUI"].RemoveSubscription(this,
                    nameof(LockUIHandler));

                // Called while _pageManager is still set, just before it is cleared.
                _pageManager.RedrawPages();

                _canvasProvider = null;
                // The drag handler is shared by the pages and gets the global drag topics: it lets go of this page.
                _dragDropHandler.Init(null);
                // Cleared only after Init(null) has been called on it.
                _dragDropHandler = null;
                _configuredFbList = null;
                _gridProvider = null;
                _multiSelector = null;
                _pageManager = null;
                _logicConfigurationProvider = null;
                _configuredImageBitProvider = null;
                _configuredFloatingJumpAddressProvider = null;
                _connectionLineList = null;
                _functionsProvider = null;
                _undoRedoProvider = null;
                _zoomProvider = null;
                _onlineMonitorProvider = null;
                _configurationFunctionsProvider = null;
                _functionBlockToEdit = null;
                _lastTooltipImageBit = null;
                _lastTooltipFunctionBlock = null;
                _roughPaperProvider = null;
                _workItem = null;
                // The field is passed by reference so the helper can dispose it and reset it.
                MemberDisposer.Dispose(ref _contextMenuStripForce);
            }
            // Reached on both paths, so the base cleanup also runs when disposing is false.
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var appearance1 = new Infragistics.Win.Appearance();
            var appearance2 = new Infragistics.Win.Appearance();
            var appearance3 = new Infragistics.Win.Appearance();
            var appearance4 = new Infragistics.Win.Appearance();
            _contextMenuStripEditorView = new ContextMenuStrip(components);
            toolStripMenuItemAddJumpAddress = new ToolStripMenuItem();
            toolStripMenuItemSelectJumpAddress = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            toolStripMenuItemPasteItems = new ToolStripMenuItem();
            toolStripSeparator3 = new ToolStripSeparator();
            toolStripMenuItemProtectPage = new ToolStripMenuItem();
            toolStripMenuItemRemoveProtection = new ToolStripMenuItem();
            _textLocalizer = new Dorreren.ResourceManagement.TextLocalizer(components);
            _genericLocalizer = new Dorreren.ResourceManagement.GenericLocalizer(components);
            toolStripMenuItemCut = new ToolStripMenuItem();
            _ultraToolTip = new UltraToolTipManager(components);
            _contextMenuStripEditFunctions = new ContextMenuStrip(components);
            toolStripMenuItemCopy = new ToolStripMenuItem();
            toolStripMenuItemDelete = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            toolStripMenuItemEdit = new ToolStripMenuItem();
            _ultraToolTipInOut = new UltraToolTipManager(components);
            _contextMenuStripEditorView.SuspendLayout();
            _contextMenuStripEditFunctions.SuspendLayout();
            SuspendLayout();
            // 
            // _contextMenuStripEditorView
            // 
            _contextMenuStripEditorView.Items.AddRange(new ToolStripItem[] { toolStripMenuItemAddJumpAddress, toolStripMenuItemSelectJumpAddress, toolStripSeparator2, toolStripMenuItemPasteItems, toolStripSeparator3, toolStripMenuItemProtectPage, toolStripMenuItemRemoveProtection });
            _contextMenuStripEditorView.Name = "_contextMenuStripEditorView";
            _contextMenuStripEditorView.Size = new Size(202, 76);
            // 
            // toolStripMenuItemAddJumpAddress
            // 
            toolStripMenuItemAddJumpAddress.Name = "toolStripMenuItemAddJumpAddress";
            _genericLocalizer.SetProperty(toolStripMenuItemAddJumpAddress, "Text");
            _genericLocalizer.SetResourceId(toolStripMenuItemAddJumpAddress, "cl0AppGenLeEditorCreateJumpAddressContextMenu");
            toolStripMenuItemAddJumpAddress.Size = new Size(201, 22);
            toolStripMenuItemAddJumpAddress.Text = "Make new JumpAddress...";
            // 
            // toolStripMenuItemSelectJumpAddress
            // 
            toolStripMenuItemSelectJumpAddress.Name = "toolStripMenuItemSelectJumpAddress";
            _genericLocalizer.SetProperty(toolStripMenuItemSelectJumpAddress, "Text");
            _genericLocalizer.SetResourceId(toolStripMenuItemSelectJumpAddress, "cl0AppGenLeEditorSelectJumpAddressContextMenu");
            toolStripMenuItemSelectJumpAddress.Size = new Size(201, 22);
            toolStripMenuItemSelectJumpAddress.Text = "Select JumpAddress...";
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(198, 6);
            // 
            // toolStripMenuItemPasteItems
            // 
            toolStripMenuItemPasteItems.Name = "toolStripMenuItemPasteItems";
            toolStripMenuItemPasteItems.Size = new Size(201, 22);
            toolStripMenuItemPasteItems.Text = "Paste";
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new Size(269, 6);
            // 
            // toolStripMenuItemProtectPage
            // 
            toolStripMenuItemProtectPage.Name = "toolStripMenuItemProtectPage";
            _genericLocalizer.SetProperty(toolStripMenuItemProtectPage, "Text");
            _genericLocalizer.SetResourceId(toolStripMenuItemProtectPage, "cl0LogicEditorEditorProtectPageContextMenu");
            toolStripMenuItemProtectPage.Size = new Size(272, 22);
            toolStripMenuItemProtectPage.Text = "toolStripMenuItemProtectPage";
            // 
            // toolStripMenuItemRemoveProtection
            // 
            toolStripMenuItemRemoveProtection.Name = "toolStripMenuItemRemoveProtection";
            _genericLocalizer.SetProperty(toolStripMenuItemRemoveProtection, "Text");
            _genericLocalizer.SetResourceId(toolStripMenuItemRemoveProtection, "cl0LogicEditorEditorProtectRemovePageContextMenu");
            toolStripMenuItemRemoveProtection.Size = new Size(272, 22);
            toolStripMenuItemRemoveProtection.Text = "toolStripMenuItemRemoveProtection";
            // 
            // toolStripMenuItemCut
            // 
            toolStripMenuItemCut.Name = "toolStripMenuItemCut";
            _genericLocalizer.SetProperty(toolStripMenuItemCut, "Text");
            _genericLocalizer.SetResourceId(toolStripMenuItemCut, "cl0AppGenLeContextMenuCut");
            toolStripMenuItemCut.Size = new Size(105, 22);
            toolStripMenuItemCut.Text = "Cut";
            // 
            // _ultraToolTip
            // 
            appearance1.FontData.Name = "Arial";
            _ultraToolTip.Appearance = appearance1;
            _ultraToolTip.ContainingControl = this;
            _ultraToolTip.DisplayStyle = Infragistics.Win.ToolTipDisplayStyle.BalloonTip;
            _ultraToolTip.Enabled = false;
            _ultraToolTip.InitialDelay = 5000;
            appearance2.FontData.Name = "Arial";
            _ultraToolTip.ToolTipTitleAppearance = appearance2;
            // 
            // _contextMenuStripEditFunctions
            // 
            _contextMenuStripEditFunctions.Items.AddRange(new ToolStripItem[] { toolStripMenuItemCut, toolStripMenuItemCopy, toolStripMenuItemDelete, toolStripSeparator1, toolStripMenuItemEdit });
            _contextMenuStripEditFunctions.Name = "_contextMenuStripEditFunctions";
            _contextMenuStripEditFunctions.Size = new Size(106, 98);
            // 
            // toolStripMenuItemCopy
            // 
            toolStripMenuItemCopy.Name = "toolStripMenuItemCopy";
            toolStripMenuItemCopy.Size = new Size(105, 22);
            toolStripMenuItemCopy.Text = "Copy";
            // 
            // toolStripMenuItemDelete
            // 
            toolStripMenuItemDelete.Name = "toolStripMenuItemDelete";
            toolStripMenuItemDelete.Size = new Size(105, 22);
            toolStripMenuItemDelete.Text = "Delete";
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(102, 6);
            // 
            // toolStripMenuItemEdit
            // 
            toolStripMenuItemEdit.Name = "toolStripMenuItemEdit";
            toolStripMenuItemEdit.Size = new Size(105, 22);
            toolStripMenuItemEdit.Text = "Edit";
            // 
            // _ultraToolTipInOut
            // 
            appearance3.FontData.Name = "Arial";
            _ultraToolTipInOut.Appearance = appearance3;
            _ultraToolTipInOut.ContainingControl = this;
            _ultraToolTipInOut.DisplayStyle = Infragistics.Win.ToolTipDisplayStyle.BalloonTip;
            _ultraToolTipInOut.Enabled = false;
            _ultraToolTipInOut.InitialDelay = 0;
            appearance4.FontData.Name = "Arial";
            _ultraToolTipInOut.ToolTipTitleAppearance = appearance4;
            // 
            // EditorViewPagePO
            // 
            AllowDrop = true;
            BackColor = Color.White;
            Cursor = Cursors.Default;
            _contextMenuStripEditorView.ResumeLayout(false);
            _contextMenuStripEditFunctions.ResumeLayout(false);
            ResumeLayout(false);

        }

        #endregion

        #region Event Handler

        /// <summary>
        /// Every page receives this topic, and only the page whose number matches places the
        /// source.
        /// </summary>
        [EventSubscription(GlobalEvents.AddJumpAddressSource)]
        public void AddJumpAddressSourceHandler(object sender, DataEventArgs<JumpAddressDragDropInfo> data)
        {
            if (data.Data.PageNumber == _pageNumber)
            {
                this._workItem.Services.Get<IUiSyncronizer>().Send(
                    delegate
                    {
                        // The result is written into the shared event data, so the publisher's
                        // object carries the placed size.
                        data.Data.SizeOfPlacedAddress = AddJumpAddressSource(data.Data.Position);
                    });
            }
        }

        [EventSubscription(GlobalEvents.AddJumpAddressDestination)]
        public void AddJumpAddressDestinationHandler(object sender, DataEventArgs<JumpAddressDragDropInfo> data)
        {
            // Same filtering as the source handler. The drag data also carries the name, so the
            // dialog is skipped unless that name is empty.
            if (data.Data.PageNumber == _pageNumber)
            {
                this._workItem.Services.Get<IUiSyncronizer>().Send(
                    delegate
                    {
                        data.Data.SizeOfPlacedAddress = AddJumpAddressDestination(
                            data.Data.Position, data.Data.JumpAddressInfo.JumpAddressName);
                    });
            }
        }


        [EventSubscription(GlobalEvents.LockGui)]
        public void LockGuiHandler(object sender, DataEventArgs<bool> data)
        {
            // Only stores the flag on the UI thread. The flag does nothing by itself here.
            this._workItem.Services.Get<IUiSyncronizer>().Send(delegate
            {
                _isGuiLocked = data.Data;
            });
        }

        [EventSubscription("GlobalCabEvents.LockUI")]
        public void LockUIHandler(object sender, LockUIEventArgs e)
        {
            this._workItem.Services.Get<IUiSyncronizer>().Send(delegate
            {
                // Locking disables the whole panel, so it takes no mouse or key input.
                Enabled = !e.IsLocked;
            });
        }
        #endregion

        #region Ctrl keys click

        private void toolStripMenuItemSelectJumpAddress_Click(object sender, EventArgs e)
        {
            // Needs a recorded right-click point, because casting an empty Point? throws. The
            // empty name forces the selection dialog.
            AddJumpAddressDestination((Point)_ptLastRightMouseClick, String.Empty);
        }

        private void toolStripMenuItemAddJumpAddress_Click(object sender, EventArgs e)
        {
            // Places a jump address source at the last right-click point.
            AddJumpAddressSource((Point)_ptLastRightMouseClick);
        }

        /// <summary>
        /// Unsubscribes itself, so only the first parent gets the keyboard and focus hooks.
        /// </summary>
        private void EditorViewPagePO_ParentChanged(Object sender, EventArgs e)
        {
            _parentControl = Parent;
            ParentChanged -= EditorViewPagePO_ParentChanged;
            _parentControl.KeyUp += _parentControl_KeyUp;
            _parentControl.LostFocus += _parentControl_LostFocus;
            _parentControl.PreviewKeyDown += EditorViewPagePO_PreviewKeyDown;
            _parentControl.Disposed += Parent_Disposed;
        }

        /// <summary>
        /// Without this reset, a key released outside the parent would leave _pressedKey set and a
        /// line reroute running.
        /// </summary>
        private void _parentControl_LostFocus(object sender, EventArgs e)
        {
            _pressedKey = Keys.None;

            StopReroutingLine();
        }

        private void _parentControl_KeyUp(Object sender, KeyEventArgs e)
        {
            // Releasing any key ends the key-driven state and stops line rerouting.
            _pressedKey = Keys.None;

            StopReroutingLine();
        }
        #endregion

        /// <summary>
        /// Detaches the same four handlers that EditorViewPagePO_ParentChanged attached, then drops
        /// the parent reference.
        /// </summary>
        private void Parent_Disposed(Object sender, EventArgs e)
        {
            _parentControl.PreviewKeyDown -= EditorViewPagePO_PreviewKeyDown;
            _parentControl.Disposed -= Parent_Disposed;
            _parentControl.KeyUp -= _parentControl_KeyUp;
            _parentControl.LostFocus -= _parentControl_LostFocus;
            _parentControl = null;
        }

        /// <summary>
        /// Paste is enabled only when the provider service is registered and reports buffered data.
        /// Otherwise it is disabled.
        /// </summary>
        private void _configurationFunctionsProvider_BufferedDataChanged()
        {
            if (_workItem.Services.Contains<IConfigurationFunctionsProvider>())
            {
                toolStripMenuItemPasteItems.Enabled = _workItem.Services.Get<IConfigurationFunctionsProvider>().BufferedDataAvailable;
            }
            else
            {
                toolStripMenuItemPasteItems.Enabled = false;
            }
           
        }

        private void toolStripMenuItemPasteItems_Click(object sender, EventArgs e)
        {
            // Pastes onto this page at the last right-click point. That point must have a value.
            _configurationFunctionsProvider.PasteItems(_pageNumber, (Point) _ptLastRightMouseClick, true);
        }

        private void toolStripMenuItemCut_Click(object sender, EventArgs e)
        {
            _configurationFunctionsProvider.CutItems();
        }

        private void toolStripMenuItemCopy_Click(object sender, EventArgs e)
        {
            _configurationFunctionsProvider.CopyItems();
        }

        private void toolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            DeleteSelectedItems();
        }

        private void _toolStripMenuItemEditFragment_Click(object sender, EventArgs e)
        {
            // Returns quietly when no right-click point is recorded or the item there is not a
            // function block group.
            if (_ptLastRightMouseClick.HasValue == false)
            {
                return;
            }

            var functionBlock = GetDrawableItem(_ptLastRightMouseClick.Value) as IFunctionBlockGroup;

            if (functionBlock == null)
            {
                return;
            }

            // Asks the page manager for the group's view by its GUID and publishes it so that view
            // enters edit mode.
            var data = new DataEventArgs<IEditorAreaView>(_pageManager.GetEditorAreaView(functionBlock.FunctionBlockGroupGUID));
            _workItem.EventTopics[GlobalEvents.SetFragmentToEditMode].Fire(this, data, _workItem, PublicationScope.Global);
        }

        /// <summary>
        /// Any exception from either branch is caught and shown in an error box instead of
        /// propagating.
        /// </summary>
        private void toolStripMenuItemEdit_Click(Object sender, EventArgs e)
        {
            try
            {
                // show configurator dialog
                if (_functionBlockToEdit is IFunctionBlockGroup == false)
                {
                    var data = new DataEventArgs<IFunctionBlock>(_functionBlockToEdit);

                    _workItem.EventTopics[GlobalEvents.OpenFunctionBlockConfigurator].Fire(this, data, _workItem, PublicationScope.Global);

                    // Redraws after the configurator event, so changes made during that
                    // publication are shown.
                    RedrawAll();
                }
                else
                {
                    // Groups are edited through the extension method instead of the configurator
                    // event.
                    CfbExtensionMethods.PerformEditFunctionBlockGroup(this.WorkItem, _functionBlockToEdit as IFunctionBlockGroup, this);
                }
            }
            catch (Exception ex)
            {
                MBox.Error(UIContext.MainWindow, "Error when editing item:\n" + ex.Message);
            }
        }

        /// <summary>
        /// Rescales every item provider to the new zoom, then resizes the page and requests a
        /// redraw.
        /// </summary>
        private void _zoomProvider_ZoomChanged()
        {
            // set scaling factor of all contained elements
            _configuredFbList.SetScalingFactor(_zoomProvider.ZoomFactor);
            _configuredImageBitProvider.SetScalingFactor(_zoomProvider.ZoomFactor);
            _configuredFloatingJumpAddressProvider.SetScalingFactor(_zoomProvider.ZoomFactor);
            _roughPaperProvider.SetScalingFactor(_zoomProvider.ZoomFactor);

            // The line canvas scale is capped at 1. For example, zoom 0.5 gives scale 0.5, while
            // zoom 2.0 gives scale 1.
            if (_zoomProvider.ZoomFactor < 1)
            {
                _canvasProvider.LineCanvasObject._Scale = _zoomProvider.ZoomFactor;
            }
            else
            {
                _canvasProvider.LineCanvasObject._Scale = 1f;
            }

            // aktualisieren der Größe des Gitters (FlowLayoutPanel)
            int width = (int) Math.Round(MaximumSize.Width/_zoomProvider.OldZoomFactor*_zoomProvider.ZoomFactor, 0);
            // The previous maximum is divided by the old zoom and multiplied by the new one.
            int height = (int) Math.Round(MaximumSize.Height/_zoomProvider.OldZoomFactor*_zoomProvider.ZoomFactor, 0);

            // Setting both bounds to one value pins the page size. For example, width 1000 at old
            // zoom 1.0 and new zoom 1.5 becomes 1500.
            MinimumSize = new Size(width, height);
            MaximumSize = new Size(width, height);

            // Marks the lines for reloading before the page manager redraws the pages.
            _shouldReloadLines = true;

            _pageManager.RedrawPages();
        }

        private void _functionsProvider_DeleteItemsActionPerformed()
        {
            // The provider event can still arrive after disposal, and DeleteSelectedItems must not
            // run then.
            if (IsDisposed)
            {
                return;
            }

            // Only the active page deletes, so other pages receiving the same event keep their
            // selections.
            if (_pageManager.ActivePageNumber == _pageNumber)
            {
                DeleteSelectedItems();
            }
        }
    }
}
