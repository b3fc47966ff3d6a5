/*
 * Handles every drag-and-drop on one logic editor page view: it starts drags of the page's
 * selected items, keeps a grid-snapped preview rectangle updated while something hovers, and on
 * release either shifts existing items or creates new ones from whichever known data format was
 * dropped. Dragging out of the view goes through OnDragCore, which raises DragStarting, runs the
 * blocking DoDragDrop, and always raises DragEnded. The subscribed DragStartingHandler and
 * DragEndedHandler then size the preview and, at the end, move the packed items by the cursor
 * delta. Drops of new content pass through OnDragEnterCore, OnDragOverCore and OnDragDropCore,
 * which unpack each format and hand the first match to one Drop method. The preview fields on
 * View.GridProvider and the _isDragInView flag are state shared between these steps: enter, over
 * and start write them, and drop and end read them. The start, enter, over, drop and end paths
 * each do nothing while online monitoring is available.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.AccessManagement;
using Dorreren.AppEditor.LogicEditor.Common.Common;
using static Dorreren.AppEditor.LogicEditor.Common.Common.WorkItemHelper;
using Dorreren.AppEditor.LogicEditor.Common.ConnectionLine;
using Dorreren.AppEditor.LogicEditor.Common.EditorView;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.JumpAddress;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor.RoughPaper;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Dorreren.AppEditor.LogicEditor.EditorArea.BL.FunctionBlockGroup;
using Dorreren.AppEditor.LogicEditor.EditorArea.BL.RoughPaper;
using Dorreren.AppEditor.LogicEditor.EditorArea.PO;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Norvatec.Nessy.Misc.UIControls;
using static Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.FunctionBlockDescriptionDragDropFormat;

namespace Dorreren.AppEditor.LogicEditor.EditorArea.BL
{
    /// <summary>
    /// Editor-view drag-and-drop handler built on BaseDragDropHandler, whose Core overrides are
    /// called for the view's drag events. It publishes and subscribes to the global drag topics
    /// through the work item, and it lets go of its providers when that work item is disposed.
    /// </summary>
    internal sealed class EditorAreaDragDropHandler : BaseDragDropHandler
    {
        /// <summary>
        /// Source of services and event topics for every step. It is cleared only at the very end
        /// of WorkItem_Disposed, because the teardown steps before that still read it.
        /// </summary>
        private LogicEditorWorkItem _workItem;
        /// <summary>
        /// Supplies the configured function block list and the group lookup by workspace name.
        /// GetSelectedList, the drop methods and the custom block build all use it.
        /// </summary>
        private IConfiguredFunctionBlockListProvider _configuredFbProvider;
        /// <summary>
        /// Holds the placed process image bits. DropPIBit scans it to tell whether an output bit is
        /// already placed.
        /// </summary>
        private IConfiguredProcessImageBitListProvider _configuredImageBitProvider;
        private IConfiguredFloatingJumpAddressListProvider _configuredJumpAddressList;
        private IUndoRedoProvider _undoRedoProvider;
        /// <summary>
        /// Inserts auto-connect lines and new group lines, and recalculates all lines after each
        /// drag ends.
        /// </summary>
        private IConnectionLineListProvider _lineListProvider;

        private ILogicEditorConfigurationProvider _logicConfigurationProvider;
        private IPageManager _pageManager;
        private IZoomProvider _zoomProvider;
        private IOnlineMonitorProvider _onlineMonitorProvider;
        private IRoughPaperProvider _roughPaperProvider;
        private readonly IResourceUsageValidator _resourceUsageValidator;
        /// <summary>
        /// Non-null only while OnDragCore's DoDragDrop is running. OnGiveFeedbackCore treats null
        /// as meaning the current drag did not start here and leaves the cursor alone.
        /// </summary>
        private CustomCursor _dragMoveCursor;
        /// <summary>
        /// Reset to false just before DoDragDrop starts and set to true once OnDragDropCore has
        /// finished a drop.
        /// </summary>
        private bool _dropAlreadyHandled;
        /// <summary>
        /// Set when a drag starts or enters this view and cleared on leave or end. DragEndedHandler
        /// moves items only while it is set, so a drag released elsewhere after leaving the view
        /// does not shift anything.
        /// </summary>
        private bool _isDragInView;

        /// <summary>
        /// Raised by OnDragCore before DoDragDrop, carrying allowed Copy|Move and effect Move.
        /// DragStartingHandler subscribes to the same global topic and reacts to it.
        /// </summary>
        [EventPublication(GlobalEvents.DragStarting)]        
        public event EventHandler<DragEventArgs> DragStarting;
        /// <summary>
        /// Raised from OnDragCore's finally block, so every drag started here produces exactly one
        /// end notification, even when DoDragDrop throws.
        /// </summary>
        [EventPublication(GlobalEvents.DragEnded)]
        public event EventHandler<DragEventArgs> DragEnded;
        
        /// <summary>
        /// Called by the object builder with all dependencies. It stores them and ties teardown to
        /// the work item's Disposed event.
        /// </summary>
        [InjectionConstructorAttribute]
        public EditorAreaDragDropHandler(
            LogicEditorWorkItem workItem,
            IConfiguredFunctionBlockListProvider configuredFbProvider,
            IConfiguredProcessImageBitListProvider configuredImageBitProvider,
            IConfiguredFloatingJumpAddressListProvider configuredJumpAddressList,
            IUndoRedoProvider undoRedoProvider,
            IPageManager pageManager,
            IConnectionLineListProvider lineListProvider,
            ILogicEditorConfigurationProvider logicConfigurationProvider,
            IZoomProvider zoomProvider,
            IOnlineMonitorProvider onlineMonitorProvider,
            IRoughPaperProvider roughPaperProvider,
            IResourceUsageValidator resourceUsageValidator
            )
        {
            this._workItem = workItem;
            this._configuredFbProvider = configuredFbProvider;
            this._configuredImageBitProvider = configuredImageBitProvider;
            this._configuredJumpAddressList = configuredJumpAddressList;
            this._undoRedoProvider = undoRedoProvider;
            this._pageManager = pageManager;
            this._lineListProvider = lineListProvider;
            this._logicConfigurationProvider = logicConfigurationProvider;
            this._zoomProvider = zoomProvider;
            this._onlineMonitorProvider = onlineMonitorProvider;
            this._roughPaperProvider = roughPaperProvider;
            this._resourceUsageValidator = resourceUsageValidator;

            // Lets this handler release everything as soon as the owning work item goes away,
            // without anyone calling it explicitly.
            workItem.Disposed += WorkItem_Disposed;
        }

        /// <summary>
        /// Runs once per work item disposal. It disposes the base handler, takes this object off
        /// both drag topics, unhooks itself, and nulls the provider references so the work item no
        /// longer keeps them reachable.
        /// </summary>
        private void WorkItem_Disposed(object sender, EventArgs e)
        {
            Dispose();

            _workItem.EventTopics[GlobalEvents.DragStarting].RemovePublication(this, "DragStartingHandler");
            _workItem.EventTopics[GlobalEvents.DragEnded].RemovePublication(this, "DragEndedHandler");
            // Unsubscribing here means a second Disposed raise does not run the teardown again.
            _workItem.Disposed -= WorkItem_Disposed;
            _configuredFbProvider = null;
            _configuredImageBitProvider = null;
            _configuredJumpAddressList = null;
            _undoRedoProvider = null;
            _lineListProvider = null;
            _logicConfigurationProvider = null;
            _pageManager = null;
            _zoomProvider = null;
            _onlineMonitorProvider = null;
            _dragMoveCursor = null;
            _roughPaperProvider = null;

            // Cleared last, since the topic removals and the unhooking above still read it.
            _workItem = null;
        }

        /// <summary>
        /// Returns a List of all selected DrawCommon objects  (FBs, PI-Bits and Jump addresses)
        /// </summary>
        /// <returns></returns>
        private IList<IDrawCommon> GetSelectedList()
        {
            // Collects items in a fixed order: function blocks, process image bits, floating jump
            // addresses, rough papers, and then the inputs and outputs of the page's block group.
            // Each item is taken only if it is Selected and lies on the view's current page. When
            // nothing matches, the list is empty, and OnDragCore then declines the drag.
            var items = new List<IDrawCommon>();
            // Each source is skipped when its provider or its list is null, so a partly torn-down
            // handler still returns what it can find.
            if (_configuredFbProvider != null && _configuredFbProvider.FunctionBlockList != null)
            {
                for (int i = 0; i < _configuredFbProvider.FunctionBlockList.Count; i++)
                {
                    var item = _configuredFbProvider.FunctionBlockList[i] as IDrawCommon;

                    // The page filter matters because selection flags can be set on items of other
                    // pages, and those items must not be dragged with this view.
                    if (item.Selected && item.PageNumber == View.PageNumber)
                    {
                        items.Add(item);
                    }
                }
            }
            if (_configuredImageBitProvider != null && _configuredImageBitProvider.ProcessImageBitList != null)
            {
                for (int i = 0; i < _configuredImageBitProvider.ProcessImageBitList.Count; i++)
                {
                    var item = _configuredImageBitProvider.ProcessImageBitList[i] as IDrawCommon;

                    if (item.Selected && item.PageNumber == View.PageNumber)
                    {
                        items.Add(item);
                    }
                }
            }
            if (_configuredJumpAddressList != null && _configuredJumpAddressList.FloatingJumpAddressList != null)
            {
                for (int i = 0; i < _configuredJumpAddressList.FloatingJumpAddressList.Count; i++)
                {
                    var item = _configuredJumpAddressList.FloatingJumpAddressList[i] as IDrawCommon;

                    if (item.Selected && item.PageNumber == View.PageNumber)
                    {
                        items.Add(item);
                    }
                }
            }

            if (_roughPaperProvider != null && _roughPaperProvider.RoughPaperList != null)
            {
                for (int i = 0; i < _roughPaperProvider.RoughPaperList.Count; i++)
                {
                    var item = _roughPaperProvider.RoughPaperList[i] as IDrawCommon;

                    if (item.Selected && item.PageNumber == View.PageNumber)
                    {
                        items.Add(item);
                    }
                }
            }

            // Group inputs and outputs exist only when the view's workspace belongs to a block
            // group. When GetGroupedFunctionBlock returns null for the workspace, this part adds
            // nothing.
            if (_configuredFbProvider != null && View != null)
            {
                var fbGroup = _configuredFbProvider.GetGroupedFunctionBlock(View.WorkspaceName);

                if (fbGroup != null)
                {
                    for (int i = 0; i < fbGroup.InOutManager.InputList.Count; i++)
                    {
                        var item = fbGroup.InOutManager.InputList[i] as IDrawCommon;

                        if (item.Selected && item.PageNumber == View.PageNumber)
                        {
                            items.Add(item);
                        }
                    }

                    for (int i = 0; i < fbGroup.InOutManager.OutputList.Count; i++)
                    {
                        var item = fbGroup.InOutManager.OutputList[i] as IDrawCommon;

                        if (item.Selected && item.PageNumber == View.PageNumber)
                        {
                            items.Add(item);
                        }
                    }
                }
            }

            return items;
        }

        /// <summary>
        /// Sets all FB and PI-Bit Objects of the itemList in their dragging state to dragState
        /// </summary>
        /// <param name="itemList">List with selected items</param>
        /// <param name="dragState">The new dragState</param>
        private void SetItemsDraggingState(IList<IDrawCommon> itemList, bool dragState)
        {
            // Called with true for the current selection when a drag starts, and with false for
            // the selection again from DragEndedHandler when any drag ends.
            for (int i = 0; i < itemList.Count; i++)
            {
                itemList[i].IsDragging = dragState;
            }
        }

        /// <summary>
        /// returns the relative Offset of the cursor position to the Start Point of the marking Rectangle
        /// </summary>
        /// <param name="MarkRect"> the Rectangle of all marked items </param>
        /// <param name="aktPos"> the absolute Position of the cursor</param>
        /// <returns></returns>
        private Point GetSelectedOffset(Rectangle MarkRect, Point aktPos)
        {            
            // Gives the cursor's offset inside the bounding rectangle of the marked items. For
            // example, a rectangle at (100,40) and a cursor at (130,55) give (30,15).
            return new Point(aktPos.X - MarkRect.Left, aktPos.Y - MarkRect.Top);
        }

        /// <summary>
        /// handles the DragStarting Event (Global Nessy Event)
        /// </summary>
        [EventSubscription(GlobalEvents.DragStarting)]
        public void DragStartingHandler(object sender, DragEventArgs e)
        {
            // While online monitoring is available the editor takes no drag edits, so the preview
            // is left untouched.
            if (_onlineMonitorProvider.IsMonitoringAvailable)
            {
                return;
            }

            _isDragInView = true;
            // Unpack returns null when the event data holds no packed draw items. In that case
            // only the flag above changes and nothing is redrawn.
            var dragItem = DrawCommonDragDropFormat.Unpack(e);
            if (dragItem != null)
            {
                // The preview covers the bounding rectangle of all dragged items, padded by the
                // largest safety zone among them. Later over and drop checks use exactly these
                // sizes.
                if (dragItem.DrawCommon.Count > 0)
                {
                    View.GridProvider.ShowGridPreview = true;
                    View.GridProvider.PreviewRect = CommonFunctions.GetDragDropRect(dragItem.DrawCommon);
                    View.GridProvider.PreviewRectSafetyZoneSize = CommonFunctions.GetMaxSafetyZone(dragItem.DrawCommon);
                }

                // Redraws every page so the preview appears at once.
                this._pageManager.RedrawPages();
            }
        }

        /// <summary>
        /// handles the DragEnded Event (Global Nessy Event)
        /// </summary>        
        [EventSubscription(GlobalEvents.DragEnded)]
        public void DragEndedHandler(object sender, DragEventArgs e)
        {
            // Leaves selection flags, the preview and lines exactly as they are while monitoring
            // is available.
            if (_onlineMonitorProvider.IsMonitoringAvailable)
            {
                return;
            }

            if (View == null)
            {
                return;
            }

            // The connection point under the cursor is read before the cache is cleared on the
            // next line. A single dropped bit or jump address is later auto-connected to it.
            var connectionPoint = View.ConnectionPointConnectToOnMouseOverClassObject;
            View.ConnectOnMouseOverClassObject = null;  // This must be done in all cases to clean the cache.
            var dragItem = DrawCommonDragDropFormat.Unpack(e);

            // The access check runs only when a drag item exists and both the access provider and
            // the page parameters can be found. If either is missing, access is treated as
            // granted.
            var accessManagementProvider = _workItem.Services.Get<IAccessManagementProvider>();

            var page = View as IEditorPageParameter;

            var deniedAccess = dragItem != null && accessManagementProvider != null && page != null && !accessManagementProvider.CouldInsertItem(page.AccessUserId, true);

            // Moves happen only for a known drag format that is still inside this view and is not
            // denied. Otherwise the code skips straight to the cleanup after this block.
            if ((dragItem != null) //drag and drop item is known type
                && _isDragInView
                && !deniedAccess
                )
            {
                bool insert = true;

                //Check if all elements could be moved into the selected PageMode
                if (View.PageMode != LogicEditorPageType.Normal)
                {
                    foreach (IDrawCommon item in dragItem.DrawCommon)
                    {                        
                        IFunctionBlock fb = item as IFunctionBlock;
                        IConfiguredImageBit image = item as IConfiguredImageBit;
                        IFloatingJumpAddress jumpAddress = item as IFloatingJumpAddress;

                        if (fb != null)
                        {                            
                            if (!fb.Description.FunctionBlockInfo.Groupable)
                            {
                                insert = false;
                            }
                        }
                        else if (image != null || jumpAddress != null)
                        {
                            insert = false;
                        }
                    }
                }

                if (insert)
                {
                    // The undo state is captured before any position changes. BeforePiUpdate and
                    // AfterPiUpdate bracket the whole batch of changes.
                    this._undoRedoProvider.OnConfigurationChanged();
                    this._workItem.EventTopics[GlobalEvents.BeforePiUpdate].Fire(this, EventArgs.Empty, _workItem, PublicationScope.Global);

                    //bundele Undo Operation
                    Point newCursorPosition = View.GetPosInView(new Point(e.X, e.Y));
                    int offsetX = newCursorPosition.X - dragItem.DragStartPosition.X;
                    int offsetY = newCursorPosition.Y - dragItem.DragStartPosition.Y;

                    bool isRoughPaperOnly = false;

                    // The same preview rectangle is checked for every item, so in a multi-item
                    // move either all items move or none do. Only a single-item drag adjusts the
                    // checked rectangle.
                    for (int n = 0; n < dragItem.DrawCommon.Count; n++)
                    {
                        Point positionOffet = new Point(0, 0);
                        Size sizeOffset = new Size(0, 0);

                        //Is Drag of a single floating PiBit?
                        if (dragItem.DrawCommon.Count == 1)
                        {
                            ConfiguredImageBit image = dragItem.DrawCommon[0] as ConfiguredImageBit;
                            IRoughPaper roughPaper = dragItem.DrawCommon[0] as IRoughPaper;
                            FloatingJumpAddress jumpAddress = dragItem.DrawCommon[0] as FloatingJumpAddress;

                            bool moveWithCursor = false;

                            int imageClassification = -1;
                            if (image != null)
                            {
                                // When the cursor was over a connection point and the routing
                                // rules allow it, a line from that point to the bit is inserted.
                                // This happens before the position check further down and does not
                                // depend on its result.
                                if (connectionPoint != null)
                                {
                                    string msgConnectionNotPossible = String.Empty;
                                    if (LineRoutingRestrictionsHelper.CouldInsertLine(connectionPoint, image.GetConnectionPoint(), out msgConnectionNotPossible))
                                    {
                                        _lineListProvider.InsertConnectionLine(connectionPoint, image.GetConnectionPoint(), false, true);
                                    }
                                }

                                moveWithCursor = true;
                                imageClassification = image.ImageBit.Classification;
                            }
                            else if (jumpAddress != null)
                            {
                                if (connectionPoint != null)
                                {
                                    string msgConnectionNotPossible = String.Empty;
                                    if (LineRoutingRestrictionsHelper.CouldInsertLine(connectionPoint, jumpAddress.GetConnectionPoint(), out msgConnectionNotPossible))
                                    {
                                        _lineListProvider.InsertConnectionLine(connectionPoint, jumpAddress.GetConnectionPoint(), false, true);
                                    }
                                }

                                moveWithCursor = true;
                                imageClassification = jumpAddress.GetConnectionPoint().ConnectionPointType;                                                            
                            }
                            else if (roughPaper != null)
                            {
                                isRoughPaperOnly = true;
                            }

                            // Near the view border, the checked rectangle loses the safety margin
                            // on that side. For a zone of (10,5), an input bit previewed at X=8,
                            // Y=50 with size 60x20 is checked as (18,55,50,10). An output bit
                            // touching the right border is shifted only downward and shrunk the
                            // same way.
                            if (moveWithCursor)
                            {
                                if (View.GridProvider.PreviewStartPoint.X <= FloatingJumpAddress.DefaultSafetyZone.Width
                                    && imageClassification == EditorAreaSettings.CLASSIFICATION_INPUT)
                                {
                                    positionOffet = new Point(FloatingJumpAddress.DefaultSafetyZone.Width, FloatingJumpAddress.DefaultSafetyZone.Height);
                                    sizeOffset = new Size(-FloatingJumpAddress.DefaultSafetyZone.Width, -2 * FloatingJumpAddress.DefaultSafetyZone.Height);
                                }
                                else if (View.GridProvider.PreviewStartPoint.X + View.GridProvider.PreviewRect.Width >= View.GetViewDimension().Right - FloatingJumpAddress.DefaultSafetyZone.Width
                                         && imageClassification == EditorAreaSettings.CLASSIFICATION_OUTPUT)
                                {
                                    positionOffet = new Point(0, FloatingJumpAddress.DefaultSafetyZone.Height);
                                    sizeOffset = new Size(-FloatingJumpAddress.DefaultSafetyZone.Width, -2 * FloatingJumpAddress.DefaultSafetyZone.Height);
                                }
                            }
                        }

                        IDrawCommon currentItem = dragItem.DrawCommon[n];
                        // A lone rough paper skips the overlap test. Any other item whose preview
                        // area hits a drawable item keeps its old position and page.
                        if (!isRoughPaperOnly) // Always insert roughpaper without checking restrictions on the page.
                        {
                            if (IsRectInDrawable(
                                new Rectangle(
                                    View.GridProvider.PreviewStartPoint.X + positionOffet.X,
                                    View.GridProvider.PreviewStartPoint.Y + positionOffet.Y,
                                    View.GridProvider.PreviewRect.Size.Width + sizeOffset.Width,
                                    View.GridProvider.PreviewRect.Size.Height + sizeOffset.Height)))
                            {
                                continue;
                            }
                        }

                        // Positions are shifted in view coordinates and then snapped when the grid
                        // is visible. Snapping each item on its own can change the spacing between
                        // items by up to half a grid step.
                        currentItem.Position = new Point(currentItem.Position.X + offsetX, currentItem.Position.Y + offsetY);

                        if (View.GridProvider.ShowGrid)
                            currentItem.Position = View.GridProvider.GetNearestGridPoint(currentItem.Position);

                        // Setting the page moves an item to this page when the drag started on
                        // another page's view.
                        currentItem.PageNumber = View.PageNumber;
                    }

                    // Marks the configuration as changed, then notifies listeners and the in/out
                    // summary page that the process image update is finished.
                    _logicConfigurationProvider.OnLogicEditorConfigurationChanged();
                    _workItem.EventTopics[GlobalEvents.AfterPiUpdate].Fire(this, EventArgs.Empty, _workItem, PublicationScope.Global);
                    _workItem.EventTopics[GlobalEvents.RedrawInOutSummaryPage].Fire(this, EventArgs.Empty, _workItem, PublicationScope.Global);

                }

                // The preview is hidden only in the accepted branch. The steps below run for every
                // drag end, including denied ones and ones released outside this view.
                View.GridProvider.ShowGridPreview = false;
                _pageManager.RedrawPages();
            }

            // Clears the dragging flag on everything still selected on this page, then re-routes
            // lines to the new positions.
            SetItemsDraggingState(this.GetSelectedList(), false);
            _isDragInView = false;
            _lineListProvider.RecalcLines();
        }

        /// <summary>
        /// This Method is the default starter for Drag Operations.
        /// </summary>
        /// <param name="ptDragOrigin"></param>
        /// <returns></returns>
        protected override BaseDragDropHandler.Result OnDragCore(Point ptDragOrigin)
        {
            // Returning NotHandled lets the base handler treat the mouse movement as something
            // other than a drag.
            if (_onlineMonitorProvider.IsMonitoringAvailable)
            {
                return BaseDragDropHandler.Result.NotHandled;
            }

            IList<IDrawCommon> list = GetSelectedList();
            // Dragging flags are set before the empty check. For an empty list, that call has no
            // effect.
            SetItemsDraggingState(list, true);

            if (list.Count == 0)
            {
                return BaseDragDropHandler.Result.NotHandled;
            }

            // Packs the selection, the start point and the cursor offset within the selection.
            // This is the data that DragStartingHandler, OnDragEnterCore, OnDragOverCore and
            // DragEndedHandler unpack later.
            IDrawCommonDragDropProvider dragDropProvider = new DrawCommonDragDropProvider();
            dragDropProvider.DrawCommon = list;
            dragDropProvider.DragStartPosition = ptDragOrigin;            

            dragDropProvider.Offset = this.GetSelectedOffset(list.GetDragDropRect(), ptDragOrigin);

            // The factory wraps the provider into the data object carried by the drag, with this
            // handler passed as its source.
            var dataObject = this._workItem.Services.Get<Dorreren.AppEditor.LogicEditor.Common.LogicEditor.IFactory>().CreateDragDropDataObject(dragDropProvider, this);

            // Raised synchronously, so subscribers such as DragStartingHandler have set up the
            // preview before DoDragDrop begins.
            this.DragStarting(this, DragDropHelper.CreateDragEventArgs(dataObject, DragDropEffects.Copy | DragDropEffects.Move, DragDropEffects.Move));

            // None is the effect reported to DragEnded if DoDragDrop throws before it returns.
            DragDropEffects dragDropEffects = DragDropEffects.None;
            try
            {
                // The move cursor is built from a 50x50 bitmap. Both are disposed as soon as
                // DoDragDrop returns.
                using (Bitmap bitmapTransparent = new Bitmap(50, 50))
                {
                    _dragMoveCursor = DragDropHelper.CreateDragMoveCursor(bitmapTransparent);

                    using (this._dragMoveCursor)
                    {
                        this._dropAlreadyHandled = false;
                        // Blocks until the drag is dropped or cancelled. A drop on this or another
                        // editor view raises that view's drop handling before the call returns.
                        dragDropEffects = this.View.DoDragDrop(dataObject, DragDropEffects.Copy | DragDropEffects.Move);
                    }
                }
            }
            finally
            {
                // Clearing the cursor first stops OnGiveFeedbackCore from using a disposed cursor.
                // Raising DragEnded then lets DragEndedHandler apply the move.
                _dragMoveCursor = null;
                this.DragEnded(this, DragDropHelper.CreateDragEventArgs(dataObject, DragDropEffects.Move, dragDropEffects));
            }

            return BaseDragDropHandler.Result.Handled;
        }

        /// <summary>
        /// Handles all sorts of Drops in the EditorArea
        /// </summary>
        /// <param name="drgevent"></param>
        /// <returns></returns>
        protected override BaseDragDropHandler.Result OnDragDropCore(DragEventArgs drgevent)
        {
            // Read before any checks so that a dropped process image bit can be auto-connected to
            // the point under the cursor.
            IConnectionPoint connectionPoint = View.ConnectionPointConnectToOnMouseOverClassObject;
            Point positionOffet = new Point(0, 0);
            Size sizeOffset = new Size(0, 0);

            // Existing items moved within the editor arrive as packed draw items, which this
            // method does not unpack. DragEndedHandler moves those items instead.
            if (_onlineMonitorProvider.IsMonitoringAvailable)
            {
                return BaseDragDropHandler.Result.NotHandled;
            }

            // Each Unpack returns null when its format is absent, so the seven variables record
            // which kinds of content were dropped.
            FunctionBlockDescriptionDragDropFormat fbData = FunctionBlockDescriptionDragDropFormat.Unpack(drgevent);
            ProcessImageBitDragDropFormat bitImageData = ProcessImageBitDragDropFormat.Unpack(drgevent);
            JumpAddressDragDropFormat jumpAddressData = JumpAddressDragDropFormat.Unpack(drgevent);
            CutCopyDragDropFormat pasteItemData = CutCopyDragDropFormat.Unpack(drgevent);
            FunctionBlockGroupInOutDragDropFormat fbGroupedInOut = FunctionBlockGroupInOutDragDropFormat.Unpack(drgevent);
            CustomFunctionBlockDragDropFormat customFunctionBlock = CustomFunctionBlockDragDropFormat.Unpack(drgevent);
            RoughPaperDragDropFormat roughPaperDragDropFormat = RoughPaperDragDropFormat.Unpack(drgevent);

            //Check if all elements could be moved into the selected PageMode
            if (View.PageMode != LogicEditorPageType.Normal)
            {                
                customFunctionBlock = null;
                jumpAddressData = null;
                bitImageData = null;
            }

            // Hidden pages take no drops of any kind.
            if (View.PageMode == LogicEditorPageType.Hidden)
            {
                return BaseDragDropHandler.Result.NotHandled;
            }

            bool insert = true;

            // The effect must be exactly Copy or Move. OnDragEnterCore and OnDragOverCore set one
            // of the two when the source allows it.
            if (((fbData == null) && (bitImageData == null) && (jumpAddressData == null) && (pasteItemData == null)
                && (customFunctionBlock == null) && (fbGroupedInOut == null) && (roughPaperDragDropFormat == null)) //drag and drop data is not what was expected
                || (drgevent.Effect != DragDropEffects.Copy && drgevent.Effect != DragDropEffects.Move))     //drag and drop is not start from a copy or move operation
            {
                return BaseDragDropHandler.Result.NotHandled;
            }

            var accessManagementProvider = _workItem.Services.Get<IAccessManagementProvider>();

            var page = View as IEditorPageParameter;

            // A user without insert rights on this page gets NotHandled before any event fires or
            // anything changes.
            if (accessManagementProvider != null && page != null && !accessManagementProvider.CouldInsertItem(page.AccessUserId, true))
            {
                return BaseDragDropHandler.Result.NotHandled;
            }

            // Fired before any insertion. The matching AfterPiUpdate fires further down unless
            // DropFE returns early.
            this._workItem.EventTopics[GlobalEvents.BeforePiUpdate].Fire(this, EventArgs.Empty, _workItem, PublicationScope.Global);

            // Uses the same border edge handling as a single moved bit, decided by the
            // classification of the first dropped bit only.
            if (bitImageData != null && bitImageData.ProcessImageBitList.Count > 0)
            {
                if (View.GridProvider.PreviewStartPoint.X <= FloatingJumpAddress.DefaultSafetyZone.Width
                    && bitImageData.ProcessImageBitList[0].Classification == EditorAreaSettings.CLASSIFICATION_INPUT)
                {
                    positionOffet = new Point(FloatingJumpAddress.DefaultSafetyZone.Width, FloatingJumpAddress.DefaultSafetyZone.Height);
                    sizeOffset = new Size(-FloatingJumpAddress.DefaultSafetyZone.Width, -2 * FloatingJumpAddress.DefaultSafetyZone.Height);
                }
                else if (View.GridProvider.PreviewStartPoint.X + View.GridProvider.PreviewRect.Width >= View.GetViewDimension().Right - FloatingJumpAddress.DefaultSafetyZone.Width
                         && bitImageData.ProcessImageBitList[0].Classification == EditorAreaSettings.CLASSIFICATION_OUTPUT)
                {
                    positionOffet = new Point(0, FloatingJumpAddress.DefaultSafetyZone.Height);
                    sizeOffset = new Size(-FloatingJumpAddress.DefaultSafetyZone.Width, -2 * FloatingJumpAddress.DefaultSafetyZone.Height);
                }
            }

            // Rough paper may be dropped anywhere. Other content whose padded preview overlaps a
            // drawable item is not inserted, but the preview reset, redraw and events below still
            // run.
            if (roughPaperDragDropFormat == null)
            {
                if (IsRectInDrawable(new Rectangle(View.GridProvider.PreviewStartPoint.X + positionOffet.X,
                                                   View.GridProvider.PreviewStartPoint.Y + positionOffet.Y,
                                                   View.GridProvider.PreviewRect.Size.Width + sizeOffset.Width,
                                                   View.GridProvider.PreviewRect.Size.Height + sizeOffset.Height)))
                {
                    insert = false;
                }
            }

            // Only the first matching format is handled, in this order: block description, process
            // image bits, jump addresses, group in/out, cut/copy data, rough paper, custom block.
            if (fbData != null && insert)
            {
                var tmpResult = DropFE(drgevent, fbData);

                // A value here means DropFE refused the drop. Returning it skips the preview
                // reset, the redraw and AfterPiUpdate.
                if (tmpResult.HasValue)
                {
                    return tmpResult.Value;
                }
            }
            else if (bitImageData != null && insert)
            {
                DropPIBit(drgevent, bitImageData, connectionPoint);
            }
            else if (jumpAddressData != null && insert)
            {
                DropJumpAddress(drgevent, jumpAddressData);
            }
            else if (fbGroupedInOut != null && insert)
            {
                DropGroupedFE(drgevent, fbGroupedInOut);
            }
            else if (pasteItemData != null && insert)
            {
                DropCutCopyData(drgevent);
            }
            else if (roughPaperDragDropFormat != null && insert)
            {
                DropRoughPaper(drgevent);
            }
            else if (customFunctionBlock != null && insert)
            {
                DropCustomFunctionBlock(drgevent, customFunctionBlock);
            }

            // Hides the preview and redraws every item, so new or refused content is shown right
            // away.
            View.GridProvider.ShowGridPreview = false;
            View.RedrawAll();

            this._dropAlreadyHandled = true;

            this._workItem.EventTopics[GlobalEvents.AfterPiUpdate].Fire(this, EventArgs.Empty, _workItem, PublicationScope.Global);
            this._workItem.EventTopics[GlobalEvents.RedrawInOutSummaryPage].Fire(this, EventArgs.Empty, _workItem, PublicationScope.Global);

            return BaseDragDropHandler.Result.Handled;            
        }

        /// <summary>
        /// Returns NotHandled to make OnDragDropCore stop, or null to let it finish normally. The
        /// block is created before the groupable check, so a refused block is simply dropped.
        /// </summary>
        private BaseDragDropHandler.Result? DropFE(DragEventArgs drgevent, FunctionBlockDescriptionDragDropFormat fbData)
        {
            IFunctionBlockDescription description = fbData.FunctionBlockDescription;
            IFunctionBlock fb = FunctionBlockFactory.CreateFunctionBlock(this._workItem, description);

            if (!description.FunctionBlockInfo.Groupable && View.PageMode != LogicEditorPageType.Normal)
            {
                return BaseDragDropHandler.Result.NotHandled;
            }

            // Looks up the supported-block entry by the description's identifiers and revision.
            // That entry decides both the resource warning and the usage limit.
            var logicEditorParameterProvider = _workItem.Services.Get<ILogicEditorParameterProvider>();
            var supportedFunctionBlock = logicEditorParameterProvider.LogicEditorParamter.GetSupportedFunctionBlock(description.FunctionBlockInfo.SFB_ID, description.FunctionBlockInfo.ExSFB_ID, description.FunctionBlockInfo.Revision);

            var fbListProvider = _workItem.Services.Get<IConfiguredFunctionBlockListProvider>();
            // The validator's result for adding this block is passed to the message helper before
            // the block is inserted.
            InfoMessageBox.ShowForResourceUsageExceeded(_resourceUsageValidator.CheckResourceUsageWhenAddingFEs(supportedFunctionBlock));

            // When the block's usage is limited and the configured count has reached the maximum,
            // a message names the limit. Insertion still continues below.
            if (supportedFunctionBlock != null && supportedFunctionBlock.IsUsabilityInConfigLimited() && fbListProvider.UsedFunctionBlockCount(description) >= supportedFunctionBlock.MaxUsableInConfig)
            {
                InfoMessageBox.ShowForMaxFEUsabilityReached(supportedFunctionBlock.MaxUsableInConfig, description.FunctionBlockInfo.Name);
            }

            fb.GridProvider = View.GridProvider;
            fb.PageNumber = View.PageNumber;

            IDrawCommon drawCommon = fb;
            // The scale factor is set before the position is assigned, and the drop point is used
            // as is, without grid snapping here.
            fb.SetScaleFactor(this._zoomProvider.ZoomFactor);
            drawCommon.Position = new Point(drgevent.X, drgevent.Y);
            // InsertFunctionBlock returns the number it assigned, and that number is written back
            // into the block.
            fb.Number = this._configuredFbProvider.InsertFunctionBlock(fb, true, true);
            return null;
        }

        private void DropPIBit(DragEventArgs drgevent, ProcessImageBitDragDropFormat bitImageData, IConnectionPoint autoConnectPoint)
        {
            // Bits are stacked downward from the drop point by each placed bit's height. For
            // example, a drop at (100,200) with 20-pixel bits gives Y values of 200, 220 and 240.
            // Skipped bits do not take a slot.
            Point insertPoint = new Point(drgevent.X, drgevent.Y);
            bool alreadyUsed = false;
            foreach (IProcessImageBit bit in bitImageData.ProcessImageBitList)
            {
                bool bitAlreadyUsed = bit.UsedByOtherLogicEditor;
                // A bit counts as used if another logic editor already uses it, or if the dropped
                // list is outputs and a placed bit has the same Id and Offset. The list
                // classification is taken from the first bit.
                if (bitImageData.ProcessImageBitList[0].Classification == ProcessImageBit.ClassificationOutput &&
                    _configuredImageBitProvider.ProcessImageBitList.Any(imageBit => imageBit.ImageBit.Id == bit.Id && imageBit.ImageBit.Offset == bit.Offset))
                {
                    bitAlreadyUsed = true;
                }
                if (bitAlreadyUsed)
                {
                    // Only one message is shown per drop. Later used bits are skipped silently.
                    if (alreadyUsed)
                    {
                        // The warning message is already shown, therefore show it only once.
                        continue;
                    }

                    // Shows the other editor's usage text when that is the reason, and otherwise
                    // the output-already-used text.
                    MessageBox.Show(bit.UsedByOtherLogicEditor ? bit.UsageText : ResourceHelper.cl0AppGenLeEditorAreaOutputIsAlreadyUsed);
                    alreadyUsed = true;
                    continue;
                }

                ConfiguredImageBit image = new ConfiguredImageBit(bit, WorkItemHelper.ShouldValidateDisabledConnections(this._workItem));
                // Each placed bit gets a new instance id, so dropping the same bit twice gives two
                // separate instances.
                image.InstanceID = bit.CreateNewInstanceID();
                IDrawCommon drawCommon = image;
                drawCommon.GridProvider = View.GridProvider;
                drawCommon.PageNumber = View.PageNumber;
                image.SetScaleFactor(this._zoomProvider.ZoomFactor);
                drawCommon.Position = insertPoint;
                insertPoint = new Point(insertPoint.X, insertPoint.Y + drawCommon.BoundingRectangle.Height);

                _configuredImageBitProvider.InsertImageBit(image, true, true);

                // Every inserted bit is connected to the same hovered point when routing allows,
                // so dropping several bits can create several lines to that one point.
                if (autoConnectPoint != null)
                {
                    string msgConnectionNotPossible = String.Empty;
                    if (LineRoutingRestrictionsHelper.CouldInsertLine(autoConnectPoint, image.GetConnectionPoint(), out msgConnectionNotPossible))
                    {
                        _lineListProvider.InsertConnectionLine(autoConnectPoint, image.GetConnectionPoint(), false, true);
                    }
                }
            }
        }

        /// <summary>
        /// Jump addresses are not created here. Each one is requested through a global event that
        /// carries the position and page, and the subscriber writes back the size it placed.
        /// </summary>
        private void DropJumpAddress(DragEventArgs drgevent, JumpAddressDragDropFormat jumpAddressData)
        {
            Point insertPoint = new Point(drgevent.X, drgevent.Y);

            foreach (JumpAddressInformation jai in jumpAddressData.JumpAddressInfo)
            {
                DataEventArgs<JumpAddressDragDropInfo> jaI = new DataEventArgs<JumpAddressDragDropInfo>(new JumpAddressDragDropInfo()
                { Position = insertPoint, PageNumber = View.PageNumber, JumpAddressInfo = jai });

                if (jai.JumpAddressType == JumpAddressDragDropFormat.SourceJumpAddress)
                {
                    this._workItem.EventTopics[GlobalEvents.AddJumpAddressSource].Fire(this, jaI, _workItem, PublicationScope.Global);
                }
                else
                {
                    this._workItem.EventTopics[GlobalEvents.AddJumpAddressDestination].Fire(this, jaI, _workItem, PublicationScope.Global);
                }

                // If no size comes back, the address is taken as not placed and the remaining
                // entries are dropped. Otherwise the next one goes below it.
                if (!jaI.Data.SizeOfPlacedAddress.HasValue)
                {
                    break;
                }

                insertPoint = new Point(insertPoint.X, insertPoint.Y + jaI.Data.SizeOfPlacedAddress.Value.Height);
            }
        }

        /// <summary>
        /// Inserts the dropped input or output into the block group that owns this view's
        /// workspace. On a page with no such group, nothing is added.
        /// </summary>
        private void DropGroupedFE(DragEventArgs drgevent, FunctionBlockGroupInOutDragDropFormat fbGroupedInOut)
        {
            IFunctionBlockGroup group = _configuredFbProvider.GetGroupedFunctionBlock(View.WorkspaceName);

            if (group != null)
            {
                IConfiguredFunctionBlockGroupInOut groupInOut = new ConfiguredFunctionBlockGroupInOut(fbGroupedInOut.InOut);

                IDrawCommon drawCommon = groupInOut;
                if (drawCommon != null)
                {
                    drawCommon.GridProvider = View.GridProvider;
                    drawCommon.PageNumber = View.PageNumber;
                    groupInOut.SetScaleFactor(this._zoomProvider.ZoomFactor);
                    drawCommon.Position = new Point(drgevent.X, drgevent.Y);
                }

                group.InOutManager.InsertInOutBit(groupInOut);
            }
        }

        private void DropCutCopyData(DragEventArgs drgevent)
        {
            // When no configuration functions service is registered, the drop does nothing. The
            // dropped data object itself is not read: PasteItems gets only the page, the point and
            // the move flag.
            if (_workItem.Services.Contains<IConfigurationFunctionsProvider>())
            {
                // In WinForms KeyState, bit 8 is the Ctrl key. Holding Ctrl makes the drop a copy,
                // so a KeyState of 9 (left button plus Ctrl) gives move = false.
                bool move = (drgevent.KeyState & 8) != 8;
                _workItem.Services.Get<IConfigurationFunctionsProvider>().PasteItems(View.PageNumber, new Point(drgevent.X, drgevent.Y), move);
            }
        }

        private void DropRoughPaper(DragEventArgs drgevent)
        {
            // Takes the rough paper provider from the work item services rather than from the
            // injected field, and skips the drop if none is registered.
            var locProvider = _workItem.Services.Get<IRoughPaperProvider>();
            if (locProvider != null)
            {
                var roughPaper = RoughPaperFactory.CreateRoughPaper(_workItem);
                var roughPaperAsDrawCommom = roughPaper as IDrawCommon;
                var scaling = roughPaper as IScaling;

                if (roughPaperAsDrawCommom != null)
                {
                    roughPaperAsDrawCommom.GridProvider = View.GridProvider;
                    // A new rough paper starts at the default size before its position and scale
                    // are applied. The text input dialog opens only after it has been inserted.
                    roughPaperAsDrawCommom.BoundingRectangle = new Rectangle(new Point(0, 0), EditorAreaSettings.DefaultRoughPaperSize);
                    roughPaperAsDrawCommom.PageNumber = View.PageNumber;
                    roughPaperAsDrawCommom.Position = new Point(drgevent.X, drgevent.Y);
                }

                if (scaling != null)
                {
                    scaling.SetScaleFactor(this._zoomProvider.ZoomFactor);
                }

                locProvider.InsertRoughPaper(roughPaper, true);
                roughPaper.ShowTextInputDialog();
            }
        }

        /// <summary>
        /// Works in three stages: it gathers supported-block entries for the dropped template,
        /// refuses the drop when a limit is broken, and otherwise builds a new block group. That
        /// group's content lives on a new hidden page and the group itself sits on the current
        /// page.
        /// </summary>
        private void DropCustomFunctionBlock(DragEventArgs drgevent, CustomFunctionBlockDragDropFormat customFunctionBlock)
        {
            var logicEditorParameterProvider = _workItem.Services.Get<ILogicEditorParameterProvider>();

            var sfbList = new List<SupportedFunctionBlock>();
            // Only plain function blocks count here. Nested groups and other item types are left
            // out of the support check.
            foreach (object obj in customFunctionBlock.FunctionBlockTreeInfo.CustomFunctionBlockItems)
            {
                IFunctionBlock fb = obj as IFunctionBlock;
                if (fb != null)
                {
                    if (obj is IFunctionBlockGroup == false)
                    {                        
                        var sfb = logicEditorParameterProvider?.LogicEditorParamter.GetSupportedFunctionBlock(fb.Description);
                        sfbList.Add(sfb);
                    }
                }
            }

            // Refuses the drop when the template's native blocks plus those already configured
            // exceed the maximum. For example, 5 + 120 against a maximum of 124 is refused and
            // nothing is built.
            if (customFunctionBlock.FunctionBlockTreeInfo.UsedNativeFunctionBlocksInGroup + _configuredFbProvider.NativeFunctionBlockCount > logicEditorParameterProvider.LogicEditorParamter.MaxPobNumber)
            {
                MessageBox.Show(ResourceHelper.cl0AppGenLeCannotPasteItemsToManyPOBS);
            }
            else if (logicEditorParameterProvider != null && !logicEditorParameterProvider.LogicEditorParamter.IsAllFunctionBlockSupportedInList(sfbList))
            {
                string msg = ResourceHelper.cl0AppGenLeCouldNotPasteNotSupportedFunctionBlocks;
                MBox.Warning(UIContext.MainWindow, msg);
            }
            else
            {
                // In the success path, the resource validator gets the whole list of supported
                // entries before anything is created.
                InfoMessageBox.ShowForResourceUsageExceeded(_resourceUsageValidator.CheckResourceUsageWhenAddingFEs(sfbList));

                // Everything built below gets scale factor 1. The previous zoom comes back only
                // after the hidden page has been created, just before the group is positioned.
                float oldZoomFactor = this._zoomProvider.ZoomFactor;
                this._zoomProvider.ZoomFactor = 1f;

                // Maps each template block number to the number its copy receives, so the
                // template's lines can be reconnected to the copies.
                IDictionary<int, int> functionBlockMap = new Dictionary<int, int>();
                IFunctionBlockGroup groupedFBInfo = customFunctionBlock.FunctionBlockTreeInfo.GroupedFunctionBlock;
                IFunctionBlock groupedFunctionBlock = groupedFBInfo;

                // Takes a free name based on the template group's name. It becomes both the
                // group's description name and the hidden page's name.
                var workspaceName = _configuredFbProvider.GetFreeCustomFunctionBlockName(groupedFunctionBlock.Description.FunctionBlockInfo.Name);

                //Erstelle die passende FB-Gruppe mit allen InOuts; Verschiebe die core-FBs in einen Editorpage, Page mode ist Hidden
                IEditorPageParameter visualization = new EditorPageParameter
                {
                    PageNumber = this._workItem.Services.Get<IPageManager>().GetFreePageNumber(),
                    SaveInUndoRedo = false,
                    PageName = workspaceName,
                    WorkspaceName = Guid.NewGuid().ToString(),
                    PageMode = LogicEditorPageType.Hidden
                };

                var tempDescription = FunctionBlockGroupFactory.CreateFunctionBlockGroupDescription(workspaceName);
                IFunctionBlockGroup tempFunctionBlockGroup = FunctionBlockFactory.CreateFunctionBlockGroup(this._workItem, tempDescription, visualization.WorkspaceName);
                IFunctionBlock newGroupedFunctionBlock = tempFunctionBlockGroup;
                // Copies the template's custom-block GUID, password and icon index onto the new
                // group.
                tempFunctionBlockGroup.CustomFunctionBlockGUID = groupedFBInfo.CustomFunctionBlockGUID;
                tempFunctionBlockGroup.CustomFunctionBlockPassword = groupedFBInfo.CustomFunctionBlockPassword;
                tempFunctionBlockGroup.IconIndex = groupedFBInfo.IconIndex;

                var groupedFBIcon = groupedFBInfo.Description.FunctionBlockInfo.Icon;
                if (groupedFBIcon != null)
                {
                    newGroupedFunctionBlock.Description.FunctionBlockInfo.Icon = groupedFBIcon;
                }
                
                // The group block itself lives on the current page, while its inputs, outputs,
                // inner blocks and rough papers go on the hidden page.
                newGroupedFunctionBlock.PageNumber = View.PageNumber;
                

                //Input-InOut-Liste
                foreach (IConfiguredFunctionBlockGroupInOut inOut in groupedFBInfo.InOutManager.InputList)
                {
                    FunctionBlockGroupInOut groupdInOutDescription = new FunctionBlockGroupInOut(EditorAreaSettings.CLASSIFICATION_INPUT, tempFunctionBlockGroup);
                    groupdInOutDescription.Offset = inOut.InOutDescription.Offset;
                    groupdInOutDescription.TagName = inOut.InOutDescription.TagName;
                    groupdInOutDescription.Image = inOut.InOutDescription.Image;
                    var corePiBit = FunctionBlockFactory.CreateFunctionBlockGroupInOut(groupdInOutDescription);

                    if (corePiBit != null)
                    {
                        corePiBit.GridProvider = View.GridProvider;
                        corePiBit.SetScaleFactor(this._zoomProvider.ZoomFactor);

                        corePiBit.Position = inOut.Position;
                        corePiBit.PageNumber = visualization.PageNumber;
                        tempFunctionBlockGroup.InOutManager.InsertInOutBit(corePiBit);
                    }
                }

                //Output-InOut-Liste
                foreach (IConfiguredFunctionBlockGroupInOut inOut in groupedFBInfo.InOutManager.OutputList)
                {
                    FunctionBlockGroupInOut groupdInOutDescription = new FunctionBlockGroupInOut(EditorAreaSettings.CLASSIFICATION_OUTPUT, tempFunctionBlockGroup);
                    groupdInOutDescription.Offset = inOut.InOutDescription.Offset;
                    groupdInOutDescription.TagName = inOut.InOutDescription.TagName;
                    groupdInOutDescription.Image = inOut.InOutDescription.Image;
                    var corePiBit = FunctionBlockFactory.CreateFunctionBlockGroupInOut(groupdInOutDescription);
                    if (corePiBit != null)
                    {
                        corePiBit.GridProvider = View.GridProvider;
                        corePiBit.SetScaleFactor(this._zoomProvider.ZoomFactor);

                        corePiBit.Position = inOut.Position;
                        corePiBit.PageNumber = visualization.PageNumber;
                        tempFunctionBlockGroup.InOutManager.InsertInOutBit(corePiBit);
                    }
                }

                // Inner blocks are copied onto the hidden page at their template positions and
                // recorded in functionBlockMap. Dictionary.Add throws if two template blocks share
                // a number.
                foreach (object obj in customFunctionBlock.FunctionBlockTreeInfo.CustomFunctionBlockItems)
                {
                    {
                        IFunctionBlock fb = obj as IFunctionBlock;
                        if (fb != null)
                        {
                            if (obj is IFunctionBlockGroup == false)
                            {
                                IFunctionBlock oldFb = fb;
                                IFunctionBlock newFb = FunctionBlockFactory.CopyFunctionBlock(_workItem, oldFb);
                                newFb.GridProvider = View.GridProvider;
                                newFb.PageNumber = visualization.PageNumber;
                                newFb.Position = fb.Position;
                                newFb.SetScaleFactor(this._zoomProvider.ZoomFactor);
                                _configuredFbProvider.InsertFunctionBlock(newFb, false, false);

                                functionBlockMap.Add(fb.Number, newFb.Number);
                            }
                        }
                        else if (obj is IRoughPaper)
                        {
                            // Template rough papers are cloned and placed at their original
                            // positions on the hidden page.
                            IRoughPaper roughPaper = ((ICloneable)obj as IItemCloneable).Clone() as IRoughPaper;
                            roughPaper.GridProvider = View.GridProvider;
                            roughPaper.PageNumber = visualization.PageNumber;
                            roughPaper.Position = (obj as IDrawCommon).Position;
                            roughPaper.SetScaleFactor(this._zoomProvider.ZoomFactor);
                            _roughPaperProvider.InsertRoughPaper(roughPaper, false);
                        }
                    }
                }

                //Verbindungen wiederherstellen
                {
                    // Connections are keyed by end point, so two line descriptions that resolve to
                    // the same end make Add throw.
                    Dictionary<IConnectionPoint, IConnectionPoint> connections = new Dictionary<IConnectionPoint, IConnectionPoint>();
                    foreach (object obj in customFunctionBlock.FunctionBlockTreeInfo.CustomFunctionBlockItems)
                    {
                        if (obj is ICustomPageConnectionLineDescription)
                        {
                            ICustomPageConnectionLineDescription lineDesc = obj as ICustomPageConnectionLineDescription;
                            if (lineDesc.StartPoint != null && lineDesc.EndPoint != null)
                            {
                                IConnectionPoint start = null;
                                IConnectionPoint end = null;

                                // A block output becomes the line's start and a block input its
                                // end. Block numbers not found in the map leave that side
                                // unresolved.
                                if (lineDesc.StartPoint is CustomPageConnectionLinePointFunctionBlock)
                                {
                                    CustomPageConnectionLinePointFunctionBlock linePoint = lineDesc.StartPoint as CustomPageConnectionLinePointFunctionBlock;
                                    int fbNumber;
                                    if (functionBlockMap.TryGetValue(linePoint.Number, out fbNumber))
                                    {
                                        IFunctionBlock fb = _configuredFbProvider.GetFunctionBlock(fbNumber);
                                        if (linePoint.IsInput)
                                        {
                                            end = fb.GetInputPoint(linePoint.Offset);
                                        }
                                        else
                                        {
                                            start = fb.GetOutputPoint(linePoint.Offset);
                                        }
                                    }
                                }
                                else if (lineDesc.StartPoint is CustomPageConnectionLinePointInputOutput)
                                {
                                    CustomPageConnectionLinePointInputOutput linePoint = lineDesc.StartPoint as CustomPageConnectionLinePointInputOutput;
                                    IConfiguredFunctionBlockGroupInOut fbInOut = tempFunctionBlockGroup.InOutManager.GetInputOutputBit(linePoint.Classification, linePoint.Offset);
                                    if (fbInOut != null)
                                    {
                                        // A group input feeds into the inner logic, so it is the
                                        // start. A group output receives the signal, so it is the
                                        // end.
                                        if (linePoint.Classification == EditorAreaSettings.CLASSIFICATION_INPUT)
                                        {
                                            start = fbInOut.ConnectionPoint;
                                        }
                                        else
                                        {
                                            end = fbInOut.ConnectionPoint;
                                        }
                                    }
                                }

                                // The end point is resolved with the same rules. It may overwrite
                                // a side already set from the start point, so the roles come from
                                // each point's type and not from which field held it.
                                if (lineDesc.EndPoint is CustomPageConnectionLinePointFunctionBlock)
                                {
                                    CustomPageConnectionLinePointFunctionBlock linePoint = lineDesc.EndPoint as CustomPageConnectionLinePointFunctionBlock;
                                    int fbNumber;
                                    if (functionBlockMap.TryGetValue(linePoint.Number, out fbNumber))
                                    {
                                        IFunctionBlock fb = _configuredFbProvider.GetFunctionBlock(fbNumber);
                                        if (linePoint.IsInput)
                                        {
                                            end = fb.GetInputPoint(linePoint.Offset);
                                        }
                                        else
                                        {
                                            start = fb.GetOutputPoint(linePoint.Offset);
                                        }
                                    }
                                }
                                else if (lineDesc.EndPoint is CustomPageConnectionLinePointInputOutput)
                                {
                                    CustomPageConnectionLinePointInputOutput linePoint = lineDesc.EndPoint as CustomPageConnectionLinePointInputOutput;
                                    IConfiguredFunctionBlockGroupInOut fbInOut = tempFunctionBlockGroup.InOutManager.GetInputOutputBit(linePoint.Classification, linePoint.Offset);
                                    if (fbInOut != null)
                                    {
                                        if (linePoint.Classification == EditorAreaSettings.CLASSIFICATION_INPUT)
                                        {
                                            start = fbInOut.ConnectionPoint;
                                        }
                                        else
                                        {
                                            end = fbInOut.ConnectionPoint;
                                        }
                                    }
                                }

                                // Lines with a side that could not be resolved are not recreated.
                                // For example, a line from template block 3, output offset 0, to
                                // group output offset 1 becomes a line from the copy's output 0 to
                                // the new group's output bit 1.
                                if (start != null && end != null)
                                {
                                    connections.Add(end, start);
                                }
                            }
                        }
                    }

                    foreach (var pair in connections)
                    {
                        // Passes the end point first and the start point second.
                        _lineListProvider.InsertConnectionLine(pair.Key, pair.Value, false, true);
                    }

                    // The group is inserted only after its inputs, outputs, inner blocks and lines
                    // are in place, and it is numbered on insertion.
                    this._configuredFbProvider.InsertFunctionBlock(newGroupedFunctionBlock, false, true);

                    // Creating the page through the page GUI service makes the hidden workspace
                    // exist. GetEditorAreaView is then called for that workspace and its result is
                    // discarded.
                    this._workItem.Services.Get<IPageManagerGui>().CreateNewPage(visualization);

                    this._pageManager.GetEditorAreaView(visualization.WorkspaceName);

                    this._zoomProvider.ZoomFactor = oldZoomFactor;
                    // The group is placed at the raw drop point after zoom is restored, and its
                    // inputs and outputs then refresh their active state.
                    tempFunctionBlockGroup.Position = new Point(drgevent.X, drgevent.Y);
                    tempFunctionBlockGroup.InOutManager.UpdateInOutActiveState();                    
                }
            }
            // Fired on every path through this method, including refused drops.
            this._workItem.EventTopics[GlobalEvents.RedrawInOutSummaryPage].Fire(this, EventArgs.Empty, _workItem, PublicationScope.Global);
        }

        /// <summary>
        /// Core method when a drop enters hte surface. The most important question here is whether the
        /// drop is allowed or not.
        /// </summary>
        protected override BaseDragDropHandler.Result OnDragEnterCore(DragEventArgs drgevent)
        {
            if (_onlineMonitorProvider.IsMonitoringAvailable)
            {
                return BaseDragDropHandler.Result.NotHandled;
            }

            // Unlike the drop handler, this also unpacks packed draw items, because moves of
            // existing items must get a preview and an allowed effect here.
            FunctionBlockDescriptionDragDropFormat fbData = FunctionBlockDescriptionDragDropFormat.Unpack(drgevent);
            DrawCommonDragDropFormat dragItem = DrawCommonDragDropFormat.Unpack(drgevent);
            ProcessImageBitDragDropFormat bitImageData = ProcessImageBitDragDropFormat.Unpack(drgevent);
            JumpAddressDragDropFormat jumpAddressData = JumpAddressDragDropFormat.Unpack(drgevent);
            CutCopyDragDropFormat pasteItemData = CutCopyDragDropFormat.Unpack(drgevent);
            FunctionBlockGroupInOutDragDropFormat fbGroupedInOut = FunctionBlockGroupInOutDragDropFormat.Unpack(drgevent);
            CustomFunctionBlockDragDropFormat customFunctionBlock = CustomFunctionBlockDragDropFormat.Unpack(drgevent);
            RoughPaperDragDropFormat roughPaper = RoughPaperDragDropFormat.Unpack(drgevent);

            //Check if all elements could be moved into the selected PageMode
            if (View.PageMode != LogicEditorPageType.Normal)
            {
                customFunctionBlock = null;
                jumpAddressData = null;
                bitImageData = null;
            }

            // Hidden pages clear any preview that is still showing and refuse the drag.
            if (View.PageMode == LogicEditorPageType.Hidden)
            {
                View.GridProvider.ShowGridPreview = false;
                return BaseDragDropHandler.Result.NotHandled;
            }

            // Non-groupable blocks are refused on non-normal pages already at enter, so they never
            // reach DropFE's check.
            if (fbData != null && !fbData.FunctionBlockDescription.FunctionBlockInfo.Groupable && View.PageMode != LogicEditorPageType.Normal)
            {
                View.GridProvider.ShowGridPreview = false;
                return BaseDragDropHandler.Result.NotHandled;
            }

            if (fbData == null && dragItem == null && bitImageData == null && jumpAddressData == null && pasteItemData == null
                && customFunctionBlock == null && fbGroupedInOut == null && roughPaper == null)
            {
                View.GridProvider.ShowGridPreview = false;
                return BaseDragDropHandler.Result.NotHandled;
            }

            //Set the Drop-Buttom to Copy or Move
            if ((drgevent.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
                drgevent.Effect = DragDropEffects.Copy;

            if ((drgevent.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
                drgevent.Effect = DragDropEffects.Move;

            //Set the default Drop position
            if (dragItem != null)
            {
                View.GridProvider.PreviewStartPoint = new Point(drgevent.X - dragItem.OffsetPoint.X, drgevent.Y - dragItem.OffsetPoint.Y);
            }

            // The branches below handle new content only, and only the first matching kind sets
            // the preview. Each one anchors the preview at the cursor and picks a matching safety
            // zone.
            if (fbData != null)
            {
                View.GridProvider.ShowGridPreview = true;
                View.GridProvider.PreviewRect = FunctionBlockHelper.GetFunctionBlockPreviewRectangle(this._workItem, fbData.FunctionBlockDescription, this._zoomProvider.ZoomFactor);
                View.GridProvider.PreviewStartPoint = new Point (drgevent.X, drgevent.Y);
                View.GridProvider.PreviewRectSafetyZoneSize = FunctionBlock.DefaultSafetyZone;
            }
            else if (customFunctionBlock != null)
            {
                View.GridProvider.ShowGridPreview = true;
                // The height is the template's input count times 12.5, scaled by zoom. For
                // example, 4 inputs at zoom 1.5 give 50 × 1.5 = 75, and the width is the standard
                // block width times zoom.
                var height = customFunctionBlock.FunctionBlockTreeInfo.GroupedFunctionBlock.InOutManager.InputList.Count * 12.5;
                View.GridProvider.PreviewRect = new Rectangle(0, 0, (int)(EditorAreaSettings.FunctionBlockWidth * this._zoomProvider.ZoomFactor), (int)(height * this._zoomProvider.ZoomFactor));
                View.GridProvider.PreviewStartPoint = new Point(drgevent.X, drgevent.Y);
                View.GridProvider.PreviewRectSafetyZoneSize = FunctionBlock.DefaultSafetyZone;
            }
            else if (fbGroupedInOut != null)
            {
                View.GridProvider.ShowGridPreview = true;
                View.GridProvider.PreviewRect = new Rectangle(0, 0, (int)(EditorAreaSettings.ProcessImageBitWidth * this._zoomProvider.ZoomFactor), (int)(EditorAreaSettings.ProcessImageBitHeight * this._zoomProvider.ZoomFactor));
                View.GridProvider.PreviewStartPoint = new Point(drgevent.X, drgevent.Y);
                View.GridProvider.PreviewRectSafetyZoneSize = FloatingJumpAddress.DefaultSafetyZone;
            }
            else if (jumpAddressData != null)
            {
                if (jumpAddressData.JumpAddressInfo.Count > 0)
                {
                    View.GridProvider.ShowGridPreview = true;
                    // The height is one scaled bit height times the address count. The cast comes
                    // before the multiply, so a height of 20 at zoom 1.25 with 3 addresses gives
                    // 25 × 3 = 75. An empty list leaves the preview as it was.
                    View.GridProvider.PreviewRect = new Rectangle(0, 0, (int)(EditorAreaSettings.ProcessImageBitWidth * this._zoomProvider.ZoomFactor), (int)(EditorAreaSettings.ProcessImageBitHeight * this._zoomProvider.ZoomFactor) * jumpAddressData.JumpAddressInfo.Count);
                    View.GridProvider.PreviewStartPoint = new Point(drgevent.X, drgevent.Y);
                    View.GridProvider.PreviewRectSafetyZoneSize = FloatingJumpAddress.DefaultSafetyZone; 
                }
            }
            else if (bitImageData != null)
            {
                if (bitImageData.ProcessImageBitList.Count > 0)
                {
                    View.GridProvider.ShowGridPreview = true;
                    View.GridProvider.PreviewRect = new Rectangle(0, 0, (int)(EditorAreaSettings.ProcessImageBitWidth * this._zoomProvider.ZoomFactor), (int)(EditorAreaSettings.ProcessImageBitHeight * this._zoomProvider.ZoomFactor) * bitImageData.ProcessImageBitList.Count);
                    View.GridProvider.PreviewStartPoint = new Point(drgevent.X, drgevent.Y);
                    View.GridProvider.PreviewRectSafetyZoneSize = FloatingJumpAddress.DefaultSafetyZone;
                }
            }
            else if (pasteItemData != null)
            {
                View.GridProvider.ShowGridPreview = true;
                // The pasted area's size comes from the cut/copy info and is not multiplied by
                // zoom here.
                View.GridProvider.PreviewRect = new Rectangle(0, 0, pasteItemData.CcInfo.DragDropSize.Width, pasteItemData.CcInfo.DragDropSize.Height);
                View.GridProvider.PreviewStartPoint = new Point(drgevent.X, drgevent.Y);
                View.GridProvider.PreviewRectSafetyZoneSize = pasteItemData.CcInfo.SafetyZoneSize;
            }
            else if (roughPaper != null)
            {
                View.GridProvider.ShowGridPreview = true;
                View.GridProvider.PreviewRect = new Rectangle(0, 0, (int)(EditorAreaSettings.DefaultRoughPaperSize.Width * this._zoomProvider.ZoomFactor), (int)(EditorAreaSettings.DefaultRoughPaperSize.Height * this._zoomProvider.ZoomFactor));
                View.GridProvider.PreviewStartPoint = new Point(drgevent.X, drgevent.Y);
                View.GridProvider.PreviewRectSafetyZoneSize = RoughPaper.RoughPaper.DefaultSafetyZone;
            }

            this._pageManager.RedrawPages();
            // Setting the flag here is what later allows DragEndedHandler to move items dropped in
            // this view.
            this._isDragInView = true;
            return BaseDragDropHandler.Result.Handled;
        }

        /// <summary>
        /// Only the flag is cleared and the pages redrawn. The preview state on the grid provider
        /// is left as it is.
        /// </summary>
        protected override void OnDragLeaveCore()
        {
            this._isDragInView = false;
            this._pageManager.RedrawPages();
        }

        protected override BaseDragDropHandler.Result OnDragOverCore(System.Windows.Forms.DragEventArgs drgevent)
        {
            // Values decided while hovering: the bit whose classification picks the hover
            // connection class, whether a single rough paper is moved, and the border adjustments.
            IProcessImageBit bit = null;
            bool isRoughPaper = false;
            Point positionOffet = new Point(0, 0);
            Size sizeOffset = new Size(0, 0);

            if (_onlineMonitorProvider.IsMonitoringAvailable)
            {
                return BaseDragDropHandler.Result.NotHandled;
            }

            FunctionBlockDescriptionDragDropFormat fbData = FunctionBlockDescriptionDragDropFormat.Unpack(drgevent);
            CustomFunctionBlockDragDropFormat customFunctionBlock = CustomFunctionBlockDragDropFormat.Unpack(drgevent);
            FunctionBlockGroupInOutDragDropFormat fbGroupedInOut = FunctionBlockGroupInOutDragDropFormat.Unpack(drgevent);
            DrawCommonDragDropFormat dragItem = DrawCommonDragDropFormat.Unpack(drgevent);
            ProcessImageBitDragDropFormat bitImageData = ProcessImageBitDragDropFormat.Unpack(drgevent);
            JumpAddressDragDropFormat jumpAddressData = JumpAddressDragDropFormat.Unpack(drgevent);
            CutCopyDragDropFormat pasteItemData = CutCopyDragDropFormat.Unpack(drgevent);
            RoughPaperDragDropFormat roughPaper = RoughPaperDragDropFormat.Unpack(drgevent);

            //Check if all elements could be moved into the selected PageMode
            if (View.PageMode != LogicEditorPageType.Normal)
            {
                // Applies the same page-mode filtering as enter and drop, so the three methods
                // agree on what a page accepts.
                customFunctionBlock = null;                                
                jumpAddressData = null;
                bitImageData = null;
            }

            if (View.PageMode == LogicEditorPageType.Hidden)
            {
                return BaseDragDropHandler.Result.NotHandled;
            }

            if (fbData == null && dragItem == null && bitImageData == null && jumpAddressData == null && pasteItemData == null
                && customFunctionBlock == null && fbGroupedInOut == null && roughPaper == null)
            {
                return BaseDragDropHandler.Result.NotHandled;
            }

            if (fbData != null && !fbData.FunctionBlockDescription.FunctionBlockInfo.Groupable && View.PageMode != LogicEditorPageType.Normal)
            {
                return BaseDragDropHandler.Result.NotHandled;
            }

            //Set the Drop-Buttom to Copy or Move
            if ((drgevent.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
                drgevent.Effect = DragDropEffects.Copy;

            if ((drgevent.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
                drgevent.Effect = DragDropEffects.Move;

            // New content snaps the preview start to the grid point nearest the cursor. With a
            // 10-pixel grid aligned at 0, a cursor at (273,188) gives (270,190).
            if (fbData != null || bitImageData != null || jumpAddressData != null || pasteItemData != null || fbGroupedInOut != null
                || customFunctionBlock != null || roughPaper != null)
            {
                View.GridProvider.PreviewStartPoint = View.GridProvider.GetNearestGridPoint(new Point(drgevent.X, drgevent.Y));
            }

            if (dragItem != null)
            {
                // Moved items snap the cursor minus the packed offset, which keeps the grab point
                // inside the selection.
                View.GridProvider.PreviewStartPoint = View.GridProvider.GetNearestGridPoint(new Point(drgevent.X - dragItem.OffsetPoint.X, drgevent.Y - dragItem.OffsetPoint.Y));

                if (dragItem.DrawCommon.Count == 1 && dragItem.DrawCommon[0] is IConfiguredImageBit)
                    bit = ((IConfiguredImageBit)dragItem.DrawCommon[0]).ImageBit;

                if (dragItem.DrawCommon.Count == 1 && dragItem.DrawCommon[0] is IRoughPaper)
                    isRoughPaper = true;

                // A single moved jump address is rebuilt as jump address data for hover purposes.
                // An input connection point makes it a destination and anything else a source.
                if (dragItem.DrawCommon.Count == 1 && dragItem.DrawCommon[0] is IFloatingJumpAddress)
                {
                    JumpAddressEnum addrEnum;

                    if (((IFloatingJumpAddress)dragItem.DrawCommon[0]).GetConnectionPoint().ConnectionPointType == EditorAreaSettings.CLASSIFICATION_INPUT)
                        addrEnum = JumpAddressDragDropFormat.DestinationJumpAddress;
                    else
                        addrEnum = JumpAddressDragDropFormat.SourceJumpAddress;

                    var tmpList = new List<JumpAddressInformation>();
                    tmpList.Add(new JumpAddressInformation(addrEnum, String.Empty));
                    jumpAddressData = new JumpAddressDragDropFormat(tmpList, (IFloatingJumpAddress)dragItem.DrawCommon[0]);
                }
            }

            if (bitImageData != null && bitImageData.ProcessImageBitList.Count > 0)
            {
                bit = bitImageData.ProcessImageBitList[0];
            }

            bool handled = false;
            if (jumpAddressData != null)
            {
                // Sources hover-connect to outputs and destinations to inputs. With mixed entries
                // the last one decides.
                foreach (JumpAddressInformation jai in jumpAddressData.JumpAddressInfo)
                {
                    if (jai.JumpAddressType == JumpAddressDragDropFormat.SourceJumpAddress)
                    {
                        this.View.ConnectOnMouseOverClassObject = EditorAreaSettings.CLASSIFICATION_OUTPUT;
                    }
                    else if (jai.JumpAddressType == JumpAddressDragDropFormat.DestinationJumpAddress)
                    {
                        this.View.ConnectOnMouseOverClassObject = EditorAreaSettings.CLASSIFICATION_INPUT;
                    }
                }
                handled = true;
            }

            // A process image bit's classification is applied after the jump address rule, so it
            // overrides it when both are present.
            if (bit != null)
            {
                this.View.ConnectOnMouseOverClassObject = bit.Classification;
                handled = true;
            }

            // Applies the same border shrink as at drop time, based on the hover class set just
            // above. This keeps the not-allowed marking in step with what the drop will accept.
            if (handled)
            {
                if (View.GridProvider.PreviewStartPoint.X <= FloatingJumpAddress.DefaultSafetyZone.Width
                    && (int)this.View.ConnectOnMouseOverClassObject == EditorAreaSettings.CLASSIFICATION_INPUT)
                {
                    positionOffet = new Point(FloatingJumpAddress.DefaultSafetyZone.Width, FloatingJumpAddress.DefaultSafetyZone.Height);
                    sizeOffset = new Size(-FloatingJumpAddress.DefaultSafetyZone.Width, -2 * FloatingJumpAddress.DefaultSafetyZone.Height);
                }
                else if (View.GridProvider.PreviewStartPoint.X + View.GridProvider.PreviewRect.Width >= View.GetViewDimension().Right - FloatingJumpAddress.DefaultSafetyZone.Width
                         && (int)this.View.ConnectOnMouseOverClassObject == EditorAreaSettings.CLASSIFICATION_OUTPUT)
                {
                    positionOffet = new Point(0, FloatingJumpAddress.DefaultSafetyZone.Height);
                    sizeOffset = new Size(-FloatingJumpAddress.DefaultSafetyZone.Width, -2 * FloatingJumpAddress.DefaultSafetyZone.Height);
                }
            }

            // Rough paper, whether new or a single moved one, is never marked as not allowed. This
            // matches the drop and end handlers, which skip its overlap test.
            if (!isRoughPaper && roughPaper == null
                && IsRectInDrawable(new Rectangle(View.GridProvider.PreviewStartPoint.X + positionOffet.X,
                                                   View.GridProvider.PreviewStartPoint.Y + positionOffet.Y,
                                                   View.GridProvider.PreviewRect.Size.Width + sizeOffset.Width,
                                                   View.GridProvider.PreviewRect.Size.Height + sizeOffset.Height)))
            {
                // This marks the preview only and leaves Effect unchanged. Refusal happens at drop
                // time through the same overlap test.
                View.GridProvider.ShowPreviewRectAsNotAllowedDrop = true;
            }
            else
            {
                View.GridProvider.ShowPreviewRectAsNotAllowedDrop = false;
            }

            return BaseDragDropHandler.Result.Handled;
        }

        /// <summary>
        /// Gives the current down state of the cursor. If the drag is start from a move operation, we return a 
        /// custom move cursor we created.
        /// </summary>
        /// <param name="gfbevent"></param>
        /// <returns></returns>
        protected override BaseDragDropHandler.Result OnGiveFeedbackCore(GiveFeedbackEventArgs gfbevent)
        {
            // Null means the drag did not start in this view's OnDragCore, so the system cursors
            // stay in use.
            if (this._dragMoveCursor == null)
            {
                return BaseDragDropHandler.Result.NotHandled;
            }

            // Only Move swaps in the custom cursor. A Copy effect keeps the default cursors but
            // still reports Handled.
            if (gfbevent.Effect == DragDropEffects.Move)
            {
                gfbevent.UseDefaultCursors = false;
                Cursor.Current = _dragMoveCursor.Cursor;
            }
            return BaseDragDropHandler.Result.Handled;
        }

        /// <summary>
        /// Pads the rectangle on every side by the preview safety zone scaled by zoom, then asks
        /// the view whether the padded area meets a drawable item. For example, a rectangle
        /// (100,50,60,20) with zone (10,5) at zoom 2 becomes (80,40,100,40). Every caller treats
        /// true as a spot where inserting is blocked.
        /// </summary>
        private bool IsRectInDrawable(Rectangle rect)
        {
            Rectangle safetyZoneRect = new Rectangle
                (rect.X - (int)(View.GridProvider.PreviewRectSafetyZoneSize.Width * this._zoomProvider.ZoomFactor),
                 rect.Y - (int)(View.GridProvider.PreviewRectSafetyZoneSize.Height  * this._zoomProvider.ZoomFactor), rect.Width + (int)(2 * View.GridProvider.PreviewRectSafetyZoneSize.Width * this._zoomProvider.ZoomFactor), rect.Height + (int)(2 * View.GridProvider.PreviewRectSafetyZoneSize.Height * this._zoomProvider.ZoomFactor));

            return View.IsRectInDrawableItem(safetyZoneRect);
        }      
    }
}
