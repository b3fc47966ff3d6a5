/*
 * Handles mouse presses on a scrollable logic editor page and the rename actions reached from its
 * context menus. OnMouseDown first turns the click into scrolled document coordinates. It then
 * takes one of several paths: it ignores the click on Simulate and ReadOnly pages, shows force,
 * simulation or jump-to menus while online monitoring is available, or, in normal editing, resets
 * the per-click fields and branches on the button. A right click fills and shows the background or
 * item context menu. A left click starts, in this priority, a resize, a line routing or rerouting,
 * an item drag, a line selection or a rubber-band multiselection, keeping what it started in
 * shared fields such as _ptStartRoutingList, _lineToRerouteList, _ptDrag and _multiSelector.
 * StopReroutingLine clears the rerouting part of that state again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;

using Dorreren.AppEditor.LogicEditor.Common;
using Dorreren.AppEditor.LogicEditor.Common.AccessManagement;
using Dorreren.AppEditor.LogicEditor.Common.ConnectionLine;
using Dorreren.AppEditor.LogicEditor.Common.EasyApps;
using Dorreren.AppEditor.LogicEditor.Common.EditorView;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.FunctionElement;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.JumpAddress;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Dorreren.AppEditor.LogicEditor.Common.Simulation;
using Dorreren.AppEditor.LogicEditor.EditorArea.BL;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Dorreren.AppEditor.LogicEditor.TestPattern.DispatcherUI;
using Dorreren.LogicEditor.Interfaces;

using FSInterfaces.V1_6_3.Accessibility;

namespace Dorreren.AppEditor.LogicEditor.EditorArea.PO
{
    internal partial class EditorViewPagePO : Panel, IEditorAreaView, IEditorPageParameter
    {
        #region Rename Functions

        /// <summary>
        /// Opens the rename dialog prefilled with the grouped block input/output's tag name; on OK
        /// with non-empty text it stores the new tag name and copies the same text into the
        /// UserComment of the matching point on the grouped block of this workspace.
        /// </summary>
        private void RenameCustomFunctionBlockInputOutput(IConfiguredFunctionBlockGroupInOut groupedIO)
        {
            if (groupedIO != null)
            {
                // The using block disposes the dialog after ShowDialog returns, whichever button
                // closed it.
                using (ChangeInOutNamePO pageTitleDlg = new ChangeInOutNamePO(ChangeInOutNamePO.RenameMode.GroupedFbInOut))
                {
                    pageTitleDlg.UserEnteredPageTitle = groupedIO.InOutDescription.TagName;
                    // Cancel leaves everything untouched and skips the redraw; OK with an empty
                    // name changes nothing but still redraws.
                    if (pageTitleDlg.ShowDialog() == DialogResult.OK)
                    {
                        if (!String.IsNullOrEmpty(pageTitleDlg.UserEnteredPageTitle))
                        {
                            groupedIO.InOutDescription.TagName = pageTitleDlg.UserEnteredPageTitle;

                            // The grouped block is looked up by this page's WorkspaceName, so the
                            // point renamed here must belong to the group edited on this page.
                            IFunctionBlockGroup groupedFB = _configuredFbList.GetGroupedFunctionBlock(WorkspaceName);
                            if (groupedFB != null)
                            {
                                IInOutParamter groupedIoInGroupedFB = null;
                                // Holding the group as IFunctionBlock makes GetInputPoint and
                                // GetOutputPoint resolve through that interface.
                                IFunctionBlock baseClassGroupedFB = groupedFB;

                                // The classification picks the input or output list and the offset
                                // picks the point in it; any other classification leaves the point
                                // null, so only the tag name changes.
                                if (groupedIO.InOutDescription.Classification == EditorAreaSettings.CLASSIFICATION_INPUT)
                                {
                                    groupedIoInGroupedFB = baseClassGroupedFB.GetInputPoint(groupedIO.InOutDescription.Offset) as IInOutParamter;
                                }
                                else if (groupedIO.InOutDescription.Classification == EditorAreaSettings.CLASSIFICATION_OUTPUT)
                                {
                                    groupedIoInGroupedFB = baseClassGroupedFB.GetOutputPoint(groupedIO.InOutDescription.Offset) as IInOutParamter;
                                }

                                // The tree update event is fired only when a matching point got
                                // the new comment, not after a tag-name-only change.
                                if (groupedIoInGroupedFB != null)
                                {
                                    groupedIoInGroupedFB.UserComment = pageTitleDlg.UserEnteredPageTitle;
                                    // The event is published globally with this page as sender, so
                                    // subscribers outside this work item also get it.
                                    _workItem.EventTopics[GlobalEvents.UpdateGroupedFunctionBlockTree].Fire(this, EventArgs.Empty, _workItem, PublicationScope.Global);
                                }
                            }
                        }

                        // update editor ARea main
                        this.RedrawAll();
                    }
                }
            }

        }

        /// <summary>
        /// Lets the user rename a floating jump address through the shared rename dialog in jump
        /// address mode, refusing names the provider already knows.
        /// </summary>
        private void RenameJumpAddress(IFloatingJumpAddress jumpAdrToRename)
        {
            if (jumpAdrToRename != null)
            {
                using (ChangeInOutNamePO pageTitleDlg = new ChangeInOutNamePO(ChangeInOutNamePO.RenameMode.JumpAddress))
                {
                    // set inout name field to original text
                    pageTitleDlg.Text = ResourceHelper.cl0AppGenLeSetNewJumpAddressTagNameDialogTitle;
                    // The dialog starts with the current tag name, so pressing OK without typing
                    // submits the existing name to the duplicate check.
                    pageTitleDlg.UserEnteredPageTitle = jumpAdrToRename.TagName;
                    if (pageTitleDlg.ShowDialog() == DialogResult.OK)
                    {
                        // An empty name is ignored without a message; a name that GetJumpAddress
                        // finds is rejected with the exclamation box and the old name stays.
                        if (!String.IsNullOrEmpty(pageTitleDlg.UserEnteredPageTitle))
                        {
                            // find out if jump address does not exist yet
                            if (_configuredFloatingJumpAddressProvider.GetJumpAddress(pageTitleDlg.UserEnteredPageTitle, true) != null)
                            {
                                // jump address name is already used
                                MessageBox.Show(ResourceHelper.cl0AppGenLeEditorAreaJumpAddressLabelTextIsAlreadyUsed,
                                                ResourceHelper.cl0AppGenLeEditorCreateJumpAddressDialogTitle,
                                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            else
                            {
                                // set new jump address name
                                _configuredFloatingJumpAddressProvider.RenameJumpAddress(jumpAdrToRename, pageTitleDlg.UserEnteredPageTitle);
                            }
                        }
                    }

                    // update editor ARea main
                    this.RedrawAll();
                }
            }
        }

        /// <summary>
        /// Renames a grouped function block through the custom function block list provider;
        /// nothing happens when the group or the work item is null.
        /// </summary>
        private void RenameFunctionBlockGroup(IFunctionBlockGroup fbGroup)
        {
            if ((fbGroup != null) && (_workItem != null))
            {
                // Get with false asks for the service without requiring it to be registered.
                ICustomFunctionBlockListProvider customFunctionBlockListProvider =
                    _workItem.Services.Get<ICustomFunctionBlockListProvider>(false);

                // An empty CustomFunctionBlockGUID selects the Fragment rename mode; a group with
                // a GUID is renamed with RenameAndCheckEasyApps so EasyApp definitions are checked
                // as well.
                if (string.IsNullOrEmpty(fbGroup.CustomFunctionBlockGUID))
                {
                    customFunctionBlockListProvider.RenameCustomFunctionBlock(fbGroup, CustomFbRenameMode.Fragment);
                }
                else
                {
                    // Renaming EasyApp should change the EasyAppDefinition
                    customFunctionBlockListProvider.RenameCustomFunctionBlock(fbGroup, CustomFbRenameMode.RenameAndCheckEasyApps);
            }

                // Invalidate(false) repaints only this panel, not its child controls.
                this.Invalidate(false);
            }
        }

        /// <summary>
        /// Asks the process image provider to rename the bit by its Id, then repaints; a null bit
        /// is ignored.
        /// </summary>
        private void RenameConfiguredPiBit(IConfiguredImageBit confPiBit)
        {
            if (confPiBit == null)
            {
                return;
            }

            ProcessImageProvider.RenameBit(confPiBit.ImageBit.Id);
            this.Invalidate(false);
        }

        #endregion Rename Functions

        #region Line rerouting

        private void StopReroutingLine()
        {
            // Every line in the reroute list loses its ReRouteLine flag first, even though the
            // lists are only cleared below when the list is not empty.
            foreach (ConnectionLine line in _lineToRerouteList)
            {
                line.ReRouteLine = false;
            }

            // With an empty reroute list the routing start points are left as they are and no
            // repaint is requested.
            if (_lineToRerouteList.Count > 0)
            {
                // invalidate if count > 0, because line visibility changes
                _ptStartRoutingList.Clear();
                _ptEndRouting = null;
                _moveLinePosition = null;
                _lineToRerouteList.Clear();

                // display changes
                Invalidate(true);
            }
        }

        #endregion Line rerouting

        #region Test pattern

        private ConnectionLine GetLineFromList(IList<ConnectionLine> lineList, IConnectionPoint point)
        {
            // Returns the first line whose start or end point is the given point; interface
            // references are compared by identity, so an equal but different point object does not
            // match, and null is returned when no line matches.
            foreach (var line in lineList)
            {
                if ((line.GetStartPoint() == point) || (line.GetEndPoint() == point))
                {
                    return line;
                }
            }

            return null;
        }

        /// <summary>
        /// get all selected lines
        /// </summary>
        private IList<ConnectionLine> GetMarkedLineList(IList<ConnectionLine> lineList)
        {
            // Always returns a new list in the order of the input, empty when nothing is selected,
            // so callers can test Count without a null check.
            IList<ConnectionLine> newList = new List<ConnectionLine>();
            foreach (ConnectionLine line in lineList)
            {
                if (line.IsSelected())
                {
                    newList.Add(line);
                }
            }

            return newList;
        }

        #endregion Test pattern

        #region Mouse Down Events

        /// <summary>
        /// True only when the selection on this page contains at least one grouped block and no
        /// ordinary block; for example a selected group alone gives true, a group plus a plain
        /// block gives false, and no selection gives false.
        /// </summary>
        private bool ContainsSelectionOnlyCustomFunctionBlock()
        {
            bool result = false;
            bool containsNonGroupedFB = false;

            // Blocks on other pages are skipped, so a selection left on another page does not
            // count.
            foreach (IFunctionBlock fb in _configuredFbList.FunctionBlockList)
            {
                if ((fb.PageNumber == this.PageNumber) && (fb.Selected))
                {
                    if (fb is IFunctionBlockGroup)
                    {
                        result = true;
                    }
                    else
                    {
                        containsNonGroupedFB = true;
                    }
                }
            }

            // has selection, but none grouped function blocks
            if (!containsNonGroupedFB && result)
            {
                // The loop runs over the whole list instead of stopping early, because a later
                // plain block must still turn the answer into false.
                return true;
            }
            return false;
        }

        private bool ContainsSelectionCustomFunctionBlock()
        {
            // True as soon as one selected grouped block on this page is found, regardless of any
            // plain blocks also selected.
            foreach (IFunctionBlock fb in _configuredFbList.FunctionBlockList)
            {
                if ((fb is IFunctionBlockGroup) && (fb.PageNumber == this.PageNumber))
                {
                    if (fb.Selected)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// The simulation dialog of a block's output in simulation mode. Apart from OnMouseDown, so that its WPF types
        /// load only when it opens (Mono has no WPF).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowSimulationDialog(IFunctionBlock fb, short outputToFind, ISimulationProvider simuProvider, IConfiguredImageBit ipi, MouseEventArgs e)
        {
            // The caller has already checked that the description implements
            // IFunctionElementSimulation; the simulation UI gets the element reference, the output
            // index and UpdateProcessData as the callback for changed values.
            System.Windows.UIElement gui = (fb.Description as IFunctionElementSimulation).GetSimulationUi(fb.FunctionBlockConfiguration.FunctionElementRI,
                outputToFind, simuProvider.UpdateProcessData);

            // When the description returns no UI, no form is created and the page is not redrawn.
            if (gui != null)
            {
                Form placeHolderForm = new Form() { AutoSize = true };

                // add Dispatcher UI in which the changed property values are updated
                TestPaternDispatcherUi dispatcherUi = _workItem.CreateNew<TestPaternDispatcherUi>();
                // When the click hit a process image bit, the dispatcher is built on that bit's
                // connection point; otherwise it uses the block's output point at outputToFind.
                dispatcherUi.BuildUp(ipi != null ? ipi.GetConnectionPoint() : fb.GetOutputPoint(outputToFind));

                // create host for the simulation UI
                System.Windows.Forms.Integration.ElementHost propertyEditorHost = new System.Windows.Forms.Integration.ElementHost();
                propertyEditorHost.Margin = new Padding(10, 10, 10, 10);
                propertyEditorHost.AutoSize = true;
                propertyEditorHost.Child = gui;

                // add DispatcherUI (that does not show its content, but needs to be added to the form)
                placeHolderForm.Controls.Add(dispatcherUi);

                // set title
                placeHolderForm.StartPosition = FormStartPosition.Manual;
                // e.Location is relative to this panel, so PointToScreen is needed to open the
                // form at the clicked spot on screen.
                placeHolderForm.Location = PointToScreen(e.Location);
                // The title has the form "Name (Number)" from the block description and the block
                // number.
                placeHolderForm.Text = fb.Description.FunctionBlockInfo.Name + " (" + fb.Number + ")";

                // show dialog
                placeHolderForm.ShowDialog(this);

                // ShowDialog blocks until the form closes, so the redraw shows values changed in
                // the dialog.
                this.RedrawAll();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The forced bit of the previous click is dropped at once, so the force menu can only
            // act on a bit stored by this click.
            _lastClickImageBitOnline = null;
            // pt stays null until IsMouseInRoutablePoint fills it. The next line subtracts
            // AutoScrollPosition, which WinForms reports as negative when scrolled: with the page
            // scrolled down 200 pixels it is (0, -200), and a click at client Y 50 becomes
            // document Y 250, which all hit tests below use.
            Point? pt = null;

            // modify point with offset
            Point ptWithOffset = new Point(e.Location.X - this.AutoScrollPosition.X, e.Location.Y - this.AutoScrollPosition.Y);

            // This early return comes before the per-click fields are reset, so on these pages
            // they keep their values from earlier clicks.
            if (this.PageMode == LogicEditorPageType.Simulate || this.PageMode == LogicEditorPageType.ReadOnly)
            {
                return;// warning, don't forget to reset _ptLastRightMouseClick = null
            }

            //show possibility to force inputs:
            if (_onlineMonitorProvider.IsMonitoringAvailable)
            {
                //should be sufficient here:
                if (_onlineMonitorProvider.IsMonitoring && _onlineMonitorProvider.DeviceOperationState == DeviceOnlineStates.OperationMode.STATE_MONITORING_FORCE)
                {
                    // In force mode only input process image bits react: the bit is remembered for
                    // the force menu and the menu opens at the client click position.
                    IDrawable drawableItem = GetDrawableItem(ptWithOffset);
                    var ipi = drawableItem as IConfiguredImageBit;

                    if (ipi != null && ipi.ImageBit.Classification == EditorAreaSettings.CLASSIFICATION_INPUT)
                    {
                        _lastClickImageBitOnline = ipi;
                        _contextMenuStripForce.Show(this, e.Location);
                    }
                }
                else if (_onlineMonitorProvider.IsMonitoring && _onlineMonitorProvider.DeviceOperationState == DeviceOnlineStates.OperationMode.STATE_SIMULATION)
                {
                    // While the GUI is locked the method returns here, skipping the simulation
                    // dialog and the jump address menu below.
                    if (_isGuiLocked)
                    {
                        return;
                    }

                    // A clicked image bit supplies its own connection point; otherwise the
                    // connection point under the cursor is used, and with neither no dialog opens.
                    var ipi = GetDrawableItem(ptWithOffset) as IConfiguredImageBit;
                    IConnectionPoint cpOut = ipi != null ? ipi.GetConnectionPoint() : GetConnectionPoint(ptWithOffset);

                    // get function block that has the output, that was clicked
                    if (cpOut != null)
                    {

                        IConfiguredImageBit csIpi = cpOut.GetParent() as IConfiguredImageBit;

                        var externalFEProvider = _workItem.Services.Get<IExternalFEProvider>();
                        IFunctionBlock fb = null;
                        short outputToFind = -1;
                        // For an input image bit with an external provider a temporary function
                        // block is built from a pre function element. The index is the pre-element
                        // count plus SourceType, so only SourceType from -count to -1 hits the
                        // list: with 3 elements, SourceType -1 gives index 2, while 0 gives 3 and
                        // leaves fb null.
                        if (externalFEProvider != null && csIpi != null && csIpi.ImageBit.Classification == EditorAreaSettings.CLASSIFICATION_INPUT)
                        {
                            List<object> preFesAvailable = new List<object>();
                            preFesAvailable.AddRange(externalFEProvider.PreFEs);
                            int idIpi = preFesAvailable.Count + csIpi.ImageBit.SourceType;

                            object Fe2Use = ((idIpi >= 0) && idIpi < preFesAvailable.Count) ?
                                preFesAvailable[idIpi] : null;

                            if (Fe2Use != null)
                            {
                                //pick the entry from the external FE (FENid and version) - this picks the correct fb-description for cross-PU-preFEs like flank, too:
                                fb = FunctionBlockFactory.CreateFunctionBlock(_workItem, externalFEProvider.GetFBDescription(Fe2Use) as IFunctionBlockDescription);
                                //store FE-Id of pre-FE within FB-instance
                                fb.FunctionBlockConfiguration.FunctionElementRI = Fe2Use;
                            }
                            // The bit offset becomes the output index even when no pre element was
                            // found; fb then stays null and the dialog is skipped.
                            outputToFind = (short)csIpi.ImageBit.Offset;
                        }
                        else
                        {
                            // For any other point the parent must be a function block, and the
                            // point's position on that block gives the output index; otherwise
                            // outputToFind stays -1.
                            fb = cpOut.GetParent() as IFunctionBlock;
                            if (fb != null)
                            {
                                outputToFind = (short)fb.GetConnectionPointPosition(cpOut);
                            }
                        }

                        var simuProvider = _workItem.Services.Get<ISimulationProvider>();
                        // The dialog opens only when a block was found, its description supports
                        // simulation, the chosen output supports simulation and a simulation
                        // provider is registered.
                        if (fb != null && fb.Description is IFunctionElementSimulation && (fb.Description as IFunctionElementSimulation).IsOutputSupportingSimulation(outputToFind) && simuProvider != null)
                        {
                            ShowSimulationDialog(fb, outputToFind, simuProvider, ipi, e);
                        }
                    }
                }


                // check if the item was a jump address => display goto page menu item
                if (GetDrawableItem(ptWithOffset) is IFloatingJumpAddress)
                {
                    // hide all -not jump to - entries in this context menu
                    foreach (var item in _contextMenuStripEditFunctions.Items)
                    {
                        (item as ToolStripItem).Visible = false;
                    }
                    // In any online monitoring state, clicking a jump address hides every entry of
                    // the edit menu and shows only the go-to entries, without a separator.
                    FillJumpToContextMenu(GetDrawableItem(ptWithOffset), false);
                    _contextMenuStripEditFunctions.Show(this, e.Location);
                }


                // While monitoring is available the method always returns here, so none of the
                // editing actions below run, whichever button was pressed.
                return;
            }

            // show all hidden entries in this context menu if GUI is not in online mode
            foreach (var item in _contextMenuStripEditFunctions.Items)
            {
                (item as ToolStripItem).Visible = true;
            }

            // global initialization
            _moveLinePosition = null;
            // Every edit click starts from clean routing, move, right-click and resize state and
            // with Rename disabled, so the checks below only need to enable what applies.
            _ptStartRoutingList.Clear();
            _ptEndRouting = null;
            _ptLastRightMouseClick = null;

            _sizableItem = null;
            _toolStripMenuItemRenameItem.Enabled = false;


            // The right button opens a context menu, the left button starts an edit gesture; other
            // buttons only perform the reset above.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // The right-click point is stored in document coordinates, and the go-to and Edit
                // Fragment entries start hidden until an item re-enables them.
                _ptLastRightMouseClick = ptWithOffset;
                _toolStripMenuItemGoToPage.Visible = false;
                _toolStripSeparatorItemGoToPage.Visible = false;
                _toolStripMenuItemEditFragment.Enabled = false;
                _toolStripMenuItemEditFragment.Visible = false;

                // right mouse button click
                if (IsMouseInDrawableItem(ptWithOffset) == false)
                {
                    // The test rectangle starts one safety zone left of and above the click and is
                    // one process image bit plus a safety zone on each side wide and high; when
                    // IsRectInDrawableItem reports it, or the page is in Simulate mode, the jump
                    // address and protection entries are disabled.
                    var accessManager = _workItem.Services.Get<IAccessManagementProvider>();

                    // Safety zone for enabling JumpAddressGoTo menu
                    if ((IsRectInDrawableItem(new Rectangle(
                        new Point(ptWithOffset.X - FloatingJumpAddress.DefaultSafetyZone.Width, ptWithOffset.Y - FloatingJumpAddress.DefaultSafetyZone.Height),
                        new Size(EditorAreaSettings.ProcessImageBitWidth + 2 * FloatingJumpAddress.DefaultSafetyZone.Width,
                            EditorAreaSettings.ProcessImageBitHeight + 2 * FloatingJumpAddress.DefaultSafetyZone.Height)))) || this.PageMode == LogicEditorPageType.Simulate)
                    {
                        // hide jump Address submenu
                        toolStripMenuItemSelectJumpAddress.Enabled = false;
                        toolStripMenuItemAddJumpAddress.Enabled = false;
                        toolStripMenuItemProtectPage.Enabled = false;
                        toolStripMenuItemRemoveProtection.Enabled = false;
                    }
                    else
                    {
                        // show jump Address submenu
                        toolStripMenuItemSelectJumpAddress.Enabled = true;
                        toolStripMenuItemAddJumpAddress.Enabled = true;

                        // Protection entries stay disabled on pages not in Edit mode; in Edit mode
                        // they are rebuilt only when an access manager is registered.
                        if (this.PageMode != LogicEditorPageType.Edit)
                        {
                            toolStripMenuItemProtectPage.Enabled = false;
                            toolStripMenuItemRemoveProtection.Enabled = false;
                        }
                        else if (accessManager != null)
                        {
                            // The handler is detached from the old role items before they are
                            // cleared, so discarded items stay unsubscribed; the list is rebuilt
                            // on every right click.
                            foreach (var item in this.toolStripMenuItemProtectPage.DropDownItems)
                            {
                                ((ToolStripMenuItem)item).CheckedChanged -= this.AccessLevelCheckedChanged;
                            }
                            this.toolStripMenuItemProtectPage.DropDownItems.Clear();
                            toolStripMenuItemProtectPage.Enabled = accessManager.AccessManagementActive;
                            // Remove Protection needs active access management and a protecting
                            // role already set on the page.
                            this.toolStripMenuItemRemoveProtection.Enabled = accessManager.AccessManagementActive && this.AccessUserId != null;

                            foreach (IUserRole item in accessManager.RolesThatCanProtectPages)
                            {
                                ToolStripMenuItem newItem = new ToolStripMenuItem()
                                {
                                    Text = item.Title,
                                    Tag = item.Id,
                                    CheckOnClick = true
                                };
                                // Checked is set before the handler is attached, so marking the
                                // page's current role does not raise AccessLevelCheckedChanged.
                                newItem.Checked = item.Id.Equals(this.AccessUserId);
                                newItem.CheckedChanged += this.AccessLevelCheckedChanged;

                                this.toolStripMenuItemProtectPage.DropDownItems.Add(newItem);
                            }
                        }
                    }

                    // paste function
                    if (_configurationFunctionsProvider.BufferedDataAvailable)
                    {
                        toolStripMenuItemPasteItems.Enabled = true;
                    }
                    else
                    {
                        toolStripMenuItemPasteItems.Enabled = false;
                    }

                    // turn the context menu on
                    this._contextMenuStripEditorView.Show(this, e.Location);
                }
                else
                {
                    // Edit starts disabled and is enabled by the block search below; grouped
                    // blocks also enable Rename.
                    this.toolStripMenuItemEdit.Enabled = false;
                    // check if item is function block group
                    foreach (IFunctionBlock configurable in this._configuredFbList.FunctionBlockList)
                    {
                        // Blocks are matched against _pageNumber, so blocks on other pages are
                        // never picked even if their rectangle contains the point.
                        IDrawCommon drawable = configurable;
                        if ((drawable != null) && (drawable.PageNumber == _pageNumber))
                        {
                            // Like the other hit tests, this one uses ptWithOffset. If several blocks
                            // contain the point, the last one in the list becomes _functionBlockToEdit.
                            if (drawable.BoundingRectangle.Contains(ptWithOffset))
                            {
                                if (configurable is IFunctionBlockGroup)
                                {
                                    _toolStripMenuItemRenameItem.Enabled = true;
                                }

                                toolStripMenuItemEdit.Enabled = true;

                                _functionBlockToEdit = configurable;
                            }
                        }
                    }


                    // if item is not selected, select it
                    if (!IsDrawableItemSelected(ptWithOffset))
                    {
                        // A right click on an unselected item selects it first, so the menu
                        // commands act on it; a click on an already selected item keeps the whole
                        // selection.
                        ProcessMarkSelectedItemsFromClick(ptWithOffset, false);
                    }


                    // check if component is grouped fb in/out
                    IDrawable drawableItem = GetDrawableItem(ptWithOffset);

                    // Rename is enabled for grouped block inputs and outputs, and for image bits
                    // only when the process image provider allows renaming that bit Id.
                    if (drawableItem is IConfiguredFunctionBlockGroupInOut)
                    {
                        _toolStripMenuItemRenameItem.Enabled = true;
                    }

                    if (drawableItem is IConfiguredImageBit)
                    {
                        IConfiguredImageBit confPiBit = drawableItem as IConfiguredImageBit;
                        _toolStripMenuItemRenameItem.Enabled = this.ProcessImageProvider.IsBitRenameAllowed(confPiBit.ImageBit.Id);
                    }

                    // Edit Fragment is shown only when the group's own page exists and is in
                    // Simulate mode and the EasyApps provider reports the group as not an EasyApp;
                    // without that provider the entry stays hidden.
                    if (drawableItem is IFunctionBlockGroup)
                    {
                        IFunctionBlockGroup fbGroup = drawableItem as IFunctionBlockGroup;

                        // check if this is edit mode
                        IEditorPageParameter activePage = _pageManager.GetEditorAreaView(fbGroup.FunctionBlockGroupGUID);
                        if ((activePage != null) && (activePage.PageMode == LogicEditorPageType.Simulate))
                        {
                            // check for general FB group
                            var easyAppsProvider = this._workItem.Services.Get<IEasyAppsProvider>(false);
                            if (easyAppsProvider != null && !easyAppsProvider.IsEasyApp(fbGroup.CustomFunctionBlockGUID))
                            {
                                this._toolStripMenuItemEditFragment.Visible = true;
                                this._toolStripMenuItemEditFragment.Enabled = true;
                            }

                        }
                    }

                    // fill jump address menu items if available
                    // Safety zone for enabling JumpAddressGoTo menu
                    FillJumpToContextMenu(drawableItem, true);

                    // disable it to create a custom fb in a custom FB
                    if (ContainsSelectionCustomFunctionBlock())
                    {
                        // Group Items is disabled when any grouped block on this page is selected,
                        // even together with plain blocks.
                        _toolStripMenuItemGroupItems.Enabled = false;
                    }
                    else
                    {
                        _toolStripMenuItemGroupItems.Enabled = true;
                    }

                    // copy and move operation not supported currently for grouped function blocks
                    if (ContainsSelectionOnlyCustomFunctionBlock())
                    {
                        // Copy and Cut are disabled only when the selection consists of grouped
                        // blocks alone; a mixed selection keeps them enabled.
                        toolStripMenuItemCopy.Enabled = false;
                        toolStripMenuItemCut.Enabled = false;
                    }
                    else
                    {
                        toolStripMenuItemCopy.Enabled = true;
                        toolStripMenuItemCut.Enabled = true;
                    }

                    // Group Items is also disabled on Simulate and ReadOnly pages, overriding the
                    // selection check above.
                    if ((LogicEditorPageType.Simulate == PageMode) ||
                        (LogicEditorPageType.ReadOnly == PageMode))
                    {
                        _toolStripMenuItemGroupItems.Enabled = false;
                    }

                    // turn the context menu on
                    this._contextMenuStripEditFunctions.Show(this, e.Location);
                }
            }
            else if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {

                // check if resize area is active
                _sizableItem = IsPointInResizeArea(ptWithOffset);

                // The resize area is tested first, so it takes priority over routing, dragging and
                // line hits at the same point.
                if (_sizableItem != null)
                {
                    // bitmap cannot be resized so we make a no-operation
                    if (!(_sizableItem is IConfiguredImageBit))
                    {
                        System.Windows.Forms.Cursor.Current = Cursors.SizeNWSE;
                    }

                    // The resize flag is cleared for the new resize gesture, and the method
                    // returns with _sizableItem set even for image bits, which get no resize
                    // cursor.
                    _resizeConfigChangedFired = false;
                    this.Invalidate(true);
                    return;
                }

                // check if mouse is over routable point => if so use point as start routing point
                if (IsMouseInRoutablePoint(ptWithOffset, ref pt))
                {
                    // Candidate points from the previous routing are dropped before new ones are
                    // collected.
                    _routableConnectionPoints.Clear();

                    IConnectionPoint pointToConnect = GetConnectionPoint(pt.Value);

                    // when rerouting a point, use current point from routing end point for finding routable points
                    if (_pressedKey == System.Windows.Forms.Keys.ControlKey)
                    {
                        // With Ctrl held the clicked point becomes the routing end point and the
                        // existing lines attached to it are rerouted instead of drawing a new
                        // line.
                        _ptEndRouting = pt;

                        // use all selected lines + clicked line
                        // if ctrl is pressed -> only reroute line that was clicked => start point must be starting point of clicked line
                        if (pointToConnect != null)
                        {
                            // All lines connected to the clicked point are used by default.
                            var linesFromPoint = pointToConnect.ConnectedLines;

                            // check if line is selected, then use all other selected lines too
                            var markedLines = GetMarkedLineList(pointToConnect.ConnectedLines);
                            // If some of those lines are selected, only the selected ones are
                            // rerouted.
                            if (markedLines.Count > 0)
                                linesFromPoint = markedLines;

                            // Each rerouted line is flagged, and its far end is added as a routing
                            // start point while the clicked point stays the shared end.
                            foreach (ConnectionLine line in linesFromPoint)
                            {
                                _lineToRerouteList.Add(line);

                                IConnectionPoint startPoint = line.GetStartPoint();
                                IConnectionPoint endPoint = line.GetEndPoint();

                                // When the clicked point is the line's start, the start point for
                                // routing becomes its end point, and the other way round.
                                if (pointToConnect != startPoint)
                                    pt = startPoint.GetCenterPoint();
                                else
                                    pt = endPoint.GetCenterPoint();

                                _ptStartRoutingList.Add(pt);

                                if (line != null)
                                {
                                    line.ReRouteLine = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        // add to list
                        _ptStartRoutingList.Add(pt);
                    }

                    // After a Ctrl loop pt holds the far end of the last rerouted line, so
                    // candidates are filtered from that point; without Ctrl it is the clicked
                    // point.
                    IConnectionPoint startConnectionPoint = GetConnectionPoint(pt.Value);


                    // when new routing started, then determine all possible points where one can connect
                    foreach (IConnectionPoint point in GetAllPossibleConnectionPoints())
                    {
                        // The reason text from CouldInsertLine is not used; only the true or false
                        // answer decides the candidate list.
                        string messageCouldNotInsert = string.Empty;

                        if (LineRoutingRestrictionsHelper.CouldInsertLine(startConnectionPoint, point, out messageCouldNotInsert))
                        {
                            _routableConnectionPoints.Add(point);
                        }
                    }

                    // highlight all possible connection points
                    foreach (IConnectionPoint point in _routableConnectionPoints)
                    {
                        // Each allowed point is flagged for highlighting and the repaint below
                        // draws the flags.
                        point.HighlightAsRoutablePoint = true;
                    }

                    this.Invalidate(true);
                    return;
                }


                // check if mouse is in a drawable item => check if it is part of multiselector => then start move
                if (IsMouseInDrawableItem(ptWithOffset))
                {
                    // Ctrl+click on an unselected item leaves the selection unchanged; without
                    // Ctrl the item is selected through the shared click selection.
                    if (IsDrawableItemSelected(ptWithOffset) == false)
                    {
                        if (_pressedKey == System.Windows.Forms.Keys.ControlKey)
                        {
                        }
                        else
                        {
                            ProcessMarkSelectedItemsFromClick(ptWithOffset, false);
                        }
                    }
                    // The drag origin is stored in document coordinates whether or not the
                    // selection changed.
                    _ptDrag = ptWithOffset;

                    this.Invalidate(true);
                    return;
                }

                // Line hits are tested only after items, so an item drawn over a line wins.
                if (_connectionLineList.IsHitOnLine(ptWithOffset, _pageNumber))
                {
                    if (_pressedKey == System.Windows.Forms.Keys.ControlKey)
                    {
                        // Ctrl on a line clears the move position without changing the selection.
                        _moveLinePosition = null;
                    }
                    else
                    {
                        // mark only line the line that was clicked
                        ProcessMarkSelectedItemsFromClick(ptWithOffset, false);
                        // A plain click selects the clicked line and records the position from
                        // which the line can be moved.
                        _moveLinePosition = ptWithOffset;
                    }

                    this.Invalidate(true);
                    return;
                }

                // a drag only
                _multiSelector.ShowMultiSelector = true;
                // A click on empty space starts a rubber band with both corners at the click point
                // and a zero-sized area.
                _multiSelector.StartPoint = ptWithOffset;
                _multiSelector.LowerPoint = ptWithOffset;
                this.Invalidate(true);
            }
        }

        /// <summary>
        /// Fills the Go To Page submenu for jump addresses, by tag name, and for input process
        /// image bits, by bit Id; the submenu is emptied and refilled on every call. Any other item
        /// changes nothing, so the hidden state set by the caller remains.
        /// </summary>
        private void FillJumpToContextMenu(IDrawable drawable, bool showSeparator)
        {
            // JUMP ADRESSE
            if (drawable is IFloatingJumpAddress)
            {
                // Only jump addresses enable Rename here; image bits keep the rename state set by
                // the caller.
                _toolStripMenuItemRenameItem.Enabled = true;
                _toolStripMenuItemGoToPage.Visible = true;
                _toolStripSeparatorItemGoToPage.Visible = showSeparator;
                _toolStripMenuItemGoToPage.DropDownItems.Clear();
                _toolStripMenuItemGoToPage.DropDownItems.AddRange(
                    _configuredFloatingJumpAddressProvider.GetMenuItemsOfUsedJumpAddresses(((IFloatingJumpAddress)drawable).TagName).ToArray());
            }

            // PROCESS BITS
            else if ((drawable is IConfiguredImageBit) && (((IConfiguredImageBit)drawable).ImageBit.Classification == EditorAreaSettings.CLASSIFICATION_INPUT))
            {
                // Output image bits get no go-to entries; like jump addresses, input bits show the
                // separator only when showSeparator is true.
                _toolStripMenuItemGoToPage.Visible = true;
                _toolStripSeparatorItemGoToPage.Visible = showSeparator;
                _toolStripMenuItemGoToPage.DropDownItems.Clear();
                _toolStripMenuItemGoToPage.DropDownItems.AddRange(
                    _configuredImageBitProvider.GetMenuItemsOfUsedProcessImageBits(((IConfiguredImageBit)drawable).ImageBit.Id).ToArray());
            }
        }

        #endregion Mouse Down Events
    }
}
