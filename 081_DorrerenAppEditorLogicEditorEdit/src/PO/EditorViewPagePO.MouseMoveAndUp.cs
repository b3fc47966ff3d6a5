/*
 * Handles mouse movement, button release and double-click on one logic editor page. OnMouseMove
 * first hit-tests connection points to show a live-value or comment tool tip, then hit-tests
 * drawable items to show a tool tip and, for some item types, publish a preview copy through the
 * work item's event topics. Unless online monitoring is available, it then advances whichever
 * gesture is in progress: resize, line move, rubber-band selection, drag or line rerouting.
 * OnMouseUp completes that gesture and resets the shared gesture fields. The _lastTooltip* fields
 * ensure tool tips and previews are rebuilt only when the hovered object changes.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Infragistics.Win.UltraWinToolTip;

using log4net;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;

using Dorreren.AppEditor.LogicEditor.Common;
using Dorreren.AppEditor.LogicEditor.Common.ConnectionLine;
using Dorreren.AppEditor.LogicEditor.Common.EasyApps;
using Dorreren.AppEditor.LogicEditor.Common.EditorView;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.CustomFunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.JumpAddress;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor.RoughPaper;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Dorreren.AppEditor.LogicEditor.EditorArea.BL.FunctionBlockGroup;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Dorreren.AppEditor.LogicEditor.OnlineDataView.ViewModels;

namespace Dorreren.AppEditor.LogicEditor.EditorArea.PO
{
    internal partial class EditorViewPagePO : Panel, IEditorAreaView, IEditorPageParameter
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof (EditorViewPagePO));

        #region IDropTarget Members

        /// <summary>
        /// Explicit interface member that forwards to the control's own Control.DoDragDrop, so
        /// callers holding only the view interface can start a drag from this page.
        /// </summary>
        DragDropEffects IEditorAreaView.DoDragDrop(object data, DragDropEffects allowedEffects)
        {
            return DoDragDrop(data, allowedEffects);
        }

        #endregion IDropTarget Members

        // The live-value tool tip apart from OnMouseMove, so that its WPF view type loads only when one is shown
        // (Mono has no WPF).
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowOnlineDataToolTip(System.Collections.Generic.IEnumerable<FunctionElementOnlineElement> onlineElements, Point at)
        {
            // The view model is kept in _onlineDataToolTipVM so that a later move onto another
            // point, or off all points, can close it.
            var toolTip = new OnlineDataToolTipVM(this.Handle, onlineElements, 500);
            toolTip.ShowToolTip(at);
            _onlineDataToolTipVM = toolTip;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CloseOnlineDataToolTip()
        {
            // Callers check _onlineDataToolTipVM for null first; clearing it after Dispose lets
            // those checks treat the tool tip as closed.
            _onlineDataToolTipVM.Dispose();
            _onlineDataToolTipVM = null;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Converts client coordinates to page coordinates. AutoScrollPosition is zero or
            // negative when scrolled, so subtracting it adds the scroll offset: scrolled 100 down
            // with the mouse at client Y 20 gives page Y 120.
            var mousePos = new Point(e.Location.X - AutoScrollPosition.X, e.Location.Y - AutoScrollPosition.Y);
            // Cleared when a function block's connection point is hovered, which sends this move
            // to the preview-reset branch instead of the item preview.
            var showPreviewWindow = true;

            var cp = GetConnectionPoint(mousePos);
            if (cp != null)
            {
                if (cp.GetParent() is IFunctionBlock)
                {
                    var fb = cp.GetParent() as IFunctionBlock;

                    // Rebuild only when the hovered point changes; otherwise every pixel of
                    // movement would recreate the tool tip and restart the timer.
                    if (!ReferenceEquals(_lastTooltipConnectionPoint, cp))
                    {
                        if (_onlineDataToolTipVM != null)
                        {
                            CloseOnlineDataToolTip();
                        }

                        // While monitoring is available, live values are shown at once; if the
                        // block's description offers no online monitor, nothing is shown for the
                        // point.
                        if (fb != null && _onlineMonitorProvider.IsMonitoringAvailable)
                        {
                            var fel = fb.Description as IFunctionElementOnlineMonitor;
                            if (fel != null)
                            {
                                // The point's position on the block selects which input or output
                                // online elements belong to this pin.
                                var feConnectionPointOnlineInfo =fb.GetConnectionPointPosition(cp);

                                var onlineElements = cp.IsInput
                                    ? fel.GetInputOnlineElements(fb, feConnectionPointOnlineInfo)
                                    : fel.GetOutputOnlineElements(fb, feConnectionPointOnlineInfo);

                                ShowOnlineDataToolTip(onlineElements, PointToScreen(cp.BoundingRectangle.Location));
                            }
                        }
                        else
                        {
                            var inOutParameter = cp as IInOutParamter;
                            // Comment tool tip: the point's user comment, or "---" when it is null
                            // or empty.
                            var toolTipInfo = new UltraToolTipInfo();
                            _ultraToolTipInOut.Enabled = true;
                            if (string.IsNullOrEmpty(inOutParameter.UserComment))
                            {
                                toolTipInfo.ToolTipText = "---";
                            }
                            else
                            {
                                toolTipInfo.ToolTipText = inOutParameter.UserComment;
                            }

                            // In debug mode an input point also lists the routing target's number
                            // and offset.
                            if (EditorAreaSettings.UseDebugMode
                                && cp.ConnectionPointType == EditorAreaSettings.CLASSIFICATION_INPUT
                                && fb != null)
                            {
                                var trInfo = fb.GetTargetRoutingInfo(cp);
                                if (trInfo != null)
                                {
                                    toolTipInfo.ToolTipText += "\r\n\r\n";
                                    toolTipInfo.ToolTipText += "FunctionElementNumber: " + trInfo.TargetPobNumber.ToString() + "\r\n";
                                    toolTipInfo.ToolTipText += "Output: " + trInfo.TargetOffset.ToString();
                                }
                            }

                            _ultraToolTipInOut.ToolTipTitle = inOutParameter.InOutDescription;
                            // Not shown directly: the tool tip is stored with its screen position
                            // and flagged as a connection-point tool tip, and _toolTipTimer is
                            // stopped and restarted so its countdown begins anew.
                            _ultraToolTipInfoClass = new UltraToolTipInfoClass(toolTipInfo,
                                PointToScreen(cp.BoundingRectangle.Location), true);
                            _toolTipTimer.Stop();
                            _toolTipTimer.Start();
                        }
                    }

                    // Set even when the point is unchanged, so no item preview is built while the
                    // mouse stays on a block's pin.
                    showPreviewWindow = false;
                }

                // Recorded for every hovered connection point, including those whose parent is not
                // a function block.
                _lastTooltipConnectionPoint = cp;
            }
            else
            {
                // Off all connection points: only a pending tool tip flagged as a connection-point
                // one is discarded, so a pending item tool tip survives.
                _ultraToolTipInOut.HideToolTip();

                _lastTooltipConnectionPoint = null;
                if (_ultraToolTipInfoClass != null && _ultraToolTipInfoClass.IsConnectionPointToolTip)
                {
                    _ultraToolTipInfoClass = null;
                }
                if (_onlineDataToolTipVM != null)
                {
                    CloseOnlineDataToolTip();
                }
            }

            var item = GetDrawableItem(mousePos);

            // Item hover handling; each branch clones the item and marks the copy with PreviewDraw
            // before any publishing, so the original on the page is left unchanged.
            if (item != null && showPreviewWindow)
            {
                if (item is IFunctionBlock)
                {
                    var fb = (IFunctionBlock)item;
                    IFunctionBlock fbGroup;

                    // A group clone is used as is; a plain block's clone also receives the
                    // original's online error flag and its configured parameters for the tool tip.
                    if (item is IFunctionBlockGroup) // IFunctionBlockGroup is IClonable
                    {
                        fbGroup = (IFunctionBlockGroup)((ICloneable)item).Clone();
                    }
                    else
                    {
                        fbGroup = (IFunctionBlock)((ICloneable)item).Clone();
                        fbGroup.IsFeOnlineError = ((IFunctionBlock)item).IsFeOnlineError;

                        fbGroup.TooltipParamValues = ((IFunctionBlock) item).Description.GetConfiguredParameterForReport((IFunctionBlock) item);
                    }
                    item = fbGroup as IDrawable;
                    if (item != null)
                    {
                        item.PreviewDraw = true;
                    }

                    // Tool tip and preview event are produced once per newly hovered block; the fb
                    // variable still refers to the original, and only the clone is published.
                    if (!ReferenceEquals(_lastTooltipFunctionBlock, fb))
                    {
                        var toolTipInfo = new UltraToolTipInfo();
                        _ultraToolTip.Enabled = true;
                        _ultraToolTip.ToolTipTitle = fb.Description.FunctionBlockInfo.Name;
                        var fbg = fb as FunctionBlockGroup;
                        // Groups take their text from the FunctionBlockGroup class's own ToolTip
                        // property rather than the interface member.
                        toolTipInfo.ToolTipText = (fbg != null) ? fbg.ToolTip : fb.ToolTip;
                        _ultraToolTip.InitialDelay = 30000;
                        _ultraToolTipInfoClass = new UltraToolTipInfoClass(toolTipInfo,
                                PointToScreen(fb.Position), false);
                        _toolTipTimer.Stop();
                        _toolTipTimer.Start();
                        _lastTooltipFunctionBlock = fb;

                        var eventArgs = new DataEventArgs<IDrawable>(item);
                        // Publishes the preview clone globally to ShowFunctionBlockInPreviewWindow
                        // subscribers.
                        _workItem.EventTopics[GlobalEvents.ShowFunctionBlockInPreviewWindow].Fire(this, eventArgs, _workItem, PublicationScope.Global);
                    }
                }
                else if (item is IConfiguredImageBit)
                {
                    // The original image bit is kept for comparison and positioning; the published
                    // preview is the clone.
                    var imageBit = item as IConfiguredImageBit;
                    item = (IConfiguredImageBit)((ICloneable)item).Clone();
                    if (item != null)
                    {
                        item.PreviewDraw = true;
                    }

                    if (!ReferenceEquals(_lastTooltipImageBit, imageBit))
                    {
                        var toolTipInfo = new UltraToolTipInfo();
                        _ultraToolTip.Enabled = true;
                        _ultraToolTip.ToolTipTitle = imageBit.ImageBit.TagName;
                        toolTipInfo.ToolTipText = imageBit.ImageBit.Tooltip;
                        _ultraToolTipInfoClass = new UltraToolTipInfoClass(toolTipInfo,
                                PointToScreen(imageBit.Position), false);
                        _toolTipTimer.Stop();
                        _toolTipTimer.Start();
                        _lastTooltipImageBit = imageBit;

                        var eventArgs = new DataEventArgs<IDrawable>(item);
                        _workItem.EventTopics[GlobalEvents.ShowFunctionBlockInPreviewWindow].Fire(this, eventArgs, _workItem, PublicationScope.Global);
                    }
                }
                else if (item is IConfiguredFunctionBlockGroupInOut)
                {
                    // Group input/output: the clone is marked but never published, so only the
                    // tool tip changes.
                    var inOutParam = item as IConfiguredFunctionBlockGroupInOut;
                    item = (IConfiguredFunctionBlockGroupInOut)((ICloneable)item).Clone();
                    if (item != null)
                    {
                        item.PreviewDraw = true;
                    }

                    if (!ReferenceEquals(_lastTooltipFbGroupInOut, inOutParam))
                    {
                        var toolTipInfo = new UltraToolTipInfo();
                        _ultraToolTip.Enabled = true;
                        _ultraToolTip.ToolTipTitle = inOutParam.InOutDescription.TagName;
                        toolTipInfo.ToolTipText = inOutParam.InOutDescription.TargetText;
                        _ultraToolTipInfoClass = new UltraToolTipInfoClass(toolTipInfo,
                                PointToScreen(inOutParam.Position), false);
                        _toolTipTimer.Stop();
                        _toolTipTimer.Start();
                        _lastTooltipFbGroupInOut = inOutParam;
                    }
                }
                else if (item is IFloatingJumpAddress)
                {
                    var floatingJumpAddress = item as IFloatingJumpAddress;
                    // The clone's Icon is copied from the original. With no last-hovered check
                    // here, the preview event fires on every move over a jump address.
                    var jumpAddressClone = (IFloatingJumpAddress)((ICloneable)item).Clone();
                    jumpAddressClone.Icon = floatingJumpAddress.Icon;
                    item = jumpAddressClone;
                    if (item != null)
                    {
                        item.PreviewDraw = true;
                    }
                    if (floatingJumpAddress != null)
                    {
                        var eventArgs = new DataEventArgs<IDrawable>(item);
                        _workItem.EventTopics[GlobalEvents.ShowFunctionBlockInPreviewWindow].Fire(this, eventArgs, _workItem, PublicationScope.Global);
                    }
                }
                else if (item is IRoughPaper)
                {
                    // Rough paper gets a fixed tool tip from resources and no preview copy.
                    var roughPaper = item as IRoughPaper;
                    if (!ReferenceEquals(_lastTooltipRoughPaper, roughPaper))
                    {
                        var toolTipInfo = new UltraToolTipInfo();
                        _ultraToolTip.Enabled = true;
                        _ultraToolTip.ToolTipTitle = ResourceHelper.cl0AppGenLeRoughPaperItemToolTipTitle;
                        toolTipInfo.ToolTipText = ResourceHelper.cl0AppGenLeRoughPaperItemToolTipText;
                        _ultraToolTipInfoClass = new UltraToolTipInfoClass(toolTipInfo,
                                PointToScreen(roughPaper.Position), false);
                        _toolTipTimer.Stop();
                        _toolTipTimer.Start();
                        _lastTooltipRoughPaper = roughPaper;
                    }
                }
            }
            else
            {
                // Runs when no item is hit, or when a connection point suppressed the preview.
                // Subscriber exceptions from the redraw event go only to debug output, so hovering
                // never fails on them.
                var eventArgs = new DataEventArgs<string>("");
                try
                {
                    _workItem.EventTopics[GlobalEvents.RedrawPreviewWindow].Fire(this, eventArgs, _workItem, PublicationScope.Global);
                }
                catch (Exception ex)
                {
                    Debug.WriteLine(ex.Message);
                }

                _ultraToolTip.HideToolTip();
                // Forgetting the last-hovered items makes re-entering the same item show its tool
                // tip and preview again; a pending connection-point tool tip is kept.
                _lastTooltipImageBit = null;
                _lastTooltipFunctionBlock = null;
                _lastTooltipFbGroupInOut = null;
                _lastTooltipRoughPaper = null;
                if (_ultraToolTipInfoClass != null && _ultraToolTipInfoClass.IsConnectionPointToolTip == false)
                {
                    _ultraToolTipInfoClass = null;
                }
            }

            // Online monitoring is running.
            if (_onlineMonitorProvider.IsMonitoringAvailable)
                return;

            // Resize in progress: the undo/redo provider is notified only on the first move of the
            // gesture, because OnMouseUp resets the flag. The size is the mouse position minus the
            // item's top-left corner; item at (50,40) with the mouse at (130,100) gives 80 by 60.
            if (_sizableItem != null)
            {
                Cursor.Current = Cursors.SizeNWSE;
                var item1 = _sizableItem as IDrawCommon;
                if (item1 != null)
                {
                    if (!_resizeConfigChangedFired)
                    {
                        _undoRedoProvider.OnConfigurationChanged();
                        _resizeConfigChangedFired = true;
                    }

                    var width = mousePos.X - item1.BoundingRectangle.X;
                    var height = mousePos.Y - item1.BoundingRectangle.Y;
                    item1.BoundingRectangle = new Rectangle(item1.Position, new Size(width, height));
                    Invalidate(true);
                }
            }
            else if (IsPointInResizeArea(mousePos) != null)
            {
                Cursor.Current = Cursors.SizeNWSE;
                Invalidate(true);
            }
            else if (_moveLinePosition.HasValue)
            {
                // The line is only tracked here for drawing; OnMouseUp performs the actual move.
                _moveLinePosition = mousePos;
                Invalidate(true);
            }
            else if (_multiSelector.ShowMultiSelector)
            {
                // Rubber band: the lower corner follows the mouse and selection is recomputed on
                // each move.
                _dragDropHandler.Init(this);

                _multiSelector.LowerPoint = mousePos;

                ProcessMarkSelectedItemsFromRectangle(_multiSelector.MarkingRect);
            }
            else if (_ptDrag.HasValue)
            {
                // It is possible that, in OnMouseDown(), we successfully start a drag/drop operation on a selected
                // item.  In this case, we don't want to do anything here (i.e., don't start another drag operation).
                if (mousePos.Equals(_ptDrag))
                {
                    return;
                }

                // Pending tool tips are cleared before the drag starts. The finally clears _ptDrag
                // so a press starts at most one drag, even if OnDrag throws.
                try
                {
                    _ultraToolTip.HideToolTip();
                    _lastTooltipImageBit = null;
                    _lastTooltipFunctionBlock = null;
                    _ultraToolTipInfoClass = null;

                    _dragDropHandler.Init(this);

                    _dragDropHandler.OnDrag(_ptDrag.Value);
                }
                finally
                {
                    _ptDrag = null;
                }
            }
            else if (_ptStartRoutingList.Count > 0)
            {
                // Tracks the rubber line's end point while rerouting; connections are made in
                // OnMouseUp.
                _ptEndRouting = mousePos;
                Invalidate(true);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Same client-to-page conversion as OnMouseMove.
            var mousePos = new Point(e.Location.X - AutoScrollPosition.X, e.Location.Y - AutoScrollPosition.Y);

            SetFocus();

            // Reset before the early return, so the next resize notifies the undo/redo provider
            // again.
            _resizeConfigChangedFired = false;

            // Online monitoring is running.
            if (_onlineMonitorProvider.IsMonitoringAvailable || e.Button == MouseButtons.Right || PageMode == LogicEditorPageType.EasyApp)
                return;

            // Clears highlights set while routing, whichever gesture ends here.
            foreach (var routablePoint in _routableConnectionPoints)
            {
                routablePoint.HighlightAsRoutablePoint = false;
            }

            if (_highlightConnectionPoint != null)
            {
                _highlightConnectionPoint.HighlightPoint = false;
            }

            // Done with resizing an item.
            if (_sizableItem != null)
            {
                _sizableItem = null;
            }
            // Handling of a multi selector or a move line.
            else if (_multiSelector.ShowMultiSelector)
            {
                // Final marking pass over the rubber-band rectangle.
                ProcessMarkSelectedItemsFromRectangle(_multiSelector.MarkingRect);
            }
            else if (_moveLinePosition.HasValue)
            {
                _connectionLineList.MoveLine(mousePos, _canvasProvider.LineCanvasObject);
            }
            // Rerouting a line.
            else if (_ptEndRouting.HasValue && _ptStartRoutingList.Count > 0)
            {
                // Passed as true only for the first line actually inserted; later inserts and all
                // deletes receive false.
                var first = true;
                var sbErrorMessages = new StringBuilder();

                // BeforePiUpdate and AfterPiUpdate bracket the whole batch of line changes.
                _workItem.EventTopics[GlobalEvents.BeforePiUpdate].Fire(this, EventArgs.Empty, _workItem, PublicationScope.Global);

                foreach (var endRouting in _ptStartRoutingList)
                {
                    string errorMessage;

                    // Each start point and the single end point are resolved to connection points.
                    // Refusals with a message are collected; refusals with an empty message are
                    // silent.
                    var cp = GetConnectionPoint(endRouting.Value);
                    var epCp = GetConnectionPoint(_ptEndRouting.Value);
                    if (LineRoutingRestrictionsHelper.CouldInsertLine(cp, epCp, out errorMessage))
                    {
                        _connectionLineList.InsertConnectionLine(cp, epCp, first, true);
                        first = false;

                        // If the connection was rerouted and we were dragging a line around (this is indicated through
                        // _lineToRerouteList), we have to remove the old line.
                        var clToDelete = GetLineFromList(_lineToRerouteList, cp);
                        if (clToDelete != null)
                        {
                            _connectionLineList.DeleteConnectionLine(clToDelete, first);
                        }
                    }
                    else if (!string.IsNullOrEmpty(errorMessage))
                    {
                        sbErrorMessages.Append(errorMessage);
                        sbErrorMessages.Append('\n');
                    }
                }

                if (sbErrorMessages.Length > 0)
                {
                    // All refusal messages appear together in one box, one per line.
                    MessageBox.Show(sbErrorMessages.ToString(), ResourceHelper.cl0AppGenLeEditorAreaCouldNotInsertLineErrorTitle);
                }

                // Notified even when no line was inserted.
                _logicConfigurationProvider.OnLogicEditorConfigurationChanged();

                StopReroutingLine();

                _workItem.EventTopics[GlobalEvents.AfterPiUpdate].Fire(this, EventArgs.Empty, _workItem, PublicationScope.Global);
            }
            else if (_pressedKey == Keys.ControlKey)
            {
                ProcessMarkSelectedItemsFromClick(mousePos, true);
            }
            else
            {
                ProcessMarkSelectedItemsFromClick(mousePos, false);
            }

            // Gesture state is reset on every path that gets past the early return, then the page
            // repaints.
            _multiSelector.ShowMultiSelector = false;
            _moveLinePosition = null;
            _ptDrag = null;
            _ptEndRouting = null;
            _ptStartRoutingList.Clear();
            _sizableItem = null;
            ConnectOnMouseOverClassObject = null;

            Invalidate(true);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            // Only an item belonging to this page whose bounds contain the point is acted on. The
            // hit point is scroll-adjusted here, as in the mouse handlers.
            var clientPos = PointToClient(MousePosition);
            var mousePos = new Point(clientPos.X - AutoScrollPosition.X, clientPos.Y - AutoScrollPosition.Y);
            var drawableItem = GetDrawableItem(mousePos) as IDrawCommon;

            // Any pending tool tip is dropped so it cannot appear over the dialog that may open.
            _ultraToolTipInfoClass = null;
            _toolTipTimer.Stop();

            if (drawableItem != null
                && drawableItem.PageNumber == _pageNumber
                && drawableItem.BoundingRectangle.Contains(mousePos))
            {
                // Plain blocks open their configurator even during monitoring; groups first look
                // up an easy app by GUID. If one is found, its fragment configurator opens with
                // the group's blocks; otherwise the group is edited directly.
                if (!(drawableItem is IFunctionBlockGroup) && drawableItem is IFunctionBlock)
                {
                    var eventArgs =
                        new DataEventArgs<IFunctionBlock>(drawableItem as IFunctionBlock);
                    _workItem.EventTopics[GlobalEvents.OpenFunctionBlockConfigurator].Fire(this, eventArgs, _workItem, PublicationScope.Global);
                }
                else if (drawableItem is IFunctionBlockGroup)
                {
                    var fbGroup = drawableItem as IFunctionBlockGroup;
                    var easyApp = WorkItem.Services.Get<IEasyAppsProvider>().GetEasyApp(fbGroup.CustomFunctionBlockGUID);
                    if (easyApp != null)
                    {
                        var fbsInFbGroup = _configuredFbList.GetFunctionBlockGroupFunctionBlocks(fbGroup);
                        var eventArgs = new DataEventArgs<EasyAppConfigEventArgs>(
                            new EasyAppConfigEventArgs(fbGroup, fbsInFbGroup.ToList(), easyApp));
                        _workItem.EventTopics[GlobalEvents.OpenFragmentFunctionBlockConfigurator].Fire(this, eventArgs, _workItem, PublicationScope.Global);
                    }
                    else
                    {
                        WorkItem.PerformEditFunctionBlockGroup(fbGroup, this);
                    }
                }
                else if ((drawableItem is IConfiguredFunctionBlockGroupInOut) && !_onlineMonitorProvider.IsMonitoringAvailable
                    && PageMode == LogicEditorPageType.CustomFunctionBlock)
                {
                    RenameCustomFunctionBlockInputOutput(drawableItem as IConfiguredFunctionBlockGroupInOut);
                }
                else if (drawableItem is IFloatingJumpAddress && !_onlineMonitorProvider.IsMonitoringAvailable)
                {
                    RenameJumpAddress(drawableItem as IFloatingJumpAddress);
                }
                else if (drawableItem is IRoughPaper && !_onlineMonitorProvider.IsMonitoringAvailable)
                {
                    ((IRoughPaper)drawableItem).ShowTextInputDialog();
                }
            }
        }

        /// <summary>
        /// Immutable record of a pending tool tip: its content, its screen position and whether it
        /// came from a connection point. OnMouseMove uses that flag to discard only the kind of
        /// tool tip the mouse has left.
        /// </summary>
        private class UltraToolTipInfoClass
        {
            /// <summary>
            /// Object that stores the tooltip information.
            /// </summary>
            private readonly UltraToolTipInfo _tooltipInfo;
            /// <summary>
            /// Object that stores the position of the tooltip.
            /// </summary>
            private readonly Point _tooltipPoint;
            /// <summary>
            /// Object that stores if the tooltip belongs to an connavtion point.
            /// </summary>
            private readonly bool _isConnectionPointToolTip;

            public UltraToolTipInfoClass(UltraToolTipInfo tooltipInfo, Point tooltipPoint, bool isConnectionPointToolTip)
            {
                _tooltipInfo = tooltipInfo;
                _tooltipPoint = tooltipPoint;
                _isConnectionPointToolTip = isConnectionPointToolTip;
            }

            public UltraToolTipInfo TooltipInfo
            {
                get { return _tooltipInfo; }
            }

            public Point TooltipPoint
            {
                get { return _tooltipPoint; }
            }

            public bool IsConnectionPointToolTip
            {
                get { return _isConnectionPointToolTip; }
            }
        }
    }
}
