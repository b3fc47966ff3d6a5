/*
 * Cuts, copies, pastes, deletes and groups the marked items of logic editor pages. It works across
 * the lists of configured function blocks, process image bits, floating jump addresses, connection
 * lines and rough papers. Cut and copy write the marked items of the active page to the text
 * clipboard and also fill an in-process buffer, and that buffer wins over the clipboard whenever
 * it holds items. Paste checks the buffer against the target page, shifts it by one offset and
 * inserts the items in a fixed order with connection lines last. Grouping reuses the cut and paste
 * cores to move marked blocks onto a new group page, then routes every boundary connection through
 * a group input or output. State shared between calls is the buffer, the items that must stay on
 * their own page, the pending insert point and the offset of the current paste.
 */
namespace Dorreren.AppEditor.LogicEditor.EditorArea.BL
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Linq;
    using System.Text;

    using Microsoft.Practices.CompositeUI;
    using Microsoft.Practices.CompositeUI.EventBroker;
    using Microsoft.Practices.ObjectBuilder;

    using Dorreren.AppEditor.LogicEditor.Common.AccessManagement;
    using Dorreren.AppEditor.LogicEditor.Common.Common;
    using Dorreren.AppEditor.LogicEditor.Common.ConnectionLine;
    using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
    using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
    using Dorreren.AppEditor.LogicEditor.Common.JumpAddress;
    using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
    using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
    using Dorreren.AppEditor.LogicEditor.Common.LogicEditor.RoughPaper;
    using Dorreren.AppEditor.LogicEditor.EditorArea.BL.FunctionBlockGroup;
    using Dorreren.AppEditor.LogicEditor.EditorArea.Interfaces;
    using Dorreren.AppEditor.LogicEditor.EditorArea.PO;
    using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
    using Dorreren.FE.Interfaces;
    using Norvatec.Nessy.Misc.Utils;
    using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;

    internal class ConfigurationFunctionsProvider : IConfigurationFunctionsProvider
    {
        /// <summary>
        /// Supplies the services (configuration, access management, zoom, page GUI, editor
        /// parameters) and the global event topics fired around each change.
        /// </summary>
        private LogicEditorWorkItem _workItem;
        private IConfiguredFunctionBlockListProvider _configuredFbList;
        private IConfiguredProcessImageBitListProvider _configuredImageBitProvider;
        private IConfiguredFloatingJumpAddressListProvider _configuredFloatingJumpAddressProvider;
        private IEditorFunctionsProvider _editorFunctionsProvider;
        private IProcessImageProvider _processImageProvider;
        private IPageManager _pageManager;
        private IRoughPaperProvider _roughPaperProvider;
        private readonly IResourceUsageValidator _resourceUsageValidator;

        private IConnectionLineListProvider _connectionLineList;
        private IUndoRedoProvider _undoRedoProvider;

        /// <summary>
        /// In-process buffer filled by cut and copy. After a cut it holds the removed originals;
        /// after a copy it holds fresh clones. Whenever it has items, BufferedData and PasteItems
        /// use it instead of the clipboard.
        /// </summary>
        private readonly IList<IDrawCommon> _cutCopyList = new List<IDrawCommon>();
        /// <summary>
        /// Buffer entries that a paste must leave on their own page and position. Cut fills it with
        /// destination jump addresses that were taken along only because their marked source was
        /// cut.
        /// </summary>
        private readonly IList<IDrawCommon> _letItemsOnSite = new List<IDrawCommon>();
        /// <summary>
        /// Target top-left for pastes; null means pasted items keep their own coordinates. Only the
        /// PasteItems overload with a position sets it, and GroupItems clears it during grouping
        /// and puts it back afterwards.
        /// </summary>
        private System.Nullable<System.Drawing.Point> _insertPointAtPosition;
        /// <summary>
        /// When false, clipboard text is ignored as a paste source. Cut and copy set it to false,
        /// and every PasteItems call that passes the rights check sets it back to true.
        /// </summary>
        private bool _useClipboardData = true;

        /// <summary>
        /// Shift for the current paste, computed by PasteItemsCore. It is applied to every item
        /// that is not left on site. IntersectInsertItemWithConfiguredItem reads it when asked to
        /// use the offset.
        /// </summary>
        private System.Drawing.Point _offsetPoint;

        /// <summary>
        /// Takes its collaborators from dependency injection and subscribes to the editor's cut,
        /// paste and copy actions. The subscriptions and service references last until the work
        /// item is disposed.
        /// </summary>
        [InjectionConstructor]
        public ConfigurationFunctionsProvider(LogicEditorWorkItem workItem,
                                              IConfiguredFunctionBlockListProvider configuredFbList,
                                              IConfiguredProcessImageBitListProvider configuredImageBitProvider,
                                              IConfiguredFloatingJumpAddressListProvider configuredFloatingJumpAddressProvider,
                                              IProcessImageProvider processImageProvider,
                                              IPageManager pageManager,
                                              IConnectionLineListProvider connectionLineList,
                                              IUndoRedoProvider undoRedoProvider,
                                              IEditorFunctionsProvider editorFunctionsProvider,
                                              IRoughPaperProvider roughPaperProvider, 
                                              IResourceUsageValidator resourceUsageValidator)
        {
            _workItem = workItem;
            // This handler undoes every subscription made in the constructor, so it must be
            // attached before the work item can go away.
            _workItem.Disposed += _workItem_Disposed;

            _configuredFbList = configuredFbList;
            _configuredImageBitProvider = configuredImageBitProvider;
            _configuredFloatingJumpAddressProvider = configuredFloatingJumpAddressProvider;
            _pageManager = pageManager;
            _connectionLineList = connectionLineList;
            _undoRedoProvider = undoRedoProvider;
            _editorFunctionsProvider = editorFunctionsProvider;
            _processImageProvider = processImageProvider;
            _roughPaperProvider = roughPaperProvider;
            _resourceUsageValidator = resourceUsageValidator;

            // Cut and copy raised by the editor act on the active page; a paste raised by the
            // editor goes to the active page and empties the buffer.
            _editorFunctionsProvider.CutItemsActionPerformed += editorFunctionsProvider_CutItemsActionPerformed;
            _editorFunctionsProvider.PasteItemsActionPerformed += editorFunctionsProvider_PasteItemsActionPerformed;
            _editorFunctionsProvider.CopyItemsActionPerformed += editorFunctionsProvider_CopyItemsActionPerformed;
        }

        /// <summary>
        /// Detaches every handler the constructor attached, including itself, then drops the
        /// service references. The readonly resource usage validator stays referenced.
        /// </summary>
        private void _workItem_Disposed(object sender, EventArgs e)
        {
            _editorFunctionsProvider.CutItemsActionPerformed -= editorFunctionsProvider_CutItemsActionPerformed;
            _editorFunctionsProvider.PasteItemsActionPerformed -= editorFunctionsProvider_PasteItemsActionPerformed;
            _editorFunctionsProvider.CopyItemsActionPerformed -= editorFunctionsProvider_CopyItemsActionPerformed;

            _workItem.Disposed -= _workItem_Disposed;

            _processImageProvider = null;

            _configuredFbList = null;
            _configuredImageBitProvider = null;
            _configuredFloatingJumpAddressProvider = null;
            _editorFunctionsProvider = null;
            _pageManager = null;
            _connectionLineList = null;
            _undoRedoProvider = null;
            _roughPaperProvider = null;
            _workItem = null;
        }

        #region Private Properties

        /// <summary>
        /// Marker placed in front of the compressed clipboard text. GetDataFromClipboard treats
        /// clipboard text as editor data only when the marker is present.
        /// </summary>
        private const string AppGenClipboardString = "AppGenClipboardString";

        #endregion Private Properties

        #region Events

        /// <summary>
        /// Raised after a cut, after the copy buffer is rebuilt, after a delete and at the end of a
        /// paste attempt, including a refused paste.
        /// </summary>
        public event BufferedDataChangedHandler BufferedDataChanged;

        #endregion Events

        #region Interface

        #region Properties

        /// <summary>
        /// True when the in-process buffer has items. If the buffer is empty and clipboard data is
        /// allowed, it is true when the clipboard text parses to at least one item. In that case
        /// every read of this property reads, decompresses and parses the clipboard.
        /// </summary>
        public bool BufferedDataAvailable
        {
            get
            {
                // The in-process buffer is checked first, so stale clipboard text cannot hide a
                // pending cut or copy.
                if (_cutCopyList.Count > 0)
                {
                    return true;
                }
                else if (_useClipboardData && GetDataFromClipboard().Count > 0)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Returns the in-process buffer when it is not empty, otherwise the parsed clipboard items
        /// if clipboard data is allowed and any exist. In every other case it returns the empty
        /// buffer itself, so callers never receive null.
        /// </summary>
        public IList<IDrawCommon> BufferedData
        {
            get
            {
                if (_cutCopyList.Count > 0)
                {
                    return _cutCopyList;
                }
                else
                {
                    IList<IDrawCommon> drawableItemListFromClipboard = GetDataFromClipboard();

                    // The parsed clipboard items are new objects each time, so two reads of this
                    // property give two separate lists.
                    if (_useClipboardData && drawableItemListFromClipboard.Count > 0)
                    {
                        return drawableItemListFromClipboard;
                    }
                }
                return _cutCopyList;
            }
        }

        #endregion Properties

        #region Methods

        void editorFunctionsProvider_CutItemsActionPerformed()
        {
            this.CutItems();
        }

        void editorFunctionsProvider_PasteItemsActionPerformed()
        {
            // A paste raised by the editor always passes true. That clears the clipboard before
            // the paste is tried, and clears the buffer once the items are inserted.
            this.PasteItems(_pageManager.ActivePageNumber, true);
        }

        void editorFunctionsProvider_CopyItemsActionPerformed()
        {
            this.CopyItems();
        }

        #region Private Methods

        /// <summary>
        /// Tests whether an item's safety-zone rectangle overlaps any configured function block,
        /// image bit or floating jump address on the given page. The rectangle is shifted by
        /// _offsetPoint when useOffset is true. Example: a safety rectangle (10,10,40,20) with
        /// offset (100,0) is tested as (110,10,40,20). Rough papers and connection lines are not
        /// tested.
        /// </summary>
        private bool IntersectInsertItemWithConfiguredItem(IDrawCommon insertItem, int pageNumber, bool useOffset)
        {
            Rectangle insertRectangle;

            if (useOffset)
            {
                insertRectangle = new Rectangle(insertItem.BoundingRectangleWithSafetyZone.X + _offsetPoint.X,
                                                insertItem.BoundingRectangleWithSafetyZone.Y + _offsetPoint.Y,
                                                insertItem.BoundingRectangleWithSafetyZone.Width,
                                                insertItem.BoundingRectangleWithSafetyZone.Height);
            }
            else
            {
                insertRectangle = new Rectangle(insertItem.BoundingRectangleWithSafetyZone.X,
                                                insertItem.BoundingRectangleWithSafetyZone.Y,
                                                insertItem.BoundingRectangleWithSafetyZone.Width,
                                                insertItem.BoundingRectangleWithSafetyZone.Height);
            }

            // Returns at the first overlap found. Blocks are tested first, then image bits, then
            // jump addresses, and each is compared only when it lies on the same page.
            foreach (IFunctionBlock configuredFunctionBlock in _configuredFbList.FunctionBlockList)
            {
                if (configuredFunctionBlock.BoundingRectangle.IntersectsWith(insertRectangle)
                    && configuredFunctionBlock.PageNumber == pageNumber)
                {
                    return true;
                }
            }

            foreach (IConfiguredImageBit configuredImageBit in _configuredImageBitProvider.ProcessImageBitList)
            {
                if (configuredImageBit.BoundingRectangle.IntersectsWith(insertRectangle)
                    && configuredImageBit.PageNumber == pageNumber)
                {
                    return true;
                }
            }

            foreach (IFloatingJumpAddress configuredFloatingJumpAddress in _configuredFloatingJumpAddressProvider.FloatingJumpAddressList)
            {
                if (configuredFloatingJumpAddress.BoundingRectangle.IntersectsWith(insertRectangle)
                    && configuredFloatingJumpAddress.PageNumber == pageNumber)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the largest safety-zone width and the largest safety-zone height among the
        /// non-line items that will be inserted, not their sum. Example: zones 20x10 and 15x30 give
        /// 20x30. Filtered image bits are skipped, but filtered jump addresses still count here.
        /// </summary>
        private Size GetSummarySafetyZoneSize(IList<IDrawCommon> cutCopyList, IList<IConfiguredImageBit> imageBitsThatNotCouldInserted)
        {
            int height = 0;
            int width = 0;

            foreach (IDrawCommon drawableItem in cutCopyList)
            {
                if (!(drawableItem is ConnectionLine) && !imageBitsThatNotCouldInserted.Contains(drawableItem as IConfiguredImageBit))
                {
                    width = Math.Max(width, drawableItem.SafetyZone.Width);
                    height = Math.Max(height, drawableItem.SafetyZone.Height);
                }
            }

            return new Size(width, height);
        }

        /// <summary>
        /// Returns the union of the bounding rectangles of the items that will be inserted,
        /// skipping lines, filtered image bits and filtered jump addresses. Example: items
        /// (10,20,30,40) and (50,5,10,10) give (10,5,50,55). With nothing to measure, the result is
        /// (pageWidth, pageHeight, -pageWidth, -pageHeight).
        /// </summary>
        private Rectangle GetSummaryRectangle(IList<IDrawCommon> cutCopyList, IList<IConfiguredImageBit> imageBitsThatNotCouldInserted, IList<IFloatingJumpAddress> jumpAddressesThatNotCouldInserted)
        {
            // The minimums start at the size of the active page, even when the paste targets a
            // different page.
            Size pageSize = _pageManager.GetPageSize(_pageManager.ActivePageNumber);
            int minX = pageSize.Width;
            int minY = pageSize.Height;
            int maxX = 0;
            int maxY = 0;
            foreach (IDrawCommon drawableItem in cutCopyList)
            {
                if (!(drawableItem is ConnectionLine) && !imageBitsThatNotCouldInserted.Contains(drawableItem as IConfiguredImageBit) && !jumpAddressesThatNotCouldInserted.Contains(drawableItem as IFloatingJumpAddress))
                {
                    if (drawableItem.BoundingRectangle.Left < minX)
                    {
                        minX = drawableItem.BoundingRectangle.Left;
                    }
                    if (drawableItem.BoundingRectangle.Top < minY)
                    {
                        minY = drawableItem.BoundingRectangle.Top;
                    }
                    if (drawableItem.BoundingRectangle.Right > maxX)
                    {
                        maxX = drawableItem.BoundingRectangle.Right;
                    }
                    if (drawableItem.BoundingRectangle.Bottom > maxY)
                    {
                        maxY = drawableItem.BoundingRectangle.Bottom;
                    }
                }
            }
            return new Rectangle(minX, minY, maxX - minX, maxY - minY);
        }

        /// <summary>
        /// On non-standard pages all image bits and jump addresses are filtered out. On standard
        /// pages an image bit is filtered out if it is an output already configured, used by
        /// another editor, or missing from the process image. This reads the list being pasted.
        /// </summary>
        private void
            FilterNotInsertableItems(IEditorPageParameter pageParameter, IList<IDrawCommon> pasteItemList,
                                     ref IList<IConfiguredImageBit> imageBitsThatNotCouldInserted,
                                     ref IList<IFloatingJumpAddress> jumpAddressesThatNotCouldInserted)
        {
            // Runs once per buffer entry. Filtered items are only recorded in the lists passed by
            // reference and stay in the buffer itself.
            foreach (IDrawCommon drawable in pasteItemList)
            {
                IConfiguredImageBit imageBit = drawable as IConfiguredImageBit;
                if (imageBit != null)
                {
                    // A null page parameter counts as a standard page. The rules are tried in
                    // order and stop at the first match, so each image bit is added at most once.
                    if (pageParameter != null && pageParameter.PageMode != LogicEditorPageType.Standard)
                    {
                        imageBitsThatNotCouldInserted.Add(imageBit);
                    }
                    else if (imageBit.ImageBit.Classification == EditorAreaSettings.CLASSIFICATION_OUTPUT && _configuredImageBitProvider.IsImageBitInstanceInList(imageBit.ImageBit.Id))
                    {
                        // This rule refuses only outputs, and only when an instance of the same
                        // bit id is already configured; inputs are not refused by it.
                        imageBitsThatNotCouldInserted.Add(imageBit);
                    }
                    else if (imageBit.ImageBit.UsedByOtherLogicEditor)
                    {
                        imageBitsThatNotCouldInserted.Add(imageBit);
                    }
                    else if (_processImageProvider.GetProcessImageBit(imageBit.ImageBit.Id) == null)
                    {
                        // A bit whose id the current process image cannot resolve is refused.
                        imageBitsThatNotCouldInserted.Add(imageBit);
                    }
                }

                // Jump addresses are filtered only by page type here. Non-source addresses are
                // matched by tag name later in PasteItemsCore.
                if (drawable is IFloatingJumpAddress)
                {
                    if (pageParameter != null && pageParameter.PageMode != LogicEditorPageType.Standard)
                    {
                        jumpAddressesThatNotCouldInserted.Add(drawable as IFloatingJumpAddress);
                    }
                }
            }
        }

        /// <summary>
        /// Counts buffer entries that are function blocks, groups included, for the block limit
        /// check in PasteItemsCore.
        /// </summary>
        private int GetUsedPobCountFromList(IList<IDrawCommon> itemList)
        {
            int result = 0;
            foreach(var item in itemList)
            {
                if (item is IFunctionBlock)
                {
                    result++;
                }
            }
            return result;
        }

        /// <summary>
        /// Serializes the marked items of the active page through the configuration provider,
        /// compresses the text and puts the marker in front. It reads the selection from the pages,
        /// not from the buffer, so it must run before the marked items are deleted. WinForms
        /// clipboard calls require an STA thread.
        /// </summary>
        private void SetDataToClipboard()
        {
            ILogicEditorConfigurationProvider configurationProvider =
                _workItem.Services.Get<ILogicEditorConfigurationProvider>();

            string copiedAppGenElementsBuffer =
                configurationProvider.GetMarkedItemsFromPageNumber(_pageManager.ActivePageNumber);

            // The marker goes in front of the compressed text; GetDataFromClipboard strips it
            // before decompressing.
            Clipboard.SetText(AppGenClipboardString + CommonFunctions.Compress(copiedAppGenElementsBuffer));
        }

        /// <summary>
        /// Reverses SetDataToClipboard. Text without the marker gives an empty list.
        /// </summary>
        private IList<IDrawCommon> GetDataFromClipboard()
        {
            IList<IDrawCommon> result = new List<IDrawCommon>();

            ILogicEditorConfigurationProvider configurationProvider =
                _workItem.Services.Get<ILogicEditorConfigurationProvider>();

            string copyBuffer = Clipboard.GetText();
            if (copyBuffer.Contains(AppGenClipboardString))
            {
                // Every occurrence of the marker is removed, not just the leading one, before the
                // rest is decompressed.
                copyBuffer = copyBuffer.Replace(AppGenClipboardString, string.Empty);

                // The configuration provider turns the decompressed text into new drawable items,
                // which are separate from anything already configured.
                result = configurationProvider.GetDrawableItems(CommonFunctions.Decompress(copyBuffer));
            }

            return result;
        }

        #endregion Private Methods

        #region Cut, Copy, Paste and Delete

        /// <summary>
        /// Cut needs the same insert right on the active page as paste; without it nothing changes
        /// and no event fires. Clipboard data is then disabled, so the next paste uses the removed
        /// originals held in the buffer.
        /// </summary>
        public void CutItems()
        {
            IEditorPageParameter editorPageParameter = _pageManager.GetEditorAreaView(_pageManager.GetWorkspaceFromPageNumber(_pageManager.ActivePageNumber));
            IAccessManagementProvider accessManagementProvider = _workItem.Services.Get<IAccessManagementProvider>();
            if (accessManagementProvider != null && editorPageParameter != null
                && !accessManagementProvider.CouldInsertItem(editorPageParameter.AccessUserId, true))
            {
                return;
            }

            _useClipboardData = false;

            // Must run before CutItemsCore, because CutItemsCore deletes the marked items the
            // serializer reads.
            this.SetDataToClipboard();
            this.CutItemsCore(_cutCopyList, _letItemsOnSite, false);

            if (BufferedDataChanged != null)
            {
                BufferedDataChanged();
            }
        }

        /// <summary>
        /// Collects the marked items of the active page into cutCopyList and removes them from the
        /// configuration through DeleteItems. It returns the connections between the marked
        /// function blocks and items that do not travel with them. With cutItemsForGroupedFB true,
        /// image bits and jump addresses are not collected, so they stay on the page and their
        /// links become boundary connections. Function block groups are never collected. Both lists
        /// are cleared first.
        /// </summary>
        private IDictionary<IConnectionPoint, IConnectionPoint> CutItemsCore(IList<IDrawCommon> cutCopyList, IList<IDrawCommon> letItemsOnSite, bool cutItemsForGroupedFB)
        {
            IDictionary<IConnectionPoint, IConnectionPoint> cuttingOutputInputConnectionPointList =
                new Dictionary<IConnectionPoint, IConnectionPoint>();

            //Build list to cut
            cutCopyList.Clear();
            letItemsOnSite.Clear();

            // Sources and other jump addresses are kept apart so that the destinations of a marked
            // source can be added before the sources.
            IList<IFloatingJumpAddress> jumpAddressSourceList = new List<IFloatingJumpAddress>();

            IList<IFloatingJumpAddress> jumpAddressList = new List<IFloatingJumpAddress>();

            // Collect FBs
            foreach (IDrawCommon drawFunctionBlock in _configuredFbList.FunctionBlockList)
            {
                // Each marked block records its outside connections before it is deleted, while
                // its links can still be read.
                if (drawFunctionBlock.Selected && _pageManager.ActivePageNumber == drawFunctionBlock.PageNumber && !(drawFunctionBlock is IFunctionBlockGroup))
                {
                    GetPointsConnectedWithFunctionBlock(
                        drawFunctionBlock as IFunctionBlock,
                        ref cuttingOutputInputConnectionPointList);
                    drawFunctionBlock.IsDragging = false;

                    cutCopyList.Add(drawFunctionBlock);
                }
            }

            // Collect processImageBits and marked function blocks
            foreach (IDrawCommon item in _configuredImageBitProvider.ProcessImageBitList)
            {
                // Skipped when grouping, so marked image bits stay configured on their page.
                if (item.Selected && _pageManager.ActivePageNumber == item.PageNumber && !cutItemsForGroupedFB)
                {
                    item.IsDragging = false;
                    cutCopyList.Add(item);
                }
            }

            // Collect RoughPapers
            foreach (IDrawCommon roughPaper in _roughPaperProvider.RoughPaperList)
            {
                if (roughPaper.Selected && _pageManager.ActivePageNumber == roughPaper.PageNumber)
                {
                    roughPaper.IsDragging = false;
                    cutCopyList.Add(roughPaper);
                }
            }

            // Collect JumpAdresses
            foreach (IDrawCommon cja in _configuredFloatingJumpAddressProvider.FloatingJumpAddressList)
            {
                // Skipped when grouping, so jump addresses stay on their page.
                if (cja.Selected && _pageManager.ActivePageNumber == cja.PageNumber && !cutItemsForGroupedFB)
                {
                    if (((IFloatingJumpAddress)cja).IsSource)
                    {
                        jumpAddressSourceList.Add(cja as IFloatingJumpAddress);
                    }
                    else
                    {
                        jumpAddressList.Add(cja as IFloatingJumpAddress);
                    }
                }
            }

            // Determine destination addresses connected with jump addresses to copy
            foreach (IFloatingJumpAddress cjaSource in jumpAddressSourceList)
            {
                // A marked source takes all of its destinations along, even unmarked ones.
                foreach (IFloatingJumpAddress cja in cjaSource.DestinationJumpAddress)
                {
                    if (!jumpAddressList.Contains(cja))
                    {
                        jumpAddressList.Add(cja);
                        // A destination pulled in this way is also recorded as left on site, so a
                        // paste keeps its page and position.
                        letItemsOnSite.Add(cja);
                    }
                }
            }

            // Non-source addresses, including pulled-in destinations, enter the buffer before the
            // sources.
            foreach (IFloatingJumpAddress jumpAddress in jumpAddressList)
            {
                jumpAddress.IsDragging = false;
                cutCopyList.Add(jumpAddress);
            }

            foreach (IFloatingJumpAddress source in jumpAddressSourceList)
            {
                source.IsDragging = false;
                cutCopyList.Add(source);
            }

            // Collect Marked Connection lines
            foreach (IDrawCommon item in _connectionLineList.ConnectionLineList)
            {
                // Lines are added after all other items, so the filter below can test both ends of
                // each line against the finished list.
                if (item.Selected && _pageManager.ActivePageNumber == item.PageNumber)
                {
                    cutCopyList.Add(item);
                }
            }

            //Delete
            DeleteItems(cutCopyList);

            //Clear not connected lines
            IList<IDrawCommon> dontConnectedLinesList = new List<IDrawCommon>();
            // At this point DeleteItems has already removed everything collected. A line whose
            // start or end parent is not in the list is then dropped from the buffer only, so a
            // paste never recreates a link to an item that did not travel with it. Lines are
            // gathered first and removed after the loop because the list is being enumerated.
            foreach (IDrawCommon drawableItem in cutCopyList)
            {
                ConnectionLine connectionLine = drawableItem as ConnectionLine;
                if (connectionLine != null)
                {
                    // Both ends are tested through their parent objects, so a line survives only
                    // when both parents are in the list.
                    if (!cutCopyList.Contains(connectionLine.GetStartPoint().GetParent() as IDrawCommon) || !cutCopyList.Contains(connectionLine.GetEndPoint().GetParent() as IDrawCommon))
                    {
                        dontConnectedLinesList.Add(drawableItem);
                    }
                }
            }

            //Clear not connected points
            foreach (IDrawCommon lineWithDontConnectedPoint in dontConnectedLinesList)
            {
                cutCopyList.Remove(lineWithDontConnectedPoint);
            }

            return cuttingOutputInputConnectionPointList;
        }

        /// <summary>
        /// Records each link from one marked block's inputs, indexed outputs and fault output to a
        /// point whose parent is unmarked or is not a function block. The block's point is the key.
        /// If that point is already a key, the pair is stored reversed with the outside point as
        /// key, and it is dropped when that key exists too. Example: input 0 linked to unmarked
        /// sources A and B gives (in0→A) and (B→in0).
        /// </summary>
        private void GetPointsConnectedWithFunctionBlock(IFunctionBlock functionBlock,
                                                    ref IDictionary<IConnectionPoint, IConnectionPoint> cuttingOutputInputConnectionPointList)
        {

            // Determine not selected source input points that connected with selected function blocks
            for (int currentInputIndex = 0; currentInputIndex < functionBlock.InputNumberCount; currentInputIndex++)
            {
                IConnectionPoint inputConnectionPoint = functionBlock.GetInputPoint(currentInputIndex);
                foreach (IConnectionPoint targetConnectionPoint in
                    inputConnectionPoint.GetTargetConnectedPoint())
                {
                    IDrawCommon point = targetConnectionPoint.GetParent() as IDrawCommon;
                    // A marked image bit or rough paper still counts as outside here; only marked
                    // function blocks are excluded.
                    if (!point.Selected || !(point is IFunctionBlock))
                    {
                        if (!cuttingOutputInputConnectionPointList.ContainsKey(inputConnectionPoint))
                        {
                            cuttingOutputInputConnectionPointList.Add(
                                inputConnectionPoint, targetConnectionPoint);
                        }
                        else
                        {
                            if (!cuttingOutputInputConnectionPointList.ContainsKey(targetConnectionPoint))
                            {
                                cuttingOutputInputConnectionPointList.Add(
                                    targetConnectionPoint, inputConnectionPoint);
                            }
                        }
                    }
                }
            }

            // Determine not selected target output points that connected with selected function blocks
            for (int currentOutputIndex = 0; currentOutputIndex < functionBlock.OutputNumberCount; currentOutputIndex++)
            {
                IConnectionPoint outputConnectionPoint = functionBlock.GetOutputPoint(currentOutputIndex);
                foreach (IConnectionPoint targetConnectionPoint in
                    outputConnectionPoint.GetTargetConnectedPoint())
                {
                    IDrawCommon point = targetConnectionPoint.GetParent() as IDrawCommon;
                    if (!point.Selected || !(point is IFunctionBlock))
                    {
                        if (!cuttingOutputInputConnectionPointList.ContainsKey(outputConnectionPoint))
                        {
                            cuttingOutputInputConnectionPointList.Add(
                                outputConnectionPoint, targetConnectionPoint);
                        }
                        else
                        {
                            if (!cuttingOutputInputConnectionPointList.ContainsKey(targetConnectionPoint))
                            {
                                cuttingOutputInputConnectionPointList.Add(
                                    targetConnectionPoint, outputConnectionPoint);
                            }
                        }
                    }
                }
            }

            // The fault output is read by its fixed position, apart from the indexed outputs. A
            // null result means the block has no fault output, and the step is skipped.
            IConnectionPoint faultOutputConnectionPoint =
                functionBlock.GetOutputPoint(EditorAreaSettings.FaultPresentPosition);
            if (faultOutputConnectionPoint != null)
            {
                foreach (IConnectionPoint targetConnectionPoint in
                    faultOutputConnectionPoint.GetTargetConnectedPoint())
                {
                    IDrawCommon point = targetConnectionPoint.GetParent() as IDrawCommon;
                    if (!point.Selected || !(point is IFunctionBlock))
                    {
                        if (!cuttingOutputInputConnectionPointList.ContainsKey(faultOutputConnectionPoint))
                        {
                            cuttingOutputInputConnectionPointList.Add(
                                faultOutputConnectionPoint, targetConnectionPoint);
                        }
                        else
                        {
                            if (!cuttingOutputInputConnectionPointList.ContainsKey(targetConnectionPoint))
                            {
                                cuttingOutputInputConnectionPointList.Add(
                                    targetConnectionPoint, faultOutputConnectionPoint);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unlike cut and paste, copy does no access check. It writes the clipboard first, then
        /// collects the marked function blocks, image bits, lines and rough papers of the active
        /// page and clones them into the buffer. Jump addresses are not collected, and
        /// CopyItemsCore skips groups.
        /// </summary>
        public void CopyItems()
        {
            _useClipboardData = false;

            this.SetDataToClipboard();

            // Order in copyList does not set the clone order, because CopyItemsCore makes a
            // separate pass per type.
            IList<IDrawCommon> copyList = _configuredFbList.FunctionBlockList.Cast<IDrawCommon>()
                .Where(item => item.Selected && _pageManager.ActivePageNumber == item.PageNumber).ToList();

            foreach (IDrawCommon imageBit in _configuredImageBitProvider.ProcessImageBitList.Cast<IDrawCommon>()
                .Where(item => item.Selected && _pageManager.ActivePageNumber == item.PageNumber))
            {
                copyList.Add(imageBit);
            }

            foreach (IDrawCommon connectionLine in _connectionLineList.ConnectionLineList.Cast<IDrawCommon>()
                .Where(item => item.Selected && _pageManager.ActivePageNumber == item.PageNumber))
            {
                copyList.Add(connectionLine);
            }

            foreach (IDrawCommon roughPaper in _roughPaperProvider.RoughPaperList.Cast<IDrawCommon>()
                .Where(item => item.Selected && _pageManager.ActivePageNumber == item.PageNumber))
            {
                copyList.Add(roughPaper);
            }

            this.CopyItemsCore(copyList, null);
        }

        /// <summary>
        /// Replaces the buffer with clones of copyList, one pass per type: function blocks (groups
        /// skipped), image bits, rough papers, then lines. Lines come last because each is rewired
        /// through the LastCloned of its end parents, which the earlier passes set. When
        /// mappedUiNameList has an entry for an original block, that text becomes the clone's UI
        /// name.
        /// </summary>
        private void CopyItemsCore(IList<IDrawCommon> copyList, IDictionary<IFunctionBlock, string> mappedUiNameList = null)
        {
            _cutCopyList.Clear();
            _letItemsOnSite.Clear();

            // Clone function blocks
            foreach (IDrawCommon drawableItem in copyList)
            {
                if (drawableItem is IFunctionBlock && !(drawableItem is IFunctionBlockGroup))
                {
                    // Both the clone and the original lose the dragging flag.
                    IFunctionBlock clonedFunctionBlock = ((IItemCloneable)drawableItem).Clone() as IFunctionBlock;
                    clonedFunctionBlock.IsDragging = false;
                    drawableItem.IsDragging = false;

                    IFunctionBlock originalFunctionBlock = drawableItem as IFunctionBlock;
                    IFunctionElementRIParameter riParameter = clonedFunctionBlock.Description as IFunctionElementRIParameter;
                    string uiName;
                    if (mappedUiNameList != null && riParameter != null
                        && mappedUiNameList.TryGetValue(originalFunctionBlock, out uiName))
                    {
                        riParameter.SetUiName(clonedFunctionBlock.FunctionBlockConfiguration.FunctionElementRI, uiName);
                    }

                    _cutCopyList.Add(clonedFunctionBlock);
                }
            }

            // Clone process image bits
            foreach (IDrawCommon drawableItem in copyList)
            {
                if (drawableItem is IConfiguredImageBit)
                {
                    IConfiguredImageBit clonedImageBit = ((IItemCloneable)drawableItem).Clone() as IConfiguredImageBit;
                    // Each cloned image bit gets a new instance id from its bit, so the clone and
                    // the original are separate instances of the same bit.
                    clonedImageBit.InstanceID = clonedImageBit.ImageBit.CreateNewInstanceID();
                    clonedImageBit.IsDragging = false;
                    drawableItem.IsDragging = false;

                    _cutCopyList.Add(clonedImageBit);
                }
            }

            // Clone rough papers
            foreach (IDrawCommon drawableItem in copyList)
            {
                if (drawableItem is IRoughPaper)
                {
                    IRoughPaper clonedRoughPaper = ((IItemCloneable)drawableItem).Clone() as IRoughPaper;
                    clonedRoughPaper.IsDragging = false;
                    drawableItem.IsDragging = false;

                    _cutCopyList.Add(clonedRoughPaper);
                }
            }

            // Clone connection lines between cloned items
            foreach (IDrawCommon drawableItem in copyList)
            {
                ConnectionLine connectionLine = drawableItem as ConnectionLine;
                if (connectionLine != null)
                {
                    IConnectionPoint startPoint = connectionLine.GetStartPoint();
                    IConnectionPoint endPoint = connectionLine.GetEndPoint();
                    IConnectionPoint clonedStartPoint = null;
                    IConnectionPoint clonedEndPoint = null;

                    // The clone is looked up through the parent's LastCloned. The check further
                    // down accepts it only if that clone is in the new buffer.
                    object startParent = startPoint.GetParent();
                    IConnectable clonedStartParent = ((IItemCloneable)startParent).LastCloned as IConnectable;
                    if (startParent is IFunctionBlock && clonedStartParent is IFunctionBlock)
                    {
                        IFunctionBlock originalFunctionBlock = startParent as IFunctionBlock;
                        IFunctionBlock clonedFunctionBlock = clonedStartParent as IFunctionBlock;
                        // The cloned point is found by the original point's position index, on the
                        // input or output side to match the original point. Pin 2 of the original
                        // block therefore maps to pin 2 of its clone.
                        int pointPosition = originalFunctionBlock.GetConnectionPointPosition(startPoint);
                        clonedStartPoint = startPoint.IsInput
                                               ? clonedFunctionBlock.GetInputPoint(pointPosition)
                                               : clonedFunctionBlock.GetOutputPoint(pointPosition);
                    }
                    else if (clonedStartParent is IConfiguredImageBit)
                    {
                        // An image bit clone supplies its connection point without an index.
                        clonedStartPoint = (clonedStartParent as IConfiguredImageBit).GetConnectionPoint();
                    }

                    object endParent = endPoint.GetParent();
                    IConnectable clonedEndParent = ((IItemCloneable)endParent).LastCloned as IConnectable;
                    if (endParent is IFunctionBlock && clonedEndParent is IFunctionBlock)
                    {
                        IFunctionBlock originalFunctionBlock = endParent as IFunctionBlock;
                        IFunctionBlock clonedFunctionBlock = clonedEndParent as IFunctionBlock;
                        int pointPosition = originalFunctionBlock.GetConnectionPointPosition(endPoint);
                        clonedEndPoint = endPoint.IsInput
                                             ? clonedFunctionBlock.GetInputPoint(pointPosition)
                                             : clonedFunctionBlock.GetOutputPoint(pointPosition);
                    }
                    else if (clonedEndParent is IConfiguredImageBit)
                    {
                        clonedEndPoint = (clonedEndParent as IConfiguredImageBit).GetConnectionPoint();
                    }

                    // Lines to items not cloned in this call, such as a jump address or an
                    // unmarked block, are dropped.
                    if (clonedStartPoint != null && clonedEndPoint != null
                        && _cutCopyList.Contains(clonedStartPoint.GetParent() as IDrawCommon)
                        && _cutCopyList.Contains(clonedEndPoint.GetParent() as IDrawCommon))
                    {
                        // The copied line is re-anchored to the cloned end points before it enters
                        // the buffer.
                        ConnectionLine clonedConnectionLine = (ConnectionLine)((ICloneable)connectionLine).Clone();
                        clonedConnectionLine.SetPoints(clonedStartPoint, clonedEndPoint);
                        _cutCopyList.Add(clonedConnectionLine);
                    }
                }
            }

            if (BufferedDataChanged != null)
            {
                BufferedDataChanged();
            }
        }

        /// <summary>
        /// Removes the given items from their providers by type. Without insert rights on the
        /// active page it returns with no change, and CutItemsCore then continues with its
        /// collected items still configured. The five providers are muted for the loop and unmuted
        /// before the global events announce the change.
        /// </summary>
        public void DeleteItems(IList<IDrawCommon> drawableItemList)
        {
            IEditorPageParameter editorPageParameter = _pageManager.GetEditorAreaView(_pageManager.GetWorkspaceFromPageNumber(_pageManager.ActivePageNumber));
            IAccessManagementProvider accessManagementProvider = _workItem.Services.Get<IAccessManagementProvider>();
            if (accessManagementProvider != null && editorPageParameter != null
                && !accessManagementProvider.CouldInsertItem(editorPageParameter.AccessUserId, true))
            {
                return;
            }

            // The undo provider is notified once, before anything is removed.
            _undoRedoProvider.OnConfigurationChanged();

            // Unmuting happens after the loop even when nothing matched, so the mute flags never
            // stay set from here.
            _configuredFbList.MuteMessages = true;
            _configuredImageBitProvider.MuteMessages = true;
            _configuredFloatingJumpAddressProvider.MuteMessages = true;
            _connectionLineList.MuteMessages = true;
            _roughPaperProvider.MuteMessages = true;

            // BeforePiUpdate fires before the deletions, and AfterPiUpdate fires after them.
            // RedrawInOutSummaryPage and ConfiguredProcessImageBitChanged fire in between.
            _workItem.EventTopics[GlobalEvents.BeforePiUpdate].Fire(this, EventArgs.Empty, _workItem,
                PublicationScope.Global);

            // Each item takes at most one branch, in the order shown; an item of none of these
            // types is ignored. Group in/outs are removed through the in/out manager of the group
            // block they belong to.
            foreach (IDrawCommon item in drawableItemList)
            {
                if (item is IFunctionBlock)
                {
                    _configuredFbList.DeleteFunctionBlock(item as IFunctionBlock, false);
                }
                else if (item is IConfiguredImageBit)
                {
                    _configuredImageBitProvider.DeleteImageBit(item as IConfiguredImageBit, false, true);
                }
                else if (item is IFloatingJumpAddress)
                {
                    _configuredFloatingJumpAddressProvider.DeleteJumpAddress(item as IFloatingJumpAddress, false);
                }
                else if (item is ConnectionLine)
                {
                    _connectionLineList.DeleteConnectionLine(item as ConnectionLine, false);
                }
                else if(item is IRoughPaper)
                {
                    _roughPaperProvider.RemoveRoughPaper(item as IRoughPaper, false);
                }
                else if (item is IConfiguredFunctionBlockGroupInOut)
                {
                    ((IConfiguredFunctionBlockGroupInOut)item).InOutDescription.
                        GroupedFunctionBlock.InOutManager.DeleteInOutBit(
                        item as IConfiguredFunctionBlockGroupInOut);
                }
            }

            _configuredFbList.MuteMessages = false;
            _configuredImageBitProvider.MuteMessages = false;
            _configuredFloatingJumpAddressProvider.MuteMessages = false;
            _connectionLineList.MuteMessages = false;
            _roughPaperProvider.MuteMessages = false;

            _workItem.EventTopics[GlobalEvents.RedrawInOutSummaryPage].Fire(
                this, EventArgs.Empty, _workItem, PublicationScope.Global);

            _workItem.EventTopics[GlobalEvents.ConfiguredProcessImageBitChanged].Fire(
                this, EventArgs.Empty, _workItem , PublicationScope.Global);
            _workItem.EventTopics[GlobalEvents.AfterPiUpdate].Fire(this, EventArgs.Empty, _workItem,
                PublicationScope.Global);

            // Raised after a delete even when the buffer itself did not change.
            if (BufferedDataChanged != null)
            {
                BufferedDataChanged();
            }

            // Null is passed to the usage update; after it, the lines are recalculated and all
            // pages redrawn.
            _processImageProvider.UpdateUsageStateOfImageBit(null);
            _connectionLineList.RecalcLines();
            _pageManager.RedrawPages();
        }

        /// <summary>
        /// Appends "\r\nName(Number)" to notGroupableItems for each marked, non-groupable block on
        /// the page and returns whether any was found. With none, the text is empty.
        /// </summary>
        public bool ContainsSiteNotGroupableMarkedItems(int pageNumber, out string notGroupableItems)
        {
            StringBuilder result = new StringBuilder();
            bool containsNotGroupableItems = false;

            foreach (IFunctionBlock item in _configuredFbList.FunctionBlockList)
            {
                if (!item.Description.FunctionBlockInfo.Groupable && item.Selected && item.PageNumber == pageNumber)
                {
                    result.Append("\r\n");
                    result.Append(item.Description.FunctionBlockInfo.Name);
                    result.Append("(");
                    result.Append(item.Number);
                    result.Append(")");
                    containsNotGroupableItems = true;
                }
            }
            notGroupableItems = result.ToString();
            return containsNotGroupableItems;
        }

        /// <summary>
        /// True if at least one marked block on the page is groupable. The loop runs to the end,
        /// but the result only ever changes from false to true.
        /// </summary>
        public bool ContainsSiteAnGroupableBlock(int pageNumber)
        {
            bool result = false;
            foreach (IFunctionBlock functionBlock in _configuredFbList.FunctionBlockList)
            {
                if (functionBlock.Description.FunctionBlockInfo.Groupable
                    && functionBlock.Selected && functionBlock.PageNumber == pageNumber)
                {
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Checks whether grouping the marked groupable blocks would need more group inputs or
        /// outputs than allowed. Distinct outside points linked to their inputs count against
        /// MaxFunctionBlockGroupInputNumber; those linked to their outputs or fault output count
        /// against MaxFunctionBlockGroupOutputNumber. It returns true as soon as either count is
        /// exceeded. Example with a limit of 4: the fifth distinct outside source returns true, and
        /// one source feeding two blocks counts once.
        /// </summary>
        public bool IsMaxInputOutputNumberCountForFbGroupReached(int pageNumber)
        {
            
            IList<IConnectionPoint> inputPoints = new List<IConnectionPoint>();
            IList<IConnectionPoint> outputPoints = new List<IConnectionPoint>();
            foreach (IFunctionBlock functionBlock in _configuredFbList.FunctionBlockList)
            {
                if (functionBlock.Description.FunctionBlockInfo.Groupable &&
                    functionBlock.Selected && functionBlock.PageNumber == pageNumber)
                {
                    for (int inputIndex = 0; inputIndex < functionBlock.InputNumberCount; inputIndex++)
                    {
                        IConnectionPoint inputConnectionPoint = functionBlock.GetInputPoint(inputIndex);
                        foreach (IConnectionPoint targetConnectionPoint in   inputConnectionPoint.GetTargetConnectedPoint())
                        {
                            // An outside point is one whose parent is unmarked or is not a
                            // function block, the same rule GetPointsConnectedWithFunctionBlock
                            // uses.
                            if (!((IDrawCommon)targetConnectionPoint.GetParent()).Selected
                                || !(targetConnectionPoint.GetParent() is IFunctionBlock))
                            {
                                if (!inputPoints.Contains(targetConnectionPoint))
                                {
                                    inputPoints.Add(targetConnectionPoint);
                                }
                                if (inputPoints.Count > EditorAreaSettings.MaxFunctionBlockGroupInputNumber)
                                {
                                    return true;
                                }
                            }
                        }
                    }

                    for (int outputIndex = 0; outputIndex < functionBlock.OutputNumberCount; outputIndex++)
                    {
                        IConnectionPoint outputConnectionPoint = functionBlock.GetOutputPoint(outputIndex);
                        foreach (IConnectionPoint targetConnectionPoint in outputConnectionPoint.GetTargetConnectedPoint())
                        {
                            if (!((IDrawCommon)targetConnectionPoint.GetParent()).Selected 
                                || !(targetConnectionPoint.GetParent() is IFunctionBlock))
                            {
                                if (!outputPoints.Contains(targetConnectionPoint))
                                {
                                    outputPoints.Add(targetConnectionPoint);
                                }
                                if (outputPoints.Count > EditorAreaSettings.MaxFunctionBlockGroupOutputNumber)
                                {
                                    return true;
                                }
                            }
                        }
                    }

                    IConnectionPoint faultOutputConnectionPoint =
                        functionBlock.GetOutputPoint(EditorAreaSettings.FaultPresentPosition);
                    if (faultOutputConnectionPoint != null)
                    {
                        // The fault output's links count toward the output limit, in the same list
                        // as the indexed outputs.
                        foreach (IConnectionPoint targetConnectionPoint in
                            faultOutputConnectionPoint.GetTargetConnectedPoint())
                        {
                            if (!((IDrawCommon)targetConnectionPoint.GetParent()).Selected 
                                || !(targetConnectionPoint.GetParent() is IFunctionBlock))
                            {
                                if (!outputPoints.Contains(targetConnectionPoint))
                                {
                                    outputPoints.Add(targetConnectionPoint);
                                }
                                if (outputPoints.Count > EditorAreaSettings.MaxFunctionBlockGroupOutputNumber)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Moves the marked blocks of the active page onto a new group page and puts one function
        /// block group in their place. Steps: check rights, force zoom to 1, build the page
        /// description and group block, mark inner lines, cut, insert the group block, create the
        /// page, paste the cut items there at their old coordinates, then wire each boundary
        /// connection through a group input or output. It does nothing without a page manager or
        /// the page GUI service.
        /// </summary>
        public void GroupItems(string groupName, uint defaultIcon)
        {
            if (_pageManager != null && _workItem.Services.Contains<IPageManagerGui>())
            {
                IEditorPageParameter editorPageParameter = _pageManager.GetEditorAreaView(_pageManager.GetWorkspaceFromPageNumber(_pageManager.ActivePageNumber));
                IAccessManagementProvider accessManagementProvider = _workItem.Services.Get<IAccessManagementProvider>();
                if (accessManagementProvider != null && editorPageParameter != null
                    && !accessManagementProvider.CouldInsertItem(editorPageParameter.AccessUserId, true))
                {
                    return;
                }

                // The current zoom is saved, set to 1 for the whole operation and restored after
                // it, including after an exception caught below.
                float zoomFactor = 1;
                
                IZoomProvider zoomProvider = _workItem.Services.Get<IZoomProvider>();
                if (zoomProvider != null)
                {
                    zoomFactor = zoomProvider.ZoomFactor;
                    zoomProvider.ZoomFactor = 1;
                }

                _workItem.EventTopics[GlobalEvents.BeforePiUpdate].Fire(this, EventArgs.Empty, _workItem, PublicationScope.Global);
                try
                {
                    IDictionary<IConnectionPoint, IConnectionPoint>
                        groupedFbInputConnectionPointList = new Dictionary<IConnectionPoint, IConnectionPoint>();
                    IDictionary<IConnectionPoint, IConnectionPoint>
                        groupedFbOutputConnectionPointList = new Dictionary<IConnectionPoint, IConnectionPoint>();

                    IList<IDrawCommon> cutCopyList = new List<IDrawCommon>();

                    // Saved and cleared so that the inner paste gets a zero offset and skips the
                    // page-bounds check, keeping the moved items at their coordinates.
                    Point? insertPoint = _insertPointAtPosition;
                    _insertPointAtPosition = null; // disable parameter for group function to avoid crash 
                    IList<IDrawCommon> groupLetItemsOnSite = new List<IDrawCommon>();
                    IList<IDrawCommon> letItemsOnSite = new List<IDrawCommon>();

                    // The group page gets a free page number and page order -1, is kept out of
                    // undo/redo, and is named by a new GUID workspace name. The same workspace
                    // name is given to the group block's factory.
                    IEditorPageParameter editorPage = new EditorPageParameter();
                    editorPage.PageNumber = _workItem.Services.Get<IPageManager>().GetFreePageNumber();
                    editorPage.PageOrderNumber = -1;
                    editorPage.SaveInUndoRedo = false;
                    editorPage.PageName = groupName;
                    editorPage.WorkspaceName = Guid.NewGuid().ToString();
                    editorPage.PageMode = LogicEditorPageType.FbGroup;

                    IFunctionBlockGroup groupedFunctionBlock =
                        FunctionBlockFactory.CreateFunctionBlockGroup(
                                        _workItem,
                                        FunctionBlockGroupFactory.CreateFunctionBlockGroupDescription(groupName),
                                        editorPage.WorkspaceName);
                    IFunctionBlock internalGroupedFunctionBlock = groupedFunctionBlock;
                    groupedFunctionBlock.IconIndex = defaultIcon;

                    // Selects the lines on inputs of marked blocks where a linked item is marked,
                    // so CutItemsCore takes those lines along. Lines whose other end does not
                    // travel are later dropped from the buffer.
                    MarkLinesThatConnectedToSelectedFunctionBlocks(_pageManager.ActivePageNumber);

                    // With true, image bits and jump addresses stay on the page. The returned
                    // pairs are the boundary connections wired below.
                    IDictionary<IConnectionPoint, IConnectionPoint> connectionPointList = CutItemsCore(cutCopyList,
                                                                                                       groupLetItemsOnSite, true);

                    // first FB in list sets the pageNumer for the fbGroup
                    foreach (IDrawCommon drawableItem in cutCopyList)
                    {
                        // The group block takes the page and position of the first cut function
                        // block. If no block was cut, it keeps the factory defaults.
                        if (drawableItem is IFunctionBlock)
                        {
                            groupedFunctionBlock.Position = drawableItem.Position;
                            groupedFunctionBlock.PageNumber = drawableItem.PageNumber;
                            groupedFunctionBlock.Position = drawableItem.Position;
                            break;
                        }
                    }

                    // The group block is configured before its page exists and before the cut
                    // items are pasted there.
                    _configuredFbList.InsertFunctionBlock(internalGroupedFunctionBlock, false, true);
                    _workItem.Services.Get<IPageManagerGui>().CreateNewPage(editorPage);
                    IEditorAreaView editorAreaView = _pageManager.GetEditorAreaView(editorPage.WorkspaceName);

                    // deleteBuffer true makes a successful paste clear cutCopyList. After that,
                    // cutCopyList holds only the group inputs and outputs added below, and the
                    // overlap test against it keeps new ones apart. The moved blocks are now
                    // configured on the new page, so IntersectInsertItemWithConfiguredItem covers
                    // them.
                    PasteItemsCore(editorPage.PageNumber, true, cutCopyList, groupLetItemsOnSite);

                    // Reorders the pairs by the vertical position of the point not on the new
                    // page, breaking ties by the other point, before wiring.
                    connectionPointList = SortPointList(connectionPointList, editorPage.PageNumber);

                    foreach(KeyValuePair<IConnectionPoint, IConnectionPoint> point in connectionPointList)
                    {
                        // A pair whose parent cannot be read as a drawable item is skipped.
                        IDrawCommon sourcePoint = point.Key.GetParent() as IDrawCommon;
                        IDrawCommon targetPoint = point.Value.GetParent() as IDrawCommon;

                        if (sourcePoint != null && targetPoint != null)
                        {
                            IConnectionPoint outsideGroupConnectionPoint = null;
                            IConnectionPoint insideGroupConnectionPoint = null;

                            // The cut blocks now sit on the new page, so a pair is oriented by
                            // page. The point whose parent is on the new page goes to
                            // outsideGroupConnectionPoint, and the other point goes to
                            // insideGroupConnectionPoint. Pairs with neither end on the new page
                            // are skipped.
                            if (sourcePoint.PageNumber == editorPage.PageNumber)
                            {
                                outsideGroupConnectionPoint = point.Key;
                                insideGroupConnectionPoint = point.Value;
                            }
                            else if (targetPoint.PageNumber == editorPage.PageNumber)
                            {
                                outsideGroupConnectionPoint = point.Value;
                                insideGroupConnectionPoint = point.Key;
                            }
                            else
                            {
                                continue;
                            }

                            // Takes the first entry of PossibleInputList or PossibleOutputList
                            // whose offset has no in/out bit in the manager yet. It stays null
                            // when all slots are used, and then no in/out or line is created for
                            // that pair.
                            IFunctionBlockGroupInOut freeGroupedFunctionBlockInOut = null;

                            // Search for an empty Input in the function block if the outside connectionpoint is an input
                            if (outsideGroupConnectionPoint.ConnectionPointType
                                == EditorAreaSettings.CLASSIFICATION_INPUT)
                            {
                                foreach (IFunctionBlockGroupInOut possibleInput in
                                    groupedFunctionBlock.PossibleInputList)
                                {
                                    if (groupedFunctionBlock.InOutManager.GetInputOutputBit(
                                            outsideGroupConnectionPoint.ConnectionPointType,
                                            possibleInput.Offset) == null)
                                    {
                                        freeGroupedFunctionBlockInOut = possibleInput;
                                        break;
                                    }
                                }
                            }
                            // Search for an empty Output in the function block if the outside connectionpoint is an output
                            else if (outsideGroupConnectionPoint.ConnectionPointType
                                     == EditorAreaSettings.CLASSIFICATION_OUTPUT)
                            {
                                foreach (IFunctionBlockGroupInOut possibleOutput in
                                    groupedFunctionBlock.PossibleOutputList)
                                {
                                    if (groupedFunctionBlock.InOutManager.GetInputOutputBit(
                                        outsideGroupConnectionPoint.ConnectionPointType,
                                        possibleOutput.Offset) == null)
                                    {
                                        freeGroupedFunctionBlockInOut = possibleOutput;
                                        break;
                                    }
                                }
                            }

                            // insert points in inOutManager once for each outside connectionpoint in case that a source point is connected to different target points
                            if (outsideGroupConnectionPoint.ConnectionPointType 
                                == EditorAreaSettings.CLASSIFICATION_INPUT)
                            {
                                // Keyed by the point on the original page, so one source feeding
                                // several inner inputs gets a single group input. Later pairs with
                                // the same source only add a line from their inner point to that
                                // group input.
                                if (!groupedFbInputConnectionPointList.ContainsKey(insideGroupConnectionPoint))
                                {
                                    if (freeGroupedFunctionBlockInOut != null)
                                    {
                                        IConfiguredFunctionBlockGroupInOut groupInput =
                                            new ConfiguredFunctionBlockGroupInOut(
                                                freeGroupedFunctionBlockInOut);
                                        // The new in/out item is put on the group page at the
                                        // coordinates of the item owning the original-page point.
                                        IDrawCommon groupInputDrawableItem = groupInput;
                                        if (groupInputDrawableItem != null)
                                        {
                                            groupInputDrawableItem.PageNumber = editorPage.PageNumber;
                                            IDrawCommon drawableItem = insideGroupConnectionPoint.GetParent() as IDrawCommon;
                                            if (drawableItem != null)
                                            {
                                                groupInputDrawableItem.Position = drawableItem.Position;
                                            }

                                            // If that spot overlaps a configured item on the group
                                            // page or another new in/out, the editor view is asked
                                            // for a free place.
                                            if (IntersectInsertItemWithConfiguredItem(groupInputDrawableItem,
                                                editorPage.PageNumber, false) || CommonFunctions.IntersectDrawCommonItem(groupInputDrawableItem.BoundingRectangle, cutCopyList))
                                            {

                                                Point? centerPoint = null;
                                                Point? freePoint = null;
                                                editorAreaView.GetFreeInsertPlaceForDrawableItem(groupInputDrawableItem, ref centerPoint, ref freePoint, cutCopyList);

                                                if (freePoint == null)
                                                {
                                                    break;
                                                }
                                                groupInputDrawableItem.Position = (Point)freePoint;
                                            }
                                            // Registered with the group's in/out manager and added
                                            // to cutCopyList, so later in/outs avoid it.
                                            groupedFunctionBlock.InOutManager.InsertInOutBit(groupInput);
                                            cutCopyList.Add(groupInput);
                                        }

                                        // The group block's input at the slot offset is the outer
                                        // side: the original-page point is linked to it. The inner
                                        // point on the new page is linked to the group input item.
                                        IConnectionPoint functionBlockGroupConnectionPoint =
                                            internalGroupedFunctionBlock.GetInputPoint(
                                                freeGroupedFunctionBlockInOut.Offset);

                                        _connectionLineList.InsertConnectionLine(outsideGroupConnectionPoint,
                                                                                 groupInput.ConnectionPoint, false, true);
                                        _connectionLineList.InsertConnectionLine(insideGroupConnectionPoint,
                                                                                 functionBlockGroupConnectionPoint,
                                                                                 false, true);
                                        // Records the group input item's point under the
                                        // original-page point, so repeated pairs with that source
                                        // reuse it.
                                        groupedFbInputConnectionPointList.Add(insideGroupConnectionPoint,
                                                                              groupInput.ConnectionPoint);
                                    }
                                }
                                else
                                {
                                    IConnectionPoint groupInput;
                                    if (groupedFbInputConnectionPointList.TryGetValue(insideGroupConnectionPoint, out groupInput))
                                    {
                                        _connectionLineList.InsertConnectionLine(outsideGroupConnectionPoint,
                                                                                groupInput,
                                                                                false, true);
                                    }
                                }
                            } // insert points in inOutManager once for each outside connectionpoint in case that sourcePoint is connected to different targetPoint
                            else if (outsideGroupConnectionPoint.ConnectionPointType 
                                == EditorAreaSettings.CLASSIFICATION_OUTPUT)
                            { 
                                // Output pairs are keyed by the point on the new page, so one
                                // inner output feeding several outside targets gets a single group
                                // output.
                                if (!groupedFbOutputConnectionPointList.ContainsKey(outsideGroupConnectionPoint))
                                {
                                    if (freeGroupedFunctionBlockInOut != null)
                                    {
                                        IConfiguredFunctionBlockGroupInOut groupOutput =
                                            new ConfiguredFunctionBlockGroupInOut(
                                                freeGroupedFunctionBlockInOut);
                                        IDrawCommon groupOutputDrawableItem = groupOutput;
                                        if (groupOutputDrawableItem != null)
                                        {
                                            groupOutputDrawableItem.PageNumber = editorPage.PageNumber;
                                            IDrawCommon drawableItem = insideGroupConnectionPoint.GetParent() as IDrawCommon;
                                            if (drawableItem != null)
                                            {
                                                groupOutputDrawableItem.Position = drawableItem.Position;
                                            }

                                            if (IntersectInsertItemWithConfiguredItem(groupOutputDrawableItem,
                                                editorPage.PageNumber, false) || CommonFunctions.IntersectDrawCommonItem(groupOutputDrawableItem.BoundingRectangle, cutCopyList))
                                            {
                                                Point? centerPoint = null;
                                                Point? freePoint = null;
                                                editorAreaView.GetFreeInsertPlaceForDrawableItem(groupOutputDrawableItem, ref centerPoint, ref freePoint, cutCopyList);

                                                if (freePoint == null)
                                                {
                                                    break;
                                                }
                                                groupOutputDrawableItem.Position = (Point)freePoint;
                                            }
                                            groupedFunctionBlock.InOutManager.InsertInOutBit(groupOutput);
                                            cutCopyList.Add(groupOutput);
                                        }

                                        // The new-page output is linked to the group output item,
                                        // and the original-page target is linked to the group
                                        // block's output at the slot offset. That block output is
                                        // stored for reuse.
                                        IConnectionPoint functionBlockGroupConnectionPoint =
                                            internalGroupedFunctionBlock.GetOutputPoint(
                                                freeGroupedFunctionBlockInOut.Offset);

                                        _connectionLineList.InsertConnectionLine(outsideGroupConnectionPoint,
                                                                                 groupOutput.ConnectionPoint,
                                                                                 false, true);
                                        _connectionLineList.InsertConnectionLine(insideGroupConnectionPoint,
                                                                                 functionBlockGroupConnectionPoint,
                                                                                 false, true);
                                        groupedFbOutputConnectionPointList.Add(outsideGroupConnectionPoint,
                                                                               functionBlockGroupConnectionPoint);
                                    }
                                }
                                else
                                {
                                    IConnectionPoint groupInput;

                                    if (groupedFbOutputConnectionPointList.TryGetValue(outsideGroupConnectionPoint, out groupInput))
                                    {
                                        // A repeat adds a line from the group block's output to
                                        // the further target on the original page.
                                        _connectionLineList.InsertConnectionLine(groupInput,
                                            insideGroupConnectionPoint, false,
                                            true);
                                        
                                    }
                                }
                            }
                            // The saved insert point is put back here, once for each pair that
                            // reaches this line.
                            _insertPointAtPosition = insertPoint;
                        }
                    }
                }
                catch (Exception)
                {
                }

                // Runs after the try block, whether or not the wiring completed.
                if (zoomProvider != null)
                {
                    zoomProvider.ZoomFactor = zoomFactor;
                }

                _workItem.EventTopics[GlobalEvents.AfterPiUpdate].Fire(this, EventArgs.Empty, _workItem, PublicationScope.Global);
                _pageManager.RedrawPages();
            }
        }

        /// <summary>
        /// For each marked block on the page, selects every line on an input point when any item
        /// linked to that point is marked. Only inputs are examined.
        /// </summary>
        private void MarkLinesThatConnectedToSelectedFunctionBlocks(int pageNumber)
        {
            foreach (IFunctionBlock functionBlock in _configuredFbList.FunctionBlockList)
            {
                if (functionBlock.Selected && functionBlock.PageNumber == pageNumber)
                {
                    for (int currentInputIndex = 0; currentInputIndex < functionBlock.InputNumberCount; currentInputIndex++)
                    {
                        IConnectionPoint inputConnectionPoint = functionBlock.GetInputPoint(currentInputIndex);

                        foreach (IConnectionPoint targetConnectionPoint in
                            inputConnectionPoint.GetTargetConnectedPoint())
                        {
                            IDrawCommon targetError = targetConnectionPoint.GetParent() as IDrawCommon;
                            // When a linked item is marked, all lines on that input are selected,
                            // not only the line to that item.
                            if (targetError != null && targetError.Selected)
                            {
                                foreach (ConnectionLine line in inputConnectionPoint.ConnectedLines)
                                {
                                    line.Selected = true;
                                }
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Sort the connectionPoints that 
        /// the outer connectionPoints are in the central point of the List and lines from functionBlocks are crossing as little as possible in the List
        /// The new list is used by generating a new function block
        /// </summary>
        private IDictionary<IConnectionPoint, IConnectionPoint> SortPointList(IDictionary<IConnectionPoint, IConnectionPoint> listToSort, int customPageNumber)
        {
            // Empties listToSort one entry per round. Each round picks the entry whose point off
            // customPageNumber has the smallest Y, breaking ties by the smaller Y of the other
            // point. It adds that entry with the off-page point as key and removes it from the
            // input. Example: off-page Y values 40, 10 and 25 are added in the order 10, 25, 40.
            IDictionary<IConnectionPoint, IConnectionPoint> result = new Dictionary<IConnectionPoint, IConnectionPoint>();

            while (listToSort.Count > 0)
            {
                IConnectionPoint unusedYConnectionPointToRemove = null;
                IConnectionPoint unusedKConnectionPointToRemove = null;
                IConnectionPoint unusedVConnectionPointToRemove = null;

                foreach (KeyValuePair<IConnectionPoint, IConnectionPoint> entry in listToSort)
                {
                    // The first entry seeds the candidate. Y takes the entry's point off
                    // customPageNumber, K takes its other point, and V the key needed to remove
                    // the entry.
                    if (unusedKConnectionPointToRemove == null || unusedYConnectionPointToRemove == null)
                    {

                        if (((IDrawCommon)entry.Key.GetParent()).PageNumber == customPageNumber)
                        {
                            unusedVConnectionPointToRemove = entry.Key;
                            unusedKConnectionPointToRemove = entry.Key;
                            unusedYConnectionPointToRemove = entry.Value;
                        }
                        else
                        {
                            unusedVConnectionPointToRemove = entry.Key;
                            unusedYConnectionPointToRemove = entry.Key;
                            unusedKConnectionPointToRemove = entry.Value;
                        }
                    }
                    else if (((IDrawCommon)entry.Key.GetParent()).PageNumber != customPageNumber)
                    {

                        // Here the entry's Key is the off-page point, so it is compared with the
                        // candidate's off-page point.
                        if (unusedYConnectionPointToRemove.Position.Y > entry.Key.Position.Y)
                        {
                            unusedVConnectionPointToRemove = entry.Key;
                            unusedYConnectionPointToRemove = entry.Key;
                            unusedKConnectionPointToRemove = entry.Value;
                        }
						else if (unusedYConnectionPointToRemove.Position.Y == entry.Key.Position.Y)
                        {
                            if (unusedKConnectionPointToRemove.Position.Y > entry.Value.Position.Y)
                            {
                                unusedVConnectionPointToRemove = entry.Key;
                                unusedYConnectionPointToRemove = entry.Key;
                                unusedKConnectionPointToRemove = entry.Value;
                            }
                        }
                    }
                    else if (unusedYConnectionPointToRemove.Position.Y > entry.Value.Position.Y)
                    {
                        // Here the entry's Key is on customPageNumber, so its Value is the
                        // off-page point being compared.
                        unusedVConnectionPointToRemove = entry.Key;
                        unusedYConnectionPointToRemove = entry.Value;
                        unusedKConnectionPointToRemove = entry.Key;
                    }
                    else if(unusedYConnectionPointToRemove.Position.Y == entry.Value.Position.Y)
                    {
                        if (unusedKConnectionPointToRemove.Position.Y > entry.Key.Position.Y)
                        {
                            unusedVConnectionPointToRemove = entry.Key;
                            unusedYConnectionPointToRemove = entry.Value;
                            unusedKConnectionPointToRemove = entry.Key;
                        }
                    }
                }

                // Dictionary.Add rejects duplicate keys, so when the off-page point is already a
                // key, the pair is added reversed.
                if(result.ContainsKey(unusedYConnectionPointToRemove))
                {
                    result.Add(unusedKConnectionPointToRemove, unusedYConnectionPointToRemove);
                }
                else
                {
                    result.Add(unusedYConnectionPointToRemove, unusedKConnectionPointToRemove);
                }
                
                // Removal happens after the enumeration ends, which keeps the foreach valid.
                listToSort.Remove(unusedVConnectionPointToRemove);
            }

            return result;
        }

        /// <summary>
        /// Checks insert rights on the active page, not on the target page, then takes the source:
        /// the in-process buffer, or clipboard items when the buffer is empty. It then pastes. With
        /// deleteBuffer true and a non-empty source, the clipboard is cleared before the paste is
        /// tried, even if the paste is later refused.
        /// </summary>
        public void PasteItems(int pageNumber, bool deleteBuffer)
        {
            IEditorPageParameter editorPageParameter = _pageManager.GetEditorAreaView(_pageManager.GetWorkspaceFromPageNumber(_pageManager.ActivePageNumber));
            IAccessManagementProvider accessManagementProvider = _workItem.Services.Get<IAccessManagementProvider>();
            if (accessManagementProvider != null && editorPageParameter != null
                && !accessManagementProvider.CouldInsertItem(editorPageParameter.AccessUserId, true))
            {
                return;
            }

            IList<IDrawCommon> drawableItemList = BufferedData;
            if (drawableItemList.Count > 0 && deleteBuffer)
            {
                // Clearing the clipboard here means a failed paste with deleteBuffer true leaves
                // only the in-process buffer.
                System.Windows.Forms.Clipboard.Clear();
            }

            // Clipboard items come with an empty left-on-site list, so all of them are moved to
            // the target page.
            if (_cutCopyList.Count == 0 && drawableItemList.Count > 0)
            {
                _letItemsOnSite.Clear();
                this.PasteItemsCore(pageNumber, deleteBuffer, drawableItemList, _letItemsOnSite);
            }
            else
            {
                this.PasteItemsCore(pageNumber, deleteBuffer, _cutCopyList, _letItemsOnSite);
            }
            // Clipboard data is allowed again after any paste attempt that passed the rights
            // check.
            _useClipboardData = true;
        }

        /// <summary>
        /// Sets the insert point for this paste. It also stays in effect for later pastes until it
        /// is set again.
        /// </summary>
        public void PasteItems(int pageNumber, Point insertPosition, bool deleteBuffer)
        {
            _insertPointAtPosition = insertPosition;
            PasteItems(pageNumber, deleteBuffer);
        }

        /// <summary>
        /// Checks the buffer and inserts it on a page in stages. It refuses non-groupable blocks on
        /// a non-standard page and unsupported blocks, filters image bits and jump addresses, and
        /// computes the offset. It refuses on overlap, the block limit or page overflow. It then
        /// inserts blocks, image bits, rough papers and jump address sources, then destination jump
        /// addresses, then lines. Finally the buffer is cleared or refilled with fresh clones of
        /// what was pasted.
        /// </summary>
        private void PasteItemsCore(int pageNumber, bool deleteBuffer, IList<IDrawCommon> cutCopyList, IList<IDrawCommon> letItemsOnSite)
        {
            bool intersectsInsert = false;
            bool onlyNotGroupableFunctionBlocksSelected = false;
            StringBuilder notGroupableItemsText = new StringBuilder();

            IList<IConfiguredImageBit> imageBitsThatNotCouldInserted = new List<IConfiguredImageBit>();
            IList<IFunctionBlock> fbGroupsThatNotCouldInserted = new List<IFunctionBlock>();
            IList<IFloatingJumpAddress> jumpAddressesThatNotCouldInserted = new List<IFloatingJumpAddress>();
            IList<IDrawCommon> pastedFunctionBlocks = new List<IDrawCommon>();
            IList<SupportedFunctionBlock> insertableFunctionBlocks = new List<SupportedFunctionBlock>();
            // Page type rules use the target page, while PasteItems checked rights on the active
            // page.
            IEditorPageParameter editorPageParameter = _pageManager.GetEditorAreaView(_pageManager.GetWorkspaceFromPageNumber(pageNumber));
            ILogicEditorParameterProvider logicEditorParameterProvider = _workItem.Services.Get<ILogicEditorParameterProvider>();
            // Maps each pasted block to its UserComment. When the buffer is kept, CopyItemsCore
            // sets that text as the UI name of the block's new clone.
            Dictionary<IFunctionBlock, string> checkBuffer = new Dictionary<IFunctionBlock, string>();
            // Determine if all insertItems could pasted on site and perform alert message
            foreach (IDrawCommon drawableItem in cutCopyList)
            {
                IFunctionBlock functionBlock = drawableItem as IFunctionBlock;
                if (functionBlock != null)
                {
                    IFunctionBlockInfo info = functionBlock.Description.FunctionBlockInfo;

                    if (!(functionBlock is IFunctionBlockGroup))
                    {
                        // Groups are not looked up. A missing parameter provider adds null
                        // entries.
                        SupportedFunctionBlock insertableFunctionBlock =
                            logicEditorParameterProvider != null ? logicEditorParameterProvider.LogicEditorParamter.GetSupportedFunctionBlock(
                                functionBlock.Description) : null;
                        insertableFunctionBlocks.Add(insertableFunctionBlock);
                    }
                    // Any single non-groupable block pasted to a page that is not standard sets
                    // the flag. The whole paste is then aborted with a message listing all such
                    // blocks.
                    if (editorPageParameter != null &&
                        editorPageParameter.PageMode != LogicEditorPageType.Standard
                        && !info.Groupable)
                    {
                        onlyNotGroupableFunctionBlocksSelected = true;
                        notGroupableItemsText.Append("\r\n");
                        notGroupableItemsText.Append(info.Name);
                        notGroupableItemsText.Append("(");
                        notGroupableItemsText.Append(functionBlock.Number);
                        notGroupableItemsText.Append(")");
                    }
                }

                // Every non-line item is set to the current zoom before any check. Lines are left
                // unscaled.
                if (!(drawableItem is ConnectionLine)
                    && _workItem.Services.Contains<IZoomProvider>())
                {
                    ((IScaling)drawableItem).SetScaleFactor(_workItem.Services.Get<IZoomProvider>().ZoomFactor);
                }
            }

            if (onlyNotGroupableFunctionBlocksSelected)
            {
                MessageBox.Show(StringHelper.SafeFormat(ResourceHelper.cl0AppGenLeCouldNotPasteNotGroupableItems,
                                                     notGroupableItemsText));
                return;
            }

            // One unsupported block stops the whole paste. Neither early return raises
            // BufferedDataChanged.
            if(logicEditorParameterProvider != null && !logicEditorParameterProvider.LogicEditorParamter.IsAllFunctionBlockSupportedInList(insertableFunctionBlocks))
            {
                MessageBox.Show(ResourceHelper.cl0AppGenLeCouldNotPasteNotSupportedFunctionBlocks);
                return;
            }

            FilterNotInsertableItems(editorPageParameter, cutCopyList, ref imageBitsThatNotCouldInserted, ref jumpAddressesThatNotCouldInserted);
            Rectangle summaryRectangle = GetSummaryRectangle(cutCopyList, imageBitsThatNotCouldInserted, jumpAddressesThatNotCouldInserted);

            // The offset moves the top-left of the summary rectangle to the insert point: an
            // insert point of (200,100) with the summary at (10,5) gives (190,95). Without an
            // insert point the offset is zero, so a copy pasted onto its own page still overlaps
            // the originals and is refused.
            if (_insertPointAtPosition != null)
            {
                _offsetPoint = new Point(
                _insertPointAtPosition.Value.X - summaryRectangle.X,
                _insertPointAtPosition.Value.Y - summaryRectangle.Y);
            }
            else
            {
                _offsetPoint = new Point(
                0,
                0);
            }

            foreach (IDrawCommon drawableItem in cutCopyList)
            {
                if (!(drawableItem is ConnectionLine))
                {
                    int pageNumberToCheck;
                    bool useOffset;

                    // Items left on site are checked on their own page without offset; everything
                    // else is checked on the target page with the offset. The first overlap ends
                    // the loop.
                    if (letItemsOnSite.Contains(drawableItem))
                    {
                        pageNumberToCheck = drawableItem.PageNumber;
                        useOffset = false;
                    }
                    else
                    {
                        pageNumberToCheck = pageNumber;
                        useOffset = true;
                    }
                    if (IntersectInsertItemWithConfiguredItem(drawableItem, pageNumberToCheck, useOffset))
                    {
                        intersectsInsert = true;
                        break;
                    }
                }
            }

            //Own verification because does not work with hy recalc functions.
            //The Verification must be done before inserting to keep items.
            if (GetUsedPobCountFromList(cutCopyList) + _configuredFbList.NativeFunctionBlockCount > logicEditorParameterProvider.LogicEditorParamter.MaxPobNumber)
            {
                // The number of blocks in the buffer plus NativeFunctionBlockCount must not exceed
                // MaxPobNumber: 3 pasted with 98 present against a limit of 100 is refused. This
                // shares intersectsInsert, so the general cannot-paste message follows this
                // specific one.
                intersectsInsert = true;
                System.Windows.Forms.MessageBox.Show(ResourceHelper.cl0AppGenLeCannotPasteItemsToManyPOBS);
            }

            // if paste at a specified point, check that the copy not out of page
            if (_insertPointAtPosition != null)
            {
                // With an insert point, the union plus the largest safety zone must fit in the
                // page. Example: on a page 1000 wide, insert X 900, union width 80 and zone width
                // 30 give 1010, which is refused.
                Size summarySafetyZone = GetSummarySafetyZoneSize(cutCopyList, imageBitsThatNotCouldInserted);
                Size pageSize = _pageManager.GetPageSize(pageNumber);
                if (_insertPointAtPosition.Value.X + summaryRectangle.Width + summarySafetyZone.Width > pageSize.Width
                    || _insertPointAtPosition.Value.Y + summaryRectangle.Height + summarySafetyZone.Height > pageSize.Height)
                {
                    intersectsInsert = true;
                }
            }

            if (!intersectsInsert)
            {
                //Send a warning message about exceeding the resource usage.
                PO.InfoMessageBox.ShowForResourceUsageExceeded(_resourceUsageValidator.CheckResourceUsageWhenAddingFEs(insertableFunctionBlocks));

                // The resource usage warning only informs, and insertion continues. The undo
                // provider is notified once, before any item is inserted.
                _undoRedoProvider.OnConfigurationChanged();

                _workItem.EventTopics[GlobalEvents.BeforePiUpdate].Fire(this, EventArgs.Empty,
                                                                          _workItem, PublicationScope.Global);

                _configuredFbList.MuteMessages = true;
                _configuredImageBitProvider.MuteMessages = true;
                _configuredFloatingJumpAddressProvider.MuteMessages = true;
                _connectionLineList.MuteMessages = true;
                _roughPaperProvider.MuteMessages = true;

                // Non-source jump addresses wait until every source is inserted, then are matched
                // by tag name.
                IList<IFloatingJumpAddress> notUsedJumpAddressSources = new List<IFloatingJumpAddress>();
                IList<IFunctionBlockDescription> pastedFbDescriptionList = new List<IFunctionBlockDescription>();

                // First pass to determine jump addresses and FB groups that not inserted yet to paste function block or function block group first and configure after that the jump addresses
                foreach (IDrawCommon drawableItem in cutCopyList)
                {
                    // Items left on site keep their page and position. Every other item moves to
                    // the target page, and all but lines are placed at their bounding rectangle's
                    // X and Y plus the offset.
                    if (!letItemsOnSite.Contains(drawableItem))
                    {
                        drawableItem.PageNumber = pageNumber;

                        if (!(drawableItem is ConnectionLine))
                        {
                            drawableItem.Position = new Point(
                                drawableItem.BoundingRectangle.X + _offsetPoint.X,
                                drawableItem.BoundingRectangle.Y + _offsetPoint.Y);
                        }
                    }

                    // deselect the item
                    drawableItem.Selected = false;

                    if (drawableItem is IFunctionBlock)
                    {
                        if (!(drawableItem is IFunctionBlockGroup))
                        {
                            // Before insertion each block's number is set to -1 and its function
                            // element's generated id to 0. Each input's source number is set to 0
                            // and its source offset to Unassigned. Groups are never inserted here;
                            // they are recorded so that their lines are dropped below.
                            checkBuffer.Add((IFunctionBlock)drawableItem, ((IFunctionBlock)drawableItem).UserComment);

                            ((IFunctionBlock)drawableItem).Number = -1;
                            IFEBase funcElem = ((IFunctionBlock)drawableItem).FunctionBlockConfiguration.FunctionElementRI as IFEBase;
                            funcElem.GeneratedId = 0;
                            foreach (var fEInput in funcElem.Inputs)
                            {
                                fEInput.SourceFunctionElementNumber = 0;
                                fEInput.SourceFunctionElementOffset = IOAddress.Unassigned;
                            }
                            // Each distinct block description is kept once for the usability check
                            // after insertion.
                            _configuredFbList.InsertFunctionBlock(drawableItem as IFunctionBlock, false, true);
                            pastedFunctionBlocks.Add(drawableItem);
                            IFunctionBlockDescription fbDescription = ((IFunctionBlock)drawableItem).Description;
                            if (!pastedFbDescriptionList.Contains(fbDescription))
                            {
                                pastedFbDescriptionList.Add(fbDescription);
                            }
                        }
                        else
                        {
                            fbGroupsThatNotCouldInserted.Add(drawableItem as IFunctionBlock);
                        }
                    }

                    if (drawableItem is IConfiguredImageBit)
                    {
                        // A filtered image bit is not inserted, but it is still recorded as
                        // pasted, so it is cloned again into a kept buffer.
                        if (!imageBitsThatNotCouldInserted.Contains(drawableItem as IConfiguredImageBit))
                        {
                            _configuredImageBitProvider.InsertImageBit(drawableItem as IConfiguredImageBit, false, false);
                        }
                        pastedFunctionBlocks.Add(drawableItem);
                    }

                    if (drawableItem is IRoughPaper)
                    {
                        _roughPaperProvider.InsertRoughPaper(drawableItem as IRoughPaper, false);
                        pastedFunctionBlocks.Add(drawableItem);
                    }

                    // Save FB return addresses and existing jump addresses separately
                    if (drawableItem is IFloatingJumpAddress)
                    {
                        // Non-source addresses are deferred, and sources are inserted now unless
                        // filtered. Both kinds are recorded as pasted.
                        if (!(drawableItem as IFloatingJumpAddress).IsSource)
                        {
                            notUsedJumpAddressSources.Add(drawableItem as IFloatingJumpAddress);
                        }
                        else if (!jumpAddressesThatNotCouldInserted.Contains(drawableItem as IFloatingJumpAddress))
                        {
                            _configuredFloatingJumpAddressProvider.InsertJumpAddress(drawableItem as IFloatingJumpAddress, false, false);
                        }
                        pastedFunctionBlocks.Add(drawableItem);
                    }
                }

                // Replace link to a not existing jump address with an existing
                foreach (IFloatingJumpAddress pasteJumpAddress in notUsedJumpAddressSources)
                {
                    // A deferred address is inserted only when GetJumpAddress finds a configured
                    // one with the same tag name that was not filtered. Otherwise it joins the
                    // filtered list, which also drops its lines below.
                    IFloatingJumpAddress newJumpAddress = _configuredFloatingJumpAddressProvider.GetJumpAddress(pasteJumpAddress.TagName, true);

                    // if an other jump address with the same TagName already exists in the list
                    if (newJumpAddress != null && !jumpAddressesThatNotCouldInserted.Contains(newJumpAddress))
                    {
                        _configuredFloatingJumpAddressProvider.InsertJumpAddress(pasteJumpAddress, false, false);
                    }
                    else
                    {
                        jumpAddressesThatNotCouldInserted.Add(pasteJumpAddress);
                    }
                }

                // Second pass to determine all free space putting in connection lines
                foreach (IDrawCommon drawableItem in cutCopyList)
                {
                    // Lines run last, so each end is already inserted or known to be filtered.
                    if (drawableItem is ConnectionLine)
                    {
                        pastedFunctionBlocks.Add(drawableItem);

                        IConnectionPoint sourceConnectionPoint = null;
                        IConnectionPoint targetConnectionPoint = null;

                        sourceConnectionPoint = (drawableItem as ConnectionLine).GetStartPoint();
                        targetConnectionPoint = (drawableItem as ConnectionLine).GetEndPoint();

                        IFunctionBlock startcp = sourceConnectionPoint.GetParent() as IFunctionBlock;
                        IFunctionBlock endcp = targetConnectionPoint.GetParent() as IFunctionBlock;
                        // A line is inserted only when neither end belongs to a filtered image
                        // bit, a filtered jump address or a group from the buffer.
                        if (!imageBitsThatNotCouldInserted.Contains(sourceConnectionPoint.GetParent() as IConfiguredImageBit)
                           && !imageBitsThatNotCouldInserted.Contains(targetConnectionPoint.GetParent() as IConfiguredImageBit)
                           && !jumpAddressesThatNotCouldInserted.Contains(sourceConnectionPoint.GetParent() as IFloatingJumpAddress)
                           && !jumpAddressesThatNotCouldInserted.Contains(targetConnectionPoint.GetParent() as IFloatingJumpAddress)
                           && !fbGroupsThatNotCouldInserted.Contains(startcp)
                           && !fbGroupsThatNotCouldInserted.Contains(endcp))
                        {
                            _connectionLineList.InsertConnectionLine(sourceConnectionPoint, targetConnectionPoint, false, true);
                        }
                        else
                        {
                            // A refused line is detached only from end points that belong to
                            // function blocks.
                            if (startcp != null)
                            {
                                sourceConnectionPoint.RemoveConnectionLine(drawableItem as ConnectionLine);
                            }
                            if (endcp != null)
                            {
                                targetConnectionPoint.RemoveConnectionLine(drawableItem as ConnectionLine);
                            }
                        }
                    }
                }
                string functionBlockMessageText;

                _configuredFbList.MuteMessages = false;
                _configuredImageBitProvider.MuteMessages = false;
                _configuredFloatingJumpAddressProvider.MuteMessages = false;
                _connectionLineList.MuteMessages = false;
                _roughPaperProvider.MuteMessages = false;

                _workItem.EventTopics[GlobalEvents.AfterPiUpdate].Fire(this, EventArgs.Empty, _workItem, PublicationScope.Global);

                // With deleteBuffer the passed lists are cleared, which empties _cutCopyList when
                // it was the source. Otherwise the pasted items are cloned again into the buffer,
                // carrying the UI names from checkBuffer. CopyItemsCore clones no jump addresses,
                // so they are not in the new buffer.
                if (deleteBuffer)
                {
                    cutCopyList.Clear();
                    letItemsOnSite.Clear();
                }
                else
                {
                    CopyItemsCore(pastedFunctionBlocks, checkBuffer);
                }


                //check if the copied items are supported.
                {
                    functionBlockMessageText = string.Empty;
                    // After insertion, each distinct pasted block type with limited usability is
                    // checked. When the configuration now uses it more often than
                    // MaxUsableInConfig, a line naming the limit and the block is added to the
                    // message. The blocks stay inserted either way.
                    foreach (IFunctionBlockDescription pastedFbDescription in pastedFbDescriptionList)
                    {
                        SupportedFunctionBlock supportedFunctionBlock =
                            _workItem.Services.Get<ILogicEditorParameterProvider>().LogicEditorParamter.GetSupportedFunctionBlock
                            (pastedFbDescription.FunctionBlockInfo.SFB_ID, pastedFbDescription.FunctionBlockInfo.ExSFB_ID, pastedFbDescription.FunctionBlockInfo.Revision);
                        if (supportedFunctionBlock != null && supportedFunctionBlock.IsUsabilityInConfigLimited() &&
                            _configuredFbList.UsedFunctionBlockCount(pastedFbDescription) > supportedFunctionBlock.MaxUsableInConfig)
                        {
                            functionBlockMessageText += StringHelper.SafeFormat(ResourceHelper.cl_AppGen_UsabilityOfInsertableFeReachedDialogInfoText, supportedFunctionBlock.MaxUsableInConfig,pastedFbDescription.FunctionBlockInfo.Name) + Environment.NewLine;
                        }
                    }
                    InfoMessageBox.ShowForMaxFEUsabilityReached(functionBlockMessageText);
                }
            }
            else
            {
                // The same message is shown for an overlap, the block limit and page overflow.
                System.Windows.Forms.MessageBox.Show(ResourceHelper.cl0AppGenLeEditorPasteItemCannotPasteHere);
            }

            // Raised for refused pastes as well, but not after the groupable or supported-block
            // early returns.
            if (BufferedDataChanged != null)
            {
                BufferedDataChanged();
            }

            _pageManager.RedrawPages();
        }

        #endregion Cut, Copy, Paste and Delete

        #endregion Methods

        #endregion Interface
    }
}
