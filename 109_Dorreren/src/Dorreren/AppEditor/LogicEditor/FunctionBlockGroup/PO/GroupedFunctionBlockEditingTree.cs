/*
 * Shows the inputs and outputs of the grouped function block behind the active editor page as two
 * explorer-bar lists and lets the user rename them. Rebuilds happen through BuildUpPage, which
 * runs when the page manager reports a new active page and when the global tree-update event
 * arrives. Each list item carries its in/out bit in Tag, so the rename, drag and recolour handlers
 * can all get back to the model from the item alone. A rename writes the new name into the tree's
 * bit, the configured bit and the block's point comment, and the point comment is what the next
 * rebuild reads back as the label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Infragistics.Win;
using Infragistics.Win.UltraWinExplorerBar;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Norvatec.Nessy.Misc.UIControls;
using Norvatec.Nessy.Misc.Utils;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;

namespace Dorreren.AppEditor.LogicEditor.FunctionBlockGroup.PO
{
    [SmartPart]
    public partial class GroupedFunctionBlockEditingTree : UserControl
    {
        /// <summary>
        /// Source of the services this control fetches on demand: the function block list provider,
        /// the factory and the UI synchronizer. Dispose also uses its event topics.
        /// </summary>
        private LogicEditorWorkItem _workItem;
        private IPageManager _pageManager;
        /// <summary>
        /// Holds a cursor only while DoDragDrop runs, because the using block in StartItemDragging
        /// disposes it when the drag ends.
        /// </summary>
        private CustomCursor _dragCopyCursor;
        /// <summary>
        /// The groups from the last rebuild, which RefreshInputOutputTreeCore recolours. Both stay
        /// null until the first rebuild, and the refresh does nothing while they are null.
        /// </summary>
        private UltraExplorerBarGroup _inputGroup;
        private UltraExplorerBarGroup _outputGroup;
        /// <summary>
        /// Key of the block shown. BuildUpPage sets it to the group GUID, and
        /// RenameGroupedInputOutput passes it to GetGroupedFunctionBlock.
        /// </summary>
        private String _workspace;
        private GroupedFunctionBlockSummary _fbSummaryPanel;

        #region Constructor Stuff

        public GroupedFunctionBlockEditingTree([ServiceDependency] LogicEditorWorkItem workItem,
            [ServiceDependency] IPageManager pageManager)
        {
            // Subscribes before InitializeComponent, and Dispose removes the handler again so the
            // page manager no longer holds on to this control.
            _workItem = workItem;
            _pageManager = pageManager;
            _pageManager.ActivePageChanged += _pageManager_ActivePageChanged;

            InitializeComponent();
            Dock = DockStyle.Fill;

            // Panel for properties of functionblockgroup
            _fbSummaryPanel = new GroupedFunctionBlockSummary();
            
            // Puts the summary panel right below the outputs bar. With the designer values, Y =
            // 330 + 224 = 554.
            _fbSummaryPanel.Location = new System.Drawing.Point(0, _ultraExplorerBarOutputs.Location.Y + _ultraExplorerBarOutputs.Height);
            _fbSummaryPanel.WorkItem = _workItem;
            Controls.Add(_fbSummaryPanel);

        }

        /// <summary>
        /// Every change of the active page repaints the whole control from the new page's data.
        /// </summary>
        void _pageManager_ActivePageChanged()
        {
            BuildUpPage();
        }
        #endregion

        #region Create and Refresh input/output tree

        /// <summary>
        /// Stretches the child controls to the control's width, because the designer gives them
        /// fixed sizes.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);

            // Resize control explorer bar
            _ultraLabelInfoText.Width = (Width - (2 * _ultraLabelInfoText.Left));
            // The explorer bars get the full width. The info label, set just above, keeps the same
            // gap on both sides: with Width 294 and Left 12 it becomes 294 - 24 = 270.
            _ultraExplorerBarInputs.Width = Width;
            _ultraExplorerBarOutputs.Width = Width;
            // Guards against layout that runs before the constructor has created the summary
            // panel.
            if (_fbSummaryPanel != null)
            {
                _fbSummaryPanel.Width = Width;
            }
        }

        /// <summary>
        /// Clears both lists and fills them again from the block's possible inputs and outputs. It
        /// does nothing when the block is not a group.
        /// </summary>
        private void BuildUpInputOutputTreeCore(IFunctionBlock fb)
        {
            IFunctionBlockGroup groupedFb = fb as IFunctionBlockGroup;
            if (groupedFb == null) return;
            
            #region Inputs

            _ultraExplorerBarInputs.Groups.Clear();
            _ultraExplorerBarInputs.GroupSettings.AllowEdit = DefaultableBoolean.False;
            _ultraExplorerBarInputs.GroupSettings.AllowDrag = DefaultableBoolean.False;
            // The group uses the resource title as its key as well as its text.
            UltraExplorerBarGroup inputGroup = new UltraExplorerBarGroup(
                ResourceHelper.cl0AppGenLeGroupedFunctionBlockInputTreeTitle);
            inputGroup.Text = ResourceHelper.cl0AppGenLeGroupedFunctionBlockInputTreeTitle;
            inputGroup.Settings.AllowDrag = DefaultableBoolean.False;
            inputGroup.Settings.AllowItemDrop = DefaultableBoolean.False;
            inputGroup.Settings.AppearancesSmall.HeaderAppearance.BackColor = Color.Silver;
            inputGroup.Settings.AppearancesLarge.HeaderAppearance.BackColor = Color.Transparent;
            _ultraExplorerBarInputs.Groups.Add(inputGroup);
            _inputGroup = inputGroup;

            IList<IFunctionBlockGroupInOut> inputList = groupedFb.PossibleInputList;

            // Input i in PossibleInputList is paired with input point i of the block, so both
            // sequences must be in the same order.
            for (int i = 0; i < inputList.Count; i++)
            {
                IInOutParamter iop = fb.GetInputPoint(i) as IInOutParamter;
                IFunctionBlockGroupInOut inputBit = inputList[i];

                
                // Set name
                String inputName = inputBit.TagName;
                // A non-empty user comment on the point overrides the stored tag name. Example:
                // TagName "In1" with comment "Start" gives the label "Start", which is also
                // written back into TagName and Tooltip.
                if ((iop != null) && (! String.IsNullOrEmpty(iop.UserComment)))
                {
                    inputName = iop.UserComment;
                }
                inputBit.Tooltip = inputName;
                inputBit.TagName = inputName;


                // Item for Summary View
                UltraExplorerBarItem inputItem = new UltraExplorerBarItem(inputName);
                inputItem.Text = inputName;
                inputItem.Settings.AllowEdit = DefaultableBoolean.True;
                inputItem.Settings.AppearancesSmall.Appearance.FontData.Bold = DefaultableBoolean.True;
                inputItem.Settings.AppearancesLarge.Appearance.FontData.Bold = DefaultableBoolean.True;
                inputItem.Settings.AppearancesSmall.Appearance.Image = inputBit.Image;
                inputItem.Settings.AppearancesLarge.Appearance.Image = inputBit.Image;
                inputItem.Settings.AppearancesSmall.Appearance.FontData.Bold = DefaultableBoolean.False;
                inputItem.ToolTipText = inputName;
                // RefreshInputOutputTreeCore, StartItemDragging and ItemExitedEditMode all read
                // the bit back from this Tag.
                inputItem.Tag = inputBit;
                inputGroup.Items.Add(inputItem);
            }
            #endregion

            #region Output

            _ultraExplorerBarOutputs.Groups.Clear();
            _ultraExplorerBarOutputs.GroupSettings.AllowEdit = DefaultableBoolean.False;
            _ultraExplorerBarOutputs.GroupSettings.AllowDrag = DefaultableBoolean.False;
            UltraExplorerBarGroup outputGroup = new UltraExplorerBarGroup(
                ResourceHelper.cl0AppGenLeGroupedFunctionBlockOutputTreeTitle);
            outputGroup.Text = ResourceHelper.cl0AppGenLeGroupedFunctionBlockOutputTreeTitle;
            outputGroup.Settings.AllowDrag = DefaultableBoolean.False;
            outputGroup.Settings.AllowItemDrop = DefaultableBoolean.False;
            outputGroup.Settings.AppearancesSmall.HeaderAppearance.BackColor = Color.Silver;
            outputGroup.Settings.AppearancesLarge.HeaderAppearance.BackColor = Color.Transparent;
            _ultraExplorerBarOutputs.Groups.Add(outputGroup);
            _outputGroup = outputGroup;

            IList<IFunctionBlockGroupInOut> outputList = groupedFb.PossibleOutputList;

            // Same pairing as the inputs: list index i matches output point i.
            for (int i = 0; i < outputList.Count; i++)
            {
                var iop = fb.GetOutputPoint(i) as IInOutParamter;
                IFunctionBlockGroupInOut outputBit = outputList[i];
                
                // Set name
                String outputName = outputBit.TagName;
                if ((iop != null) && (!String.IsNullOrEmpty(iop.UserComment)))
                {
                    outputName = iop.UserComment;
                }
                // Writes the name chosen above back into the bit, so the bit and the label start
                // out the same.
                outputBit.TagName = outputName;
                outputBit.Tooltip = outputName;

                // Item for Summary View
                UltraExplorerBarItem outputItem = new UltraExplorerBarItem(outputName);
                outputItem.Text = outputName;
                outputItem.Settings.AllowEdit = DefaultableBoolean.True;
                outputItem.Settings.AppearancesSmall.Appearance.FontData.Bold = DefaultableBoolean.True;
                outputItem.Settings.AppearancesLarge.Appearance.FontData.Bold = DefaultableBoolean.True;
                outputItem.Settings.AppearancesSmall.Appearance.Image = outputBit.Image;
                outputItem.Settings.AppearancesLarge.Appearance.Image = outputBit.Image;
                outputItem.Settings.AppearancesSmall.Appearance.FontData.Bold = DefaultableBoolean.False;
                outputItem.ToolTipText = outputName;
                outputItem.Tag = outputBit;
                outputGroup.Items.Add(outputItem);
            }
            #endregion
        }

        /// <summary>
        /// Recolours the existing items without rebuilding them. An item counts as used when the
        /// group's InOutManager finds a bit for its Classification and Offset, and it turns black
        /// when none is found. Items whose Tag is not an in/out bit keep their colour.
        /// </summary>
        private void RefreshInputOutputTreeCore(IFunctionBlockGroup groupedFb)
        {
            // Returns early when no block has been built, because there is nothing to recolour.
            if (groupedFb == null || _inputGroup == null || _outputGroup == null) return;
            #region Input

            foreach (UltraExplorerBarItem inputItem in _inputGroup.Items)
            {
                var inputFromTree = inputItem.Tag as IFunctionBlockGroupInOut;
                if (inputFromTree != null)
                {
                    if (groupedFb.InOutManager.GetInputOutputBit(inputFromTree.Classification, inputFromTree.Offset) != null)
                    {
                        inputItem.Settings.AppearancesSmall.Appearance.ForeColor = EditorAreaSettings.InputUsedTreeColor;
                    }
                    else
                    {
                        inputItem.Settings.AppearancesSmall.Appearance.ForeColor = Color.Black;
                    }
                }
            }
            #endregion

            #region Output

            foreach (UltraExplorerBarItem outputItem in _outputGroup.Items)
            {
                var outputFromTree = outputItem.Tag as IFunctionBlockGroupInOut;
                if (outputFromTree != null)
                {
                    if (groupedFb.InOutManager.GetInputOutputBit(outputFromTree.Classification, outputFromTree.Offset) != null)
                    {
                        // Outputs use the same colour as inputs to show that they are used.
                        outputItem.Settings.AppearancesSmall.Appearance.ForeColor = EditorAreaSettings.InputUsedTreeColor;
                    }
                    else
                    {
                        outputItem.Settings.AppearancesSmall.Appearance.ForeColor = Color.Black;
                    }
                }
            }
            #endregion
        }

        #endregion

        /// <summary>
        /// Reads the active page's workspace and mode, then sets the labels, the lists and the
        /// summary panel to match. When the provider, the editor view or its page parameter is
        /// missing, it returns before changing anything.
        /// </summary>
        private void BuildUpPage()
        {
            // Cleared first so that the workspace key is set again only after a block has been
            // found below.
            _workspace = "";
            var gfblProvider = _workItem.Services.Get<IConfiguredFunctionBlockListProvider>();
            // Named pageManager, but it holds the editor view of the active page's workspace.
            var pageManager = _pageManager.GetEditorAreaView(
                _pageManager.GetWorkspaceFromPageNumber(_pageManager.ActivePageNumber));
            var pageParameter = pageManager as IEditorPageParameter;
            if ((gfblProvider == null) || (pageManager == null) || (pageParameter == null))
            {
                return;
            }
            String workSpaceCurrent = pageParameter.WorkspaceName;
            IFunctionBlockGroup groupedFb = null;
            // Modes other than ReadWrite and ReadOnly leave the labels and list visibility as they
            // were.
            if (pageParameter.PageMode == LogicEditorPageType.ReadWrite)
            {

                _ultraLabelHeadLine.Text = Dorreren.AppEditor.LogicEditor.LogicEditor.Resources.ResourceHelper.cl0AppGenLeGroupedFunctionBlockEditModeInfoTextHeadline;
                _ultraLabelInfoText.Text = Dorreren.AppEditor.LogicEditor.LogicEditor.Resources.ResourceHelper.cl0AppGenLeGroupedFunctionBlockEditModeInfoText;
                _ultraExplorerBarInputs.Visible = true;
                _ultraExplorerBarOutputs.Visible = true;

                // Check for changes in logic
                groupedFb = gfblProvider.GetGroupedFunctionBlock(workSpaceCurrent);
                // A page without a grouped block clears the summary and repaints. The lists keep
                // their last content.
                if (groupedFb == null)
                {
                    _fbSummaryPanel.FunctionBlockGroupForSummary = null;
                    Invalidate(true);
                    return;
                }
                if (String.IsNullOrEmpty(_workspace))
                {
                    BuildUpInputOutputTreeCore(groupedFb);
                }
                else if (_workspace != groupedFb.FunctionBlockGroupGUID) 
                {
                    BuildUpInputOutputTreeCore(groupedFb);
                }

                // Runs on every call, so the used colours follow changes in the logic even when
                // the lists were not rebuilt.
                RefreshInputOutputTreeCore(groupedFb);

                _workspace = groupedFb.FunctionBlockGroupGUID;
            }
            else if (pageParameter.PageMode == LogicEditorPageType.ReadOnly)
            {
                // Set header and text of UltraLabels
                _ultraLabelHeadLine.Text = ResourceHelper.cl0AppGenLeGroupedFunctionBlockReadOnlyModeInfoTextHeadline;
                // Read-only pages show only the info text, with both lists hidden.
                _ultraLabelInfoText.Text = ResourceHelper.cl0AppGenLeGroupedFunctionBlockReadOnlyModeInfoText;
                _ultraExplorerBarInputs.Visible = false;
                _ultraExplorerBarOutputs.Visible = false;
            }


            // Set data for summary page
            IConfiguredFunctionBlockListProvider configFblList = _workItem.Services.Get<IConfiguredFunctionBlockListProvider>();
            // The summary shows the block only in ReadWrite mode. In every other mode it is
            // cleared.
            if (configFblList != null && pageParameter.PageMode == LogicEditorPageType.ReadWrite)
            {
                IFunctionBlockGroup fbGrouped = configFblList.GetGroupedFunctionBlock(pageParameter.WorkspaceName);
                if (fbGrouped != null)
                {
                    _fbSummaryPanel.FunctionBlockGroupForSummary = fbGrouped;
                }
            }
            else
            {
                _fbSummaryPanel.FunctionBlockGroupForSummary = null;
            }

            // Update page
            Invalidate(true);
        }

        #region Drag support
        /// <summary>
        /// Published globally, so subscribers outside this control learn of drags that start from
        /// the tree.
        /// </summary>
        [EventPublication(GlobalEvents.DragStarting, PublicationScope.Global)]
        public event EventHandler<DragEventArgs> DragStarting;

        [EventPublication(GlobalEvents.DragEnded, PublicationScope.Global)]
        public event EventHandler<DragEventArgs> DragEnded;

        /// <summary>
        /// Drags an input or output item as a copy. The call blocks in DoDragDrop until the drop
        /// finishes. Items without an in/out bit in Tag start no drag.
        /// </summary>
        private void StartItemDragging(object sender, CancelableItemEventArgs e)
        {
            var paramFromTree = e.Item.Tag as IFunctionBlockGroupInOut;
            if (paramFromTree == null) return;

            IDataObject dragHandler =
                _workItem.Services.Get<IFactory>().CreateDragDropDataObject(paramFromTree, this);
            // Announces the drag before DoDragDrop, with Copy as both the allowed and the current
            // effect.
            DragStarting(this,
                         DragDropHelper.CreateDragEventArgs(dragHandler, DragDropEffects.Copy, DragDropEffects.Copy));
            // Stays Copy if DoDragDrop throws, so DragEnded then reports Copy.
            var endDropEffect = DragDropEffects.Copy;
            try
            {
                // Builds the copy cursor from a blank 50 by 50 bitmap. Both are disposed as soon
                // as the drag returns.
                using (Bitmap image = new Bitmap(50, 50))
                using (_dragCopyCursor = DragDropHelper.CreateDragCopyCursor(image))
                    endDropEffect = DoDragDrop(dragHandler, DragDropEffects.Copy);
            }
            finally
            {
                // Runs in finally, so DragEnded follows every DragStarting, and it carries the
                // effect DoDragDrop returned.
                DragEnded(this, DragDropHelper.CreateDragEventArgs(dragHandler, DragDropEffects.None, endDropEffect));
            }
        }

        /// <summary>
        /// Replaces the system cursor with the custom copy cursor while the current effect is Copy.
        /// It runs only during DoDragDrop, when _dragCopyCursor exists.
        /// </summary>
        private void DragDropGiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            // Also raises this control's own GiveFeedback event before the cursor is changed.
            base.OnGiveFeedback(e);
            if (e.Effect == DragDropEffects.Copy)
            {
                e.UseDefaultCursors = false;
                Cursor.Current = _dragCopyCursor.Cursor;
            }
        }
        /// <summary>
        /// Can be raised on the publisher's thread, so the rebuild goes through the UI synchronizer
        /// service rather than touching controls directly.
        /// </summary>
        [EventSubscription(GlobalEvents.UpdateGroupedFunctionBlockTree, ThreadOption.Publisher)]
        public void UpdateGroupedFunctionBlockTreeHandler(object sender, EventArgs eventArgs)
        {
            _workItem.Services.Get<IUiSyncronizer>().Send(new MethodInvoker(delegate
            {
                BuildUpPage();
            }));
        }
        #endregion

        /// <summary>
        /// A double-click on an item puts it into edit mode. Leaving edit mode then calls
        /// ItemExitedEditMode.
        /// </summary>
        private void _ultraExplorerBarInputs_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Start edit on mouse-double-click
            UltraExplorerBarItem item = _ultraExplorerBarInputs.ItemFromPoint(e.Location);
            if (item != null)
            {
                item.Rename();
            }
        }

        /// <summary>
        /// Same as for inputs: a click on empty space finds no item and does nothing.
        /// </summary>
        private void _ultraExplorerBarOutputs_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Start edit on mouse-double-click
            UltraExplorerBarItem item = _ultraExplorerBarOutputs.ItemFromPoint(e.Location);
            if (item != null)
            {
                item.Rename();
            }
        }

        /// <summary>
        /// Applies the edited text as the new name of the in/out bit in the item's Tag.
        /// </summary>
        private void ItemExitedEditMode(object sender, Infragistics.Win.UltraWinExplorerBar.ItemEventArgs e)
        {
            var itemFromTree = e.Item.Tag as IFunctionBlockGroupInOut;

            // set new tagname (the max. length is 128 chars)
            if (e.Item.Text.Length > 128)
            {
                // Keeps the first 128 characters. Example: a 150-character name is cut to 128
                // before it is stored.
                e.Item.Text = e.Item.Text.Remove(128);
            }
            RenameGroupedInputOutput(itemFromTree, e.Item.Text);
        }

        /// <summary>
        /// Stores the new name in three places: the tree's bit, the configured bit that
        /// InOutManager finds by Classification and Offset, and the user comment of the matching
        /// block point. Then it redraws all pages. Nothing happens if the bit or the provider is
        /// missing, or if the block for _workspace is not both a group and a function block.
        /// </summary>
        private void RenameGroupedInputOutput(IFunctionBlockGroupInOut inOutFromTree, String newTagName)
        {
            var gfblProvider = _workItem.Services.Get<IConfiguredFunctionBlockListProvider>();

            if (inOutFromTree != null && gfblProvider != null)
            {
                var groupedFb = gfblProvider.GetGroupedFunctionBlock(_workspace);
                var fb = groupedFb as IFunctionBlock;
                if (groupedFb != null && fb != null)
                {
                    IConfiguredFunctionBlockGroupInOut inOutToRename = groupedFb.InOutManager.GetInputOutputBit(
                        inOutFromTree.Classification, inOutFromTree.Offset);
                    // Renames the tree's bit even when no configured bit exists for it.
                    inOutFromTree.TagName = newTagName;
                    if (inOutToRename != null)
                    {
                        inOutToRename.InOutDescription.TagName = newTagName;
                    }

                    // Set commend in function block for export and on diagram
                    IInOutParamter inoutParameter = null;

                    // Only the two known classifications reach a block point. Any other value
                    // updates the names but leaves every point comment unchanged.
                    if (inOutFromTree.Classification == EditorAreaSettings.CLASSIFICATION_INPUT)
                    {
                        inoutParameter = fb.GetInputPoint(inOutFromTree.Offset) as IInOutParamter;
                    }
                    else if (inOutFromTree.Classification == EditorAreaSettings.CLASSIFICATION_OUTPUT)
                    {
                        inoutParameter = fb.GetOutputPoint(inOutFromTree.Offset) as IInOutParamter;
                    }
                    if (inoutParameter != null)
                    {
                        // BuildUpInputOutputTreeCore reads this comment back as the item label, so
                        // the new name survives the next rebuild.
                        inoutParameter.UserComment = newTagName;
                    }
                    _pageManager.RedrawPages();
                }
            }
        }
        /// <summary>
        /// Groups can never collapse, so the lists always stay open.
        /// </summary>
        private void UltraExplorerBarGroupCollapsing(object sender, CancelableGroupEventArgs e)
        {
            e.Cancel = true;
        }

        protected override void Dispose(bool disposing)
        {
            // Returns when already disposed, so cleanup runs only once.
            if (IsDisposed) return;
            // Prevent double dispose
            if (disposing)
            {
                MemberDisposer.Dispose(ref components);
                // Removes this control's publications from the global drag topics and detaches it
                // from the page manager.
                _workItem.EventTopics[GlobalEvents.DragStarting].RemovePublication(this, "DragStartingHandler");
                _workItem.EventTopics[GlobalEvents.DragEnded].RemovePublication(this, "DragEndedHandler");
                _pageManager.ActivePageChanged -= _pageManager_ActivePageChanged;
                _pageManager = null;
            }
            base.Dispose(disposing);
        }
    }

}
