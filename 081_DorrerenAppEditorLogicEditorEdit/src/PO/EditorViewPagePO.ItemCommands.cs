/*
 * Implements the context-menu and click commands of one editor page. These commands group selected
 * items into a grouped function block, rename the item under the last right click, protect a page,
 * force an online process-image bit and show a delayed tooltip. The function block, process-image
 * bit, floating jump address, connection line and rough paper lists hold items for all pages, so
 * each scan here keeps only items whose page number equals this page's _pageNumber, either
 * directly or through the shared hit-test helper. DeleteSelectedItems reads the Selected state
 * that ProcessMarkSelectedItemsFromClick sets. The rename and force handlers use fields recorded
 * earlier: the right-click point and the last clicked online bit.
 */
namespace Dorreren.AppEditor.LogicEditor.EditorArea.PO
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Timers;
    using System.Windows.Forms;

    using Infragistics.Win.UltraWinToolTip;

    using Microsoft.Practices.CompositeUI;

    using Dorreren.AppEditor.LogicEditor.Common.AccessManagement;
    using Dorreren.AppEditor.LogicEditor.Common.ConnectionLine;
    using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
    using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.PO;
    using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
    using Dorreren.AppEditor.LogicEditor.Common.JumpAddress;
    using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
    using Dorreren.AppEditor.LogicEditor.Common.LogicEditor.RoughPaper;
    using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
    using Dorreren.AppEditor.LogicEditor.EditorArea.BL;
    using Dorreren.AppEditor.LogicEditor.EditorArea.Interfaces;
    using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
    using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;

    using Norvatec.Nessy.Misc.UIControls;
    using Norvatec.Nessy.Misc.Utils;


    #endregion

    internal partial class EditorViewPagePO : Panel, IEditorAreaView, IEditorPageParameter
    {
        #region EventMethods

        /// <summary>
        /// Checks the page selection before offering the grouping dialog. The three checks run in a
        /// fixed order and only the first failing one is reported, so a selection that has both a
        /// non-groupable item and too many inputs/outputs shows only the non-groupable message.
        /// </summary>
        void _toolStripMenuItemGroupItems_Click(object sender, EventArgs e)
        {
            ICustomFunctionBlockListProvider customFunctionBlockProvider = _workItem.Services.Get<ICustomFunctionBlockListProvider>();

            string containsSiteNotGroupableMarkedItemsResult;
            // These checks exist only on the concrete ConfigurationFunctionsProvider, so the field
            // is cast. The out string is formatted into the message shown when this check fails.
            bool containsSiteNotGroupableMarkedItems = ((ConfigurationFunctionsProvider)_configurationFunctionsProvider).ContainsSiteNotGroupableMarkedItems(PageNumber, out containsSiteNotGroupableMarkedItemsResult);

            // True means the maximum number of inputs/outputs for a grouped function block is
            // reached, which stops grouping.
            bool groupInOutIsSelected = ((ConfigurationFunctionsProvider)_configurationFunctionsProvider).IsMaxInputOutputNumberCountForFbGroupReached(PageNumber);

            bool containsSiteAnGroupableBlock = ((ConfigurationFunctionsProvider)_configurationFunctionsProvider).ContainsSiteAnGroupableBlock(PageNumber);

            if (containsSiteNotGroupableMarkedItems == true)
            {
                MessageBox.Show(ResourceHelper.cl0AppGenLeCouldNotGroupeItemsContainsNotGroupableItems.SafeFormat(containsSiteNotGroupableMarkedItemsResult),
                                                                             ResourceHelper.cl0AppGenLeGroupedFunctionCouldNotCreateGroupedFunctionBlockMessageTitle);
            }
            else if(groupInOutIsSelected == true)
            {
                MessageBox.Show(ResourceHelper.cl0AppGenLeGroupedFunctionCouldNotCreateGroupedFunctionBlockReachedInOutLimit,
                                                             ResourceHelper.cl0AppGenLeGroupedFunctionCouldNotCreateGroupedFunctionBlockMessageTitle);
            }
            else if (containsSiteAnGroupableBlock == false)
            {
                MessageBox.Show(ResourceHelper.cl0AppGenLeCouldNotGroupeItemsContainsNoFunctionBlockIsSelected,
                                                             ResourceHelper.cl0AppGenLeGroupedFunctionCouldNotCreateGroupedFunctionBlockMessageTitle);
            }
            else
            {
                // If the custom function block list provider is not registered there is no icon
                // list for the dialog, so nothing happens and no message is shown.
                if (customFunctionBlockProvider != null)
                {
                    // The using block disposes the dialog only after the retry loop ends, so the
                    // same dialog instance is shown again on each retry.
                    using (GroupedFunctionBlockSettings groupedFunctionBlockSettings = new GroupedFunctionBlockSettings(customFunctionBlockProvider.CustomFunctionBlockIconList, CustomFbRenameMode.Save))
                    {
                        // The dialog starts on the default icon with icon browsing disabled;
                        // whatever ImageIndex it holds when confirmed is passed to GroupItems.
                        groupedFunctionBlockSettings.ImageIndex = EditorAreaSettings.DefaultItemIndex;
                        groupedFunctionBlockSettings.EnableBrowseIconButton = false;

                        bool retryGroup = false;
                        // Loops only when the chosen name already belongs to a grouped or custom
                        // block and the user answers Retry. The loop ends on Cancel in the dialog,
                        // an empty name, Cancel in the warning box, or a call to GroupItems.
                        do
                        {
                            retryGroup = false;
                            if (groupedFunctionBlockSettings.ShowDialog() == DialogResult.OK)
                            {
                                // Group item
                                if (!string.IsNullOrEmpty(groupedFunctionBlockSettings.FunctionBlockName))
                                {
                                    // The name is checked against both grouped and custom function
                                    // blocks, so a new group cannot reuse the name of either kind.
                                    if (_configuredFbList.GfbOrCfbWithNameExisting(groupedFunctionBlockSettings.FunctionBlockName))
                                    {
                                        if (MessageBox.Show(ResourceHelper.cl0AppGenLeGroupedFunctionCouldNotSaveAsGroupedBlockNameExisting,
                                                            ResourceHelper.cl0AppGenLeGroupedFunctionCouldNotSaveAsGroupedBlockNameExistingTitle, MessageBoxButtons.RetryCancel, MessageBoxIcon.Warning) == DialogResult.Retry)
                                        {
                                            retryGroup = true;
                                        }
                                    }
                                    else
                                    {
                                        // GroupItems runs only after all page checks have passed
                                        // and the name is confirmed unused.
                                        _configurationFunctionsProvider.GroupItems(groupedFunctionBlockSettings.FunctionBlockName, groupedFunctionBlockSettings.ImageIndex);
                                    }
                                }
                            }
                        } while (retryGroup == true);
                    }
                }
            }
        }


        /// <summary>
        /// Renames whatever the last right click hit; the interfaces the hit item implements decide
        /// which rename routine runs.
        /// </summary>
        void ToolStripMenuItemRenameItems_Click(object sender, EventArgs e)
        {
            try
            {
                // The hit test uses the point stored at the last right click, not the current
                // mouse position, so the item under the click that opened the menu is renamed even
                // if the mouse has moved since.
                IDrawable renamableItem = GetDrawableItem(_ptLastRightMouseClick.Value);

                // Check point is in one the items
                var inOutItem = renamableItem as IConfiguredFunctionBlockGroupInOut;
                var jumpAddress = renamableItem as IFloatingJumpAddress;
                var fbGroup = renamableItem as IFunctionBlockGroup;
                var configuredBit = renamableItem as IConfiguredImageBit;

                // The branches are ordered, so an item that implements more than one of these
                // interfaces is renamed by the first matching branch. A null hit, or an item of
                // none of these types, falls through and nothing happens.
                if (inOutItem != null)
                {
                    RenameCustomFunctionBlockInputOutput(inOutItem);
                }
                else if (jumpAddress != null)
                {
                    RenameJumpAddress(jumpAddress);
                }
                else if (fbGroup != null)
                {
                    RenameFunctionBlockGroup(fbGroup);
                }
                else if (configuredBit != null)
                {
                    RenameConfiguredPiBit(configuredBit);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the hit test or from a rename routine is caught here and
                // shown in an error box with its message, so a failed rename does not end the
                // editor.
                const string ErrorMessage = "Renaming failed.\nError:\n{0}";
                var msg = string.Format(ErrorMessage, ex.Message);

                MBox.Error(this, msg, ex);
            }
        }




        /// <summary>
        /// Only sets a flag. The change is handled later by whatever code reads _shouldReloadLines,
        /// not inside this event.
        /// </summary>
        void _connectionLineList_ConfiguredConnectionLineListChanged()
        {
            _shouldReloadLines = true;
        }


        /// <summary>
        /// Elapsed of a System.Timers.Timer can arrive on a thread-pool thread, so all the work,
        /// including stopping the timer, is passed to IUiSyncronizer through Send. The tooltip
        /// controls are then used from the synchronizer's context rather than from the timer
        /// thread.
        /// </summary>
        private void _toolTipTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            _workItem.Services.Get<IUiSyncronizer>().Send(() =>
                                                                          {
                                                                              // Stopping first means one tooltip per timer start.
                                                                              // If _ultraToolTipInfoClass has been cleared before
                                                                              // the tick, the timer is stopped and nothing is
                                                                              // shown.
                                                                              _toolTipTimer.Stop();

                                                                              if (_ultraToolTipInfoClass != null)
                                                                              {
                                                                                  // Connection-point tooltips go to the separate
                                                                                  // _ultraToolTipInOut control and item tooltips to
                                                                                  // _ultraToolTip. Both are shown at the stored
                                                                                  // TooltipPoint relative to this panel.
                                                                                  if (_ultraToolTipInfoClass.IsConnectionPointToolTip == false)
                                                                                  {
                                                                                      _ultraToolTip.SetUltraToolTip(this, _ultraToolTipInfoClass.TooltipInfo);
                                                                                      _ultraToolTip.ShowToolTip(this, _ultraToolTipInfoClass.TooltipPoint);
                                                                                  }
                                                                                  else
                                                                                  {
                                                                                      _ultraToolTipInOut.SetUltraToolTip(this, _ultraToolTipInfoClass.TooltipInfo);
                                                                                      _ultraToolTipInOut.ShowToolTip(this, _ultraToolTipInfoClass.TooltipPoint);
                                                                                  }
                                                                              }
                                                                          });
        }
        
        /// <summary>
        /// Protects this page's workspace with the role tied to the clicked menu item. The role id
        /// is read from the item's Tag as a nullable int, so a Tag that is not an int reaches
        /// GetRoleFromId as null.
        /// </summary>
        private void AccessLevelCheckedChanged(object sender, EventArgs e)
        {
            IAccessManagementProvider accessManagementProvider = _workItem.Services.Get<IAccessManagementProvider>();

            var radioButton = sender as ToolStripMenuItem;
            if(accessManagementProvider != null && radioButton != null)
            {
                accessManagementProvider.ProtectPage(accessManagementProvider.GetRoleFromId(radioButton.Tag as int?), WorkspaceName);
            }
        }

        /// <summary>
        /// Removes protection from this page's workspace; does nothing if the access management
        /// service is not registered.
        /// </summary>
        private void RemoveProtectionFromPage(object sender, EventArgs e)
        {
            IAccessManagementProvider accessManagementProvider = _workItem.Services.Get<IAccessManagementProvider>();
            if(accessManagementProvider != null)
            {
                accessManagementProvider.RemoveProtection(WorkspaceName);
            }
        }

        #region Events
        /// <summary>
        /// Event through which the page signals that it should be redrawn.
        /// </summary>
        public event OnRedrawPageHandler OnRedrawPage;
        #endregion

        #region Online ToolStripMenuItem
        /// <summary>
        /// Removes a force from the last clicked online image bit. The request is sent only when a
        /// bit has been clicked and the device is in STATE_MONITORING_FORCE; in any other case the
        /// click is ignored without a message.
        /// </summary>
        private void _toolStripMenuItemNotForced_Click(object sender, EventArgs e)
        {
            if (_lastClickImageBitOnline == null)
            {
                return;
            }

            if (_onlineMonitorProvider.DeviceOperationState != DeviceOnlineStates.OperationMode.STATE_MONITORING_FORCE)
            {
                return;
            }

            // The local bit is updated only when ForceInputsOutputs reports success, so its shown
            // force state matches what the device accepted. ForceMode receives the device state,
            // which the guard above has already limited to STATE_MONITORING_FORCE.
            if (_configuredImageBitProvider.ForceInputsOutputs(_lastClickImageBitOnline.ImageBit.SourceType, _lastClickImageBitOnline.ImageBit.Offset, ForceModeStates.ForceState.NotForced))
            {
                _lastClickImageBitOnline.ImageBit.ForceMode = _onlineMonitorProvider.DeviceOperationState;
                _lastClickImageBitOnline.ImageBit.ForceState = ForceModeStates.ForceState.NotForced;
            }
        }

        /// <summary>
        /// Uses the same guards and the same success-only update as the not-forced handler, but
        /// requests ForcedLow.
        /// </summary>
        private void _toolStripMenuItemForcedLow_Click(object sender, EventArgs e)
        {
            if (_lastClickImageBitOnline == null)
            {
                return;
            }

            if (_onlineMonitorProvider.DeviceOperationState != DeviceOnlineStates.OperationMode.STATE_MONITORING_FORCE)
            {
                return;
            }

            if (_configuredImageBitProvider.ForceInputsOutputs(_lastClickImageBitOnline.ImageBit.SourceType, _lastClickImageBitOnline.ImageBit.Offset, ForceModeStates.ForceState.ForcedLow))
            {
                _lastClickImageBitOnline.ImageBit.ForceMode = _onlineMonitorProvider.DeviceOperationState;
                _lastClickImageBitOnline.ImageBit.ForceState = ForceModeStates.ForceState.ForcedLow;
            }
        }

        /// <summary>
        /// ForcedHigh counterpart; the three force handlers differ only in the ForceState they
        /// request and store.
        /// </summary>
        private void _toolStripMenuItemForcedHigh_Click(object sender, EventArgs e)
        {
            if (_lastClickImageBitOnline == null)
            {
                return;
            }

            if (_onlineMonitorProvider.DeviceOperationState != DeviceOnlineStates.OperationMode.STATE_MONITORING_FORCE)
            {
                return;
            }

            if (_configuredImageBitProvider.ForceInputsOutputs(_lastClickImageBitOnline.ImageBit.SourceType, _lastClickImageBitOnline.ImageBit.Offset, ForceModeStates.ForceState.ForcedHigh))
            {
                _lastClickImageBitOnline.ImageBit.ForceMode = _onlineMonitorProvider.DeviceOperationState;
                _lastClickImageBitOnline.ImageBit.ForceState = ForceModeStates.ForceState.ForcedHigh;
            }
        }
        #endregion
        #endregion

        #region ConnectionPoints
        /// <summary>
        /// All possible connection points without group function block connections
        /// </summary>
        private IList<IConnectionPoint> GetAllPossibleConnectionPoints()
        {
            // Builds a new list on every call from the connectable items on this page. It takes
            // function blocks, process-image bits and floating jump addresses, then the inputs and
            // outputs of the grouped block found for _workspaceName. Rough papers and connection
            // lines are not scanned. Items that do not implement IConnectable add nothing, and the
            // result is an empty list, not null, when nothing qualifies.
            IList<IConnectionPoint> connectionPointList = new List<IConnectionPoint>();

            // Function block list
            for (int i = 0; i < _configuredFbList.FunctionBlockList.Count; i++)
            {
                IDrawCommon drawCommon = _configuredFbList.FunctionBlockList[i];
                IConnectable connectable = _configuredFbList.FunctionBlockList[i] as IConnectable;

                if (drawCommon.PageNumber == _pageNumber && connectable != null)
                {
                    foreach (IConnectionPoint cp in connectable.GetConnectionPointList())
                    {
                        connectionPointList.Add(cp);
                    }
                }
            }

            // Image list
            for (int i = 0; i < _configuredImageBitProvider.ProcessImageBitList.Count; i++)
            {
                IDrawCommon drawCommon = _configuredImageBitProvider.ProcessImageBitList[i];
                IConnectable connectable = _configuredImageBitProvider.ProcessImageBitList[i] as IConnectable;

                if (drawCommon.PageNumber == _pageNumber && connectable != null)
                {
                    foreach (IConnectionPoint cp in connectable.GetConnectionPointList())
                    {
                        connectionPointList.Add(cp);
                    }
                }
            }

            // Jump address list
            for (int i = 0; i < _configuredFloatingJumpAddressProvider.FloatingJumpAddressList.Count; i++)
            {
                IDrawCommon drawCommon = _configuredFloatingJumpAddressProvider.FloatingJumpAddressList[i];
                IConnectable connectable = _configuredFloatingJumpAddressProvider.FloatingJumpAddressList[i] as IConnectable;
                if (drawCommon.PageNumber == _pageNumber && connectable != null)
                {
                    foreach (IConnectionPoint cp in connectable.GetConnectionPointList())
                    {
                        connectionPointList.Add(cp);
                    }
                }
            }

            // Group function block inputs/outputs
            IFunctionBlockGroup fbGroup = _configuredFbList.GetGroupedFunctionBlock(_workspaceName);

            // A null group skips the group inputs/outputs. Otherwise they are filtered by page and
            // IConnectable like the other items.
            if (fbGroup != null)
            {
                for (int i = 0; i < fbGroup.InOutManager.InputList.Count; i++)
                {
                    IDrawCommon drawCommon = fbGroup.InOutManager.InputList[i];
                    IConnectable connectable = fbGroup.InOutManager.InputList[i] as IConnectable;

                    if (drawCommon.PageNumber == _pageNumber && connectable != null)
                    {
                        foreach (IConnectionPoint cp in connectable.GetConnectionPointList())
                        {
                            connectionPointList.Add(cp);
                        }
                    }
                }

                for (int i = 0; i < fbGroup.InOutManager.OutputList.Count; i++)
                {
                    IDrawCommon drawCommon = fbGroup.InOutManager.OutputList[i];
                    IConnectable connectable = fbGroup.InOutManager.OutputList[i] as IConnectable;

                    if (drawCommon.PageNumber == _pageNumber && connectable != null)
                    {
                        foreach (IConnectionPoint cp in connectable.GetConnectionPointList())
                        {
                            connectionPointList.Add(cp);
                        }
                    }
                }
            }

            return connectionPointList;
        }
        #endregion

        #region DeleteSelectedItems
        /// <summary>
        ///  Delete selected item
        /// </summary>
        private void DeleteSelectedItems()
        {
            // Asks for confirmation and names the page in the question: the page number is mapped
            // to its workspace, and the workspace to its display name. Answering No leaves the
            // selection as it is.
            if (MessageBox.Show(_parentControl, ResourceHelper.cl0AppGenLeEditorAreaDoYouWantToDeleteItemsOnPage.
                SafeFormat(_pageManager.GetPageNameFromWorkspace(_pageManager.GetWorkspaceFromPageNumber(_pageNumber))),
                ResourceHelper.cl0AppGenLeEditorDialogTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            // The selected items on this page are first gathered from all lists and then passed to
            // DeleteItems in one call. The provider lists are only read in these loops, so none of
            // them changes while it is being indexed. If nothing is selected, an empty list is
            // still passed.
            IList<IDrawCommon> deleteList = new List<IDrawCommon>();

            for (int i = 0; i < _configuredFbList.FunctionBlockList.Count; i++)
            {
                if (_configuredFbList.FunctionBlockList[i].PageNumber == _pageNumber)
                {
                    if (_configuredFbList.FunctionBlockList[i].Selected)
                    {
                        deleteList.Add(_configuredFbList.FunctionBlockList[i]);
                    }
                }
            }


            for (int i = 0; i < _configuredImageBitProvider.ProcessImageBitList.Count; i++)
            {
                if (_configuredImageBitProvider.ProcessImageBitList[i].PageNumber == _pageNumber)
                {
                    if (_configuredImageBitProvider.ProcessImageBitList[i].Selected)
                    {
                        deleteList.Add(_configuredImageBitProvider.ProcessImageBitList[i]);
                    }
                }
            }

            for (int i = 0; i < _configuredFloatingJumpAddressProvider.FloatingJumpAddressList.Count; i++)
            {
                if (_configuredFloatingJumpAddressProvider.FloatingJumpAddressList[i].PageNumber == _pageNumber)
                {
                    if (_configuredFloatingJumpAddressProvider.FloatingJumpAddressList[i].Selected)
                    {
                        deleteList.Add(_configuredFloatingJumpAddressProvider.FloatingJumpAddressList[i]);
                    }
                }
            }

            for (int i = 0; i < _connectionLineList.ConnectionLineList.Count; i++)
            {
                // Connection lines expose their page through the _pageNumber field and their
                // selection through IsSelected(), not through the PageNumber and Selected members
                // the other items use.
                if (_connectionLineList.ConnectionLineList[i]._pageNumber == _pageNumber)
                {
                    if (_connectionLineList.ConnectionLineList[i].IsSelected())
                    {
                        deleteList.Add(_connectionLineList.ConnectionLineList[i]);
                    }
                }
            }

            for (int i = 0; i < _roughPaperProvider.RoughPaperList.Count; i++)
            {
                if (_roughPaperProvider.RoughPaperList[i].PageNumber == _pageNumber)
                {
                    if (_roughPaperProvider.RoughPaperList[i].Selected)
                    {
                        deleteList.Add(_roughPaperProvider.RoughPaperList[i]);
                    }
                }
            }

            // Group function block inputs/outputs
            IFunctionBlockGroup fbGroup = _configuredFbList.GetGroupedFunctionBlock(_workspaceName);

            // Group inputs and outputs are taken as plain IDrawCommon with no IConnectable test,
            // so every selected one on this page is deleted.
            if (fbGroup != null)
            {
                for (int i = 0; i < fbGroup.InOutManager.InputList.Count; i++)
                {
                    IDrawCommon drawCommon = fbGroup.InOutManager.InputList[i];

                    if (drawCommon.PageNumber == _pageNumber)
                    {
                        if (drawCommon.Selected)
                        {
                            deleteList.Add(drawCommon);
                        }
                    }
                }

                for (int i = 0; i < fbGroup.InOutManager.OutputList.Count; i++)
                {
                    IDrawCommon drawCommon = fbGroup.InOutManager.OutputList[i];

                    if (drawCommon.PageNumber == _pageNumber)
                    {
                        if (drawCommon.Selected)
                        {
                            deleteList.Add(drawCommon);
                        }
                    }
                }
            }

            _configurationFunctionsProvider.DeleteItems(deleteList);
        }
        #endregion

        #region ProcessMarkSelectedItemsFromClick
        /// <summary>
        /// Selects a corresponding item from left click
        /// </summary>
        private void ProcessMarkSelectedItemsFromClick(Point Location, Boolean AdditionalSelect)
        {
            // processSelectedItem becomes false once a rough paper is hit. From then on every
            // later item, rough paper or not, gets SelectState false and is deselected, so a hit
            // on a rough paper selects only that paper. Example: with three rough papers and a
            // click on the second, the first is tested normally and the second is selected or
            // toggled. The third paper and all function blocks, lines, bits, jump addresses and
            // group inputs/outputs are then cleared, even with AdditionalSelect.
            bool processSelectedItem = true;

            for (int i = 0; i < _roughPaperProvider.RoughPaperList.Count; i++)
            {
                IDrawCommon drawCommon = _roughPaperProvider.RoughPaperList[i];
                IConnectable connectable = _roughPaperProvider.RoughPaperList[i] as IConnectable;
                // Only rough papers are filtered by page here. The other lists rely on the helper,
                // which treats items on other pages as misses.
                if (PageNumber == drawCommon.PageNumber)
                {
                    if (ProcessMarkSelectedCommonItemFromClick(Location, drawCommon, connectable, AdditionalSelect, processSelectedItem))
                    {
                        processSelectedItem = false;
                    }
                }
            }

            for (int i = 0; i < _configuredFbList.FunctionBlockList.Count; i++)
            {
                IDrawCommon drawCommon = _configuredFbList.FunctionBlockList[i];
                IConnectable connectable = _configuredFbList.FunctionBlockList[i] as IConnectable;
                // The return value is ignored for these lists, so overlapping items hit by the
                // same click are all selected; only the rough paper loop stops after its first
                // hit.
                ProcessMarkSelectedCommonItemFromClick(Location, drawCommon, connectable, AdditionalSelect, processSelectedItem);
            }

            for (int i = 0; i < ConnectionLineList.ConnectionLineList.Count; i++)
            {
                IDrawCommon drawCommon = ConnectionLineList.ConnectionLineList[i];
                IConnectable connectable = ConnectionLineList.ConnectionLineList[i] as IConnectable;
                ProcessMarkSelectedCommonItemFromClick(Location, drawCommon, connectable, AdditionalSelect, processSelectedItem);
            }

            for (int i = 0; i < _configuredImageBitProvider.ProcessImageBitList.Count; i++)
            {
                IDrawCommon drawCommon = _configuredImageBitProvider.ProcessImageBitList[i];
                IConnectable connectable = _configuredImageBitProvider.ProcessImageBitList[i] as IConnectable;
                ProcessMarkSelectedCommonItemFromClick(Location, drawCommon, connectable, AdditionalSelect, processSelectedItem);
            }

            for (int i = 0; i < _configuredFloatingJumpAddressProvider.FloatingJumpAddressList.Count; i++)
            {
                IDrawCommon drawCommon = _configuredFloatingJumpAddressProvider.FloatingJumpAddressList[i];
                IConnectable connectable = _configuredFloatingJumpAddressProvider.FloatingJumpAddressList[i] as IConnectable;
                ProcessMarkSelectedCommonItemFromClick(Location, drawCommon, connectable, AdditionalSelect, processSelectedItem);
            }

            // Group function block inputs/outputs
            IFunctionBlockGroup fbGroup = _configuredFbList.GetGroupedFunctionBlock(_workspaceName);

            if (fbGroup != null)
            {
                for (int i = 0; i < fbGroup.InOutManager.InputList.Count; i++)
                {
                    IDrawCommon drawCommon = fbGroup.InOutManager.InputList[i];
                    IConnectable connectable = fbGroup.InOutManager.InputList[i] as IConnectable;
                    ProcessMarkSelectedCommonItemFromClick(Location, drawCommon, connectable, AdditionalSelect, processSelectedItem);
                }

                for (int i = 0; i < fbGroup.InOutManager.OutputList.Count; i++)
                {
                    IDrawCommon drawCommon = fbGroup.InOutManager.OutputList[i];
                    IConnectable connectable = fbGroup.InOutManager.OutputList[i] as IConnectable;
                    ProcessMarkSelectedCommonItemFromClick(Location, drawCommon, connectable, AdditionalSelect, processSelectedItem);
                }
            }

            // Repaints the panel and its child controls so the new selection is drawn.
            Invalidate(true);
        }

        /// <summary>
        /// Only rough papers are tested, in list order. The first one whose resize area contains
        /// the location is returned, or null if none does.
        /// </summary>
        private ISizable IsPointInResizeArea(Point location)
        {
            for (int i = 0; i < _roughPaperProvider.RoughPaperList.Count; i++)
            {
                ISizable sizebleItem = _roughPaperProvider.RoughPaperList[i] as ISizable;

                if (sizebleItem.IsPointInResizeArea(location))
                {
                    return sizebleItem;
                }
            }

            return null;
        }

        /// <summary>
        /// Applies one click to one item and returns true only when the item is on this page and
        /// its body, not one of its connection points, was hit. SelectState false means an earlier
        /// item already took the click, so this item is just deselected. With AdditionalSelect a
        /// hit toggles the item and a miss leaves it unchanged; without it a hit selects and a miss
        /// deselects.
        /// </summary>
        private bool ProcessMarkSelectedCommonItemFromClick(Point Location, IDrawCommon drawCommon, IConnectable connectable, bool AdditionalSelect, bool SelectState)
        {
            if (SelectState == false)
            {
                drawCommon.Selected = false;
                return false;
            }

            bool isHitOnConnectionPoint = false;

            if (drawCommon == null)
            {
                return false;
            }

            if (connectable != null)
            {
                // A hit on a connection point counts as a miss for selection, so clicking a pin
                // does not select its item; without AdditionalSelect the item is deselected and
                // false is returned. Items without IConnectable never report a connection-point
                // hit.
                isHitOnConnectionPoint = connectable.IsHitOnConnectionPoint(Location);
            }

            if (drawCommon.PageNumber == _pageNumber)
            {
                if (drawCommon.HitTest(Location) && !isHitOnConnectionPoint)
                {
                    if (!AdditionalSelect)
                    {
                        drawCommon.Selected = true;
                    }
                    else
                    {
                        drawCommon.Selected = !drawCommon.Selected;
                    }

                    return true;
                }

                if (!AdditionalSelect)
                {
                    drawCommon.Selected = false;
                }
            }
            else
            {
                // Items on other pages are handled as misses: a plain click deselects them and an
                // additional click leaves them unchanged.
                if (!AdditionalSelect)
                {
                    drawCommon.Selected = false;
                }
            }

            return false;
        }
        #endregion
    }
}
