/*
 * Shows either the input or the output bits of a process image in an explorer bar, with one
 * collapsible group per module and, for an input tree, an extra group of selectable jump
 * addresses. A change event from the process image provider or the jump address provider calls
 * ReloadTree, which builds the groups into _moduleListItem on a worker thread and then hands them
 * to the UI thread, where they replace the bar's contents and are recoloured. The
 * ConfiguredProcessImageBitChanged event only recolours the items already shown. Dragging a bit
 * publishes DragStarting and DragEnded around a Windows drag and drop, and a right click on an
 * item lists where it is used.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.JumpAddress;

using ImageResourceHelper = Dorreren.AppEditor.LogicEditor.LogicEditor.Resources.ImageResourceHelper;
using ResourceHelper = Dorreren.AppEditor.LogicEditor.LogicEditor.Resources.ResourceHelper;
using EditorAreaSettings = Dorreren.AppEditor.LogicEditor.GlobalConfiguration.EditorAreaSettings;
using Norvatec.Nessy.Misc.UIControls;
using Infragistics.Win;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Shared;

namespace Dorreren.AppEditor.LogicEditor.InOutSelector.PO
{
    /// <summary>
    /// User control that shows the inputs or outputs of the process image and the jump addresses.
    /// This class is responsible for creating and updating the tree as well as handling the drag&amp;drop functionality
    /// </summary>
    [SmartPart]
    public partial class InOutSelectorUltraExplorerBarPO : UserControl, IInputOutputTree
    {
        #region private members
        /// <summary>
        /// Stored in each bar item's Tag so the mouse and drag handlers can tell a process image
        /// bit, keyed by its id, from a jump address, keyed by its name.
        /// </summary>
        enum ItemType
        {
            ProcessImageBit,
            JumpAddressDestination
        }
        private delegate void RefreshUsedImageBitDisplayDelegate();
        private readonly WorkItem _workItem;
        private IProcessImageProvider _processImageProvider;
        private IConfiguredProcessImageBitListProvider _configuredProcessImageProvider;
        private IConfiguredFloatingJumpAddressListProvider _configuredJumpAddrProvider;
        /// <summary>
        /// Groups built by the worker thread for the next display; InsertNow copies them into the
        /// bar, and GetModuleInTree searches them so each module gets only one group per pass.
        /// </summary>
        private List<UltraExplorerBarGroup> _moduleListItem = new List<UltraExplorerBarGroup>();
        /// <summary>
        /// The running tree-building thread, or null when none runs; ReloadTree and CreateTree read
        /// and write it only while holding _reloadTreeLock.
        /// </summary>
        private Thread _reloadTreeThread;
        /// <summary>
        /// Set by each ReloadTree call and cleared at the start of each building pass, so a request
        /// that arrives during a pass causes another pass.
        /// </summary>
        private bool _shouldReloadTreeThread;
        private readonly object _reloadTreeLock = new object();
        /// <summary>
        /// The classification whose bits are shown; only bits whose Classification equals it get
        /// items, so at -1 no bit is listed until TreeType is set to a real classification.
        /// </summary>
        private int _treeType = -1;
        ImageResourceHelper _imageResourceHelper;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="InOutSelectorUltraExplorerBarPO"/> class.
        /// </summary>
        /// <param name="workItem">The work item.</param>
        /// <param name="processImageProvider">The process image provider.</param>
        /// <param name="configuredProcessImageProvider">The configured process image provider.</param>
        [InjectionConstructor]
        public InOutSelectorUltraExplorerBarPO(
            [ServiceDependency] LogicEditorWorkItem workItem,
            [ServiceDependency] IProcessImageProvider processImageProvider,
            [ServiceDependency] IConfiguredProcessImageBitListProvider configuredProcessImageProvider)
        {
            // The tree is not built here; it is first filled when the process image provider or
            // the jump address provider raises its change event.
            _workItem = workItem;
            _processImageProvider = processImageProvider;
            _processImageProvider.ProcessImageChanged += new ProcessImageChangedEventHandler(_processImageProvider_ProcessImageChanged);
            _configuredProcessImageProvider = configuredProcessImageProvider;
            InitializeComponent();
            _imageResourceHelper = new ImageResourceHelper();
        }
        #endregion

        #region public members
        /// <summary>
        /// A <see cref="IConfiguredFloatingJumpAddressListProvider"/> service consumer.
        /// </summary>
        /// <value>The configured jump addr provider.</value>
        [ServiceDependency]
        public IConfiguredFloatingJumpAddressListProvider ConfiguredJumpAddrProvider
        {
            get { return _configuredJumpAddrProvider; }
            // Moves the SourceJumpAddressChanged subscription from the old provider to the new
            // one, so only the current provider triggers ReloadTree; Dispose sets this property to
            // null to unhook it.
            set
            {
                if (_configuredJumpAddrProvider != null)
                {
                    _configuredJumpAddrProvider.SourceJumpAddressChanged -= new SourceJumpAddressChangedHandler(_configuredJumpAddProvider_SourceJumpAddressChanged);
                }

                _configuredJumpAddrProvider = value;
                if (_configuredJumpAddrProvider != null)
                {
                    _configuredJumpAddrProvider.SourceJumpAddressChanged += new SourceJumpAddressChangedHandler(_configuredJumpAddProvider_SourceJumpAddressChanged);
                }
            }
        }

        /// <summary>
        /// Handles the "ConfiguredProcessImageBitChanged" event by refreshing the display of the used image bits.
        /// </summary>
        [EventSubscription(GlobalEvents.ConfiguredProcessImageBitChanged)]
        public void ConfiguredProcessImageBitChangedHandler(object sender, EventArgs eventArgs)
        {
            // The recolouring touches the bar's items, so it is handed to the IUiSyncronizer
            // service to run on the UI thread.
            _workItem.Services.Get<IUiSyncronizer>().Send(new MethodInvoker(delegate() { RefreshUsedImageBitDisplay(); }));
        }



        /// <summary>
        /// Keeps at most one group open: when any group starts to expand, every other group is
        /// collapsed.
        /// </summary>
        private void _ultraExplorerBar_GroupExpanding(object sender, CancelableGroupEventArgs e)
        {
            foreach (UltraExplorerBarGroup group in _ultraExplorerBar.Groups)
            {
                if (group != e.Group)
                {
                    group.Expanded = false;
                }
            }
        }

        /// <summary>
        /// Recolours the shown items by whether the configured process image list holds each bit,
        /// finding them by the bit id used as item key; bits with no item in the bar, such as those
        /// of the other classification, are passed over. A used input bit gets InputUsedTreeColor,
        /// a used output bit OutputUsedTreeColor, an unused bit black, and a used bit of any other
        /// classification keeps its previous colour. This check replaces the UsedCount test applied
        /// when the items were built.
        /// </summary>
        private void RefreshUsedImageBitDisplay()
        {
            for (int i = 0; i < _processImageProvider.ProcessImageBitList.Count; i++)
            {
                IProcessImageBit imageBitItem = _processImageProvider.ProcessImageBitList[i];
                try
                {
                    UltraExplorerBarItem currentItem = _ultraExplorerBar.GetItemByKey(imageBitItem.Id.ToString());

                    if (currentItem != null && imageBitItem != null)
                    {
                        if (_configuredProcessImageProvider.IsImageBitInstanceInList(imageBitItem.Id))
                        {
                            currentItem.Settings.AppearancesSmall.Appearance.Image = imageBitItem.Image;

                            if (imageBitItem.Classification == EditorAreaSettings.CLASSIFICATION_INPUT)
                            {
                                currentItem.Settings.AppearancesSmall.Appearance.ForeColor = EditorAreaSettings.InputUsedTreeColor;
                            }
                            else if (imageBitItem.Classification == EditorAreaSettings.CLASSIFICATION_OUTPUT)
                            {
                                currentItem.Settings.AppearancesSmall.Appearance.ForeColor = EditorAreaSettings.OutputUsedTreeColor;
                            }
                        }
                        else
                        {
                            currentItem.Settings.AppearancesSmall.Appearance.Image = imageBitItem.Image;
                            currentItem.Settings.AppearancesSmall.Appearance.ForeColor = Color.Black;
                        }
                    }
                }
                catch (Exception e)
                {
                    // The message is shown to the user, and the exception is rethrown so the
                    // caller still fails.
                    MessageBox.Show(e.Message);
                    throw;
                }
            }
        }

        /// <summary>
        /// On a right click over an item, refills the context menu with the entries the matching
        /// provider returns for that item and opens it at the cursor; when ItemFromPoint finds no
        /// item there, nothing happens.
        /// </summary>
        private void _ultraExplorerBar_MouseUp(object sender, MouseEventArgs e)
        {
            UltraExplorerBarItem dragItem = _ultraExplorerBar.ItemFromPoint(e.Location);
            if (dragItem != null && e.Button == MouseButtons.Right)
            {

                // Entries from the previous right click are removed first so the menu lists only
                // the current item.
                _contextMenuStripJumpAddress.Items.Clear();


                // Every item this control builds carries an ItemType in Tag, so the cast decides
                // which provider is asked for the usage entries.
                if (((ItemType)dragItem.Tag) == ItemType.JumpAddressDestination)
                {
                    if (_configuredJumpAddrProvider != null)
                    {
                        // Jump address items are looked up by name, which is both their text and
                        // their key.
                        _contextMenuStripJumpAddress.Items.AddRange(_configuredJumpAddrProvider.GetMenuItemsOfUsedJumpAddresses(dragItem.Text).ToArray());
                    }
                }
                else if (((ItemType)dragItem.Tag) == ItemType.ProcessImageBit)
                {
                    if (_configuredProcessImageProvider != null)
                    {
                        // Process image items carry the bit id as their key, so it is parsed back
                        // to an int for the provider.
                        _contextMenuStripJumpAddress.Items.AddRange(_configuredProcessImageProvider.GetMenuItemsOfUsedProcessImageBits(Convert.ToInt32(dragItem.Key)).ToArray());
                    }
                }
                // The click point is converted to screen coordinates; with no matching provider
                // set, the menu opens without entries.
                _contextMenuStripJumpAddress.Show(this.PointToScreen(e.Location));
            }
        }
        /// <summary>
        /// Returns the current classification of the input selector tree
        /// </summary>
        /// <value>The type of the tree.</value>
        public int TreeType
        {
            get
            {
                return _treeType;
            }
            // Setting this does not rebuild the tree; the new value takes effect on the next pass
            // started by ReloadTree.
            set
            {
                _treeType = value;
            }

        }

        /// <summary>
        /// This event is published when the ItemDragging event has been successfully called
        /// </summary>
        [EventPublication(GlobalEvents.DragStarting, PublicationScope.Global)]
        public event EventHandler<DragEventArgs> DragStarting;

        /// <summary>
        /// This event is published when the drag and drop operation has completed succesfully.
        /// </summary>
        [EventPublication(GlobalEvents.DragEnded, PublicationScope.Global)]
        public event EventHandler<DragEventArgs> DragEnded;

        /// <summary>
        /// Only process image bits can be dragged: for a jump address item, or a bit the provider
        /// no longer knows, no data object is made and the method returns before anything is
        /// published. Otherwise DragStarting is raised, the Windows drag runs with Copy as the only
        /// allowed effect, and DragEnded is raised from a finally block with the effect Windows
        /// reported, so subscribers see the end even if the drag throws.
        /// </summary>
        private void _ultraExplorerBar_ItemDragging(object sender, CancelableItemEventArgs e)
        {
            IDataObject data = null;
            UltraExplorerBarItem dragItem = e.Item;
            if (dragItem == null)
            {
                return;
            }

            if (((ItemType)dragItem.Tag) == ItemType.ProcessImageBit)
            {
                // The item key is the bit id as text, so it is converted back to look up the bit.
                IProcessImageBit imageBit = _processImageProvider.GetProcessImageBit(Convert.ToInt32(e.Item.Key));
                if (imageBit != null)
                {
                    // The data object is made by the IFactory service from a one-bit list, with
                    // this control passed as the source.
                    data = _workItem.Services.Get<IFactory>().CreateDragDropDataObject(new List<IProcessImageBit> { imageBit }, this);
                }
            }

            if (data == null)
            {
                return;
            }

            DragStarting(this, DragDropHelper.CreateDragEventArgs(data, DragDropEffects.Copy, DragDropEffects.Copy));
            //Call the embedded dragdrop helper Class to create a cursor for this view.
            DragDropEffects lastUsedEffect = DragDropEffects.Copy;
            // lastUsedEffect starts as Copy, so if DoDragDrop throws before returning, DragEnded
            // reports Copy as the final effect.
            try
            {
                using (Bitmap copyCursor = new Bitmap(50, 50))
                using (Cursor cur = DragDropHelper.CreateDragCopyCursor(copyCursor))
                {
                    //Get real Drag effect from Windows drag & drop.
                    lastUsedEffect = DoDragDrop(data, DragDropEffects.Copy);
                }
            }
            finally
            {
                DragEnded(this, DragDropHelper.CreateDragEventArgs(data, DragDropEffects.None, lastUsedEffect));
            }
        }
        #endregion

        #region Event distribution
        /// <summary>
        /// Both provider events rebuild the whole tree rather than patching the changed entries.
        /// </summary>
        private void _configuredJumpAddProvider_SourceJumpAddressChanged()
        {
            ReloadTree();
        }

        private void _processImageProvider_ProcessImageChanged()
        {
            ReloadTree();
        }
        #endregion

        #region private methods
        private void InsertItems()
        {
            //we need to create an UIEventDelegate to synchonize to the Winforms UI thread
            _workItem.Services.Get<IUiSyncronizer>().Send(new MethodInvoker(InsertNow));
        }
        /// <summary>
        /// Runs on the UI thread. The bar's groups are emptied and removed, then the groups just
        /// built are added and passed through RefreshUsedImageBitDisplay, so the final colours
        /// follow the configured list rather than UsedCount.
        /// </summary>
        private void InsertNow()
        {
            //clear tree
            foreach (UltraExplorerBarGroup group in _ultraExplorerBar.Groups)
            {
                group.Items.Clear();
            }
            _ultraExplorerBar.Groups.Clear();

            //insert tree
            _ultraExplorerBar.Groups.AddRange(_moduleListItem.ToArray());

            RefreshUsedImageBitDisplay();
        }
        /// <summary>
        /// CreateTree takes the same lock before clearing _reloadTreeThread, so a request that
        /// finds a worker running is always seen by that worker's final flag check, and a request
        /// that finds none starts one.
        /// </summary>
        private void ReloadTree()
        {
            //always create the tree inside a separate thread to avoid frozen GUI
            lock (_reloadTreeLock)
            {
                this._shouldReloadTreeThread = true;
                // Only one worker runs at a time. If a worker is already running, the flag set above
                // makes it run another pass instead of starting a second thread.
                if (_reloadTreeThread == null)
                {
                    _reloadTreeThread = new Thread(CreateTree);
                    _reloadTreeThread.Start();
                }
            }
        }

        /// <summary>
        /// Finds where a bit's item would go in a list ordered by SourceType and then Offset,
        /// placing it after entries that are equal. With entries of SourceType/Offset 1/0, 1/4,
        /// 2/0: a new 1/2 moves past 1/0 to 1 and stops before 1/4 at 1; a new 3/0 passes all three
        /// and, at the last, gets 3; a new 0/5 stops at the first entry with 0. Entries whose bit
        /// is unknown are passed over, and an unknown new bit gives 0.
        /// </summary>
        private int GetItemInsertPosition(UltraExplorerBarItem item, IList<UltraExplorerBarItem> ultraItemList)
        {
            int insertPosition = 0;
            IProcessImageBit newImageBit = _processImageProvider.GetProcessImageBit(Convert.ToInt32(item.Key));

            if (newImageBit == null)
            {
                return 0;
            }
            for (int i = 0; i < ultraItemList.Count; i++)
            {
                UltraExplorerBarItem cachedItem = ultraItemList[i];

                IProcessImageBit cachedImageBit = _processImageProvider.GetProcessImageBit(Convert.ToInt32(cachedItem.Key));

                if (cachedImageBit != null)
                {
                    if (newImageBit.SourceType < cachedImageBit.SourceType)
                    {
                        insertPosition = ultraItemList.IndexOf(cachedItem);
                        break;

                    }
                    else if (newImageBit.SourceType == cachedImageBit.SourceType)
                    {

                        insertPosition = ultraItemList.IndexOf(cachedItem);

                        if (newImageBit.Offset < cachedImageBit.Offset)
                        {
                            break;
                        }
                        else
                        {
                            insertPosition = insertPosition + 1;
                        }
                    }
                    else if (newImageBit.SourceType > cachedImageBit.SourceType)
                    {
                        if (i + 1 == ultraItemList.Count)
                        {
                            insertPosition = ultraItemList.IndexOf(cachedItem) + 1;
                            break;
                        }
                    }
                }
            }
            return insertPosition;
        }

        /// <summary>
        /// Body of the worker thread started by ReloadTree: it builds the groups off the UI thread,
        /// then hands insertion and expansion to the UI thread in that order.
        /// </summary>
        private void CreateTree()
        {
            UltraExplorerBarGroup itemToExpand;
            CreateImageBitsTreeItems(out itemToExpand);
            // The groups must be in the bar before ExpandGroup runs, since it opens one of them.
            InsertItems();
            // Groups start collapsed, and this opens the one chosen in CreateImageBitsTreeItems,
            // if any, on the UI thread too.
            _workItem.Services.Get<IUiSyncronizer>().Send(new MethodInvoker(delegate() { ExpandGroup(itemToExpand); }));
            // Clearing the reference is what lets a later ReloadTree start a new worker thread. A
            // ReloadTree that came after the loop last read the flag left it set, and starts the
            // new worker here.
            lock (_reloadTreeLock)
            {
                _reloadTreeThread = null;
                if (_shouldReloadTreeThread)
                {
                    ReloadTree();
                }
            }
        }


        /// <summary>
        /// groupToExpand receives the group of the last listed bit whose ITreeFunctions.Expanded is
        /// true, or stays null. Items are collected per group in a dictionary and are attached to
        /// their groups only after all passes end.
        /// </summary>
        private void CreateImageBitsTreeItems(out UltraExplorerBarGroup groupToExpand)
        {
            groupToExpand = null;
            IDictionary<UltraExplorerBarGroup, IList<UltraExplorerBarItem>> dictionaryModItemItems = new Dictionary<UltraExplorerBarGroup, IList<UltraExplorerBarItem>>();

            // Each pass clears the flag first. A ReloadTree call that arrives while the pass runs
            // sets it again, and then the whole list is scanned again before the groups are
            // filled. Each pass starts from an empty group list, so groups of the previous
            // configuration are not carried over, and creates the jump address group first, so it
            // is the first group in the bar. Module groups are appended after it.
            while (_shouldReloadTreeThread)
            {
                _shouldReloadTreeThread = false;
                _moduleListItem.Clear();
                CreateJumpAddressTreeItems();

                for (int i = 0; i < _processImageProvider.ProcessImageBitList.Count; i++)
                {
                    // While the provider holds its list locked, the scan stops. Clearing the flag
                    // ends the loop; the next ReloadTree makes this worker or a fresh one scan again.
                    if (_processImageProvider.IsListLocked)
                    {
                        this._shouldReloadTreeThread = false;
                        break;
                    }

                    if (_processImageProvider.ProcessImageBitList[i].Parent != null)
                    {
                        // Bits without a parent module, or that are not valid, usable and
                        // reachable, get no item.
                        if (_processImageProvider.ProcessImageBitList[i].IsValid &&
                           _processImageProvider.ProcessImageBitList[i].IsUsable &&
                           _processImageProvider.ProcessImageBitList[i].IsReachable)
                        {
                            IProcessImageBit imageBit = _processImageProvider.ProcessImageBitList[i];
                            if (_treeType == imageBit.Classification)
                            {
                                IList<UltraExplorerBarItem> foundModuleItems = null;
                                UltraExplorerBarItem item = new UltraExplorerBarItem(imageBit.Id.ToString());
                                // GetModuleItem cannot return null here because Parent was checked
                                // above, so the group can serve as a dictionary key.
                                UltraExplorerBarGroup foundModItem = GetModuleItem(imageBit);

                                // The first bit of a module creates its item list; later bits of
                                // the same module append to that list.
                                if (dictionaryModItemItems.ContainsKey(foundModItem))
                                {
                                    dictionaryModItemItems.TryGetValue(foundModItem, out foundModuleItems);
                                }
                                else
                                {
                                    foundModuleItems = new List<UltraExplorerBarItem>();
                                    dictionaryModItemItems.Add(foundModItem, foundModuleItems);
                                }

                                ITreeFunctions treeFunction = imageBit as ITreeFunctions;
                                if (treeFunction != null)
                                {
                                    if (treeFunction.Expanded == true)
                                    {
                                        groupToExpand = foundModItem;
                                    }
                                }

                                item.Text = imageBit.TagName;
                                // The tooltip shows the tag name above the bit's own tooltip text.
                                item.ToolTipText = imageBit.TagName + "\n\r" + imageBit.Tooltip;
                                item.Key = imageBit.Id.ToString();
                                item.Tag = ItemType.ProcessImageBit;

                                // At build time a bit counts as used when UsedCount is above zero;
                                // InsertNow later recolours the items from the configured list.
                                if (imageBit.UsedCount > 0)
                                {
                                    item.Settings.AppearancesSmall.Appearance.Image = imageBit.Image;

                                    if (imageBit.Classification == EditorAreaSettings.CLASSIFICATION_INPUT)
                                    {
                                        item.Settings.AppearancesSmall.Appearance.ForeColor = EditorAreaSettings.InputUsedTreeColor;
                                    }
                                    else if (imageBit.Classification == EditorAreaSettings.CLASSIFICATION_OUTPUT)
                                    {
                                        item.Settings.AppearancesSmall.Appearance.ForeColor = EditorAreaSettings.OutputUsedTreeColor;
                                    }
                                }
                                else
                                {
                                    item.Settings.AppearancesSmall.Appearance.ForeColor = Color.Black;
                                    item.Settings.AppearancesSmall.Appearance.Image = imageBit.Image;
                                }
                                try
                                {
                                    foundModuleItems.Add(item);
                                }
                                catch (Exception e)
                                {

                                    MessageBox.Show(e.Message + "---" + e.InnerException.Message);
                                    throw;
                                }
                            }
                        }
                    }
                }
            }

            // Items are attached to their groups only here, after the scan and still on the worker
            // thread, before InsertNow puts the groups into the bar.
            foreach (KeyValuePair<UltraExplorerBarGroup, IList<UltraExplorerBarItem>> valueKeyPair in dictionaryModItemItems)
            {
                foreach (UltraExplorerBarItem item in valueKeyPair.Value)
                {
                    valueKeyPair.Key.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Adds the jump address group only to an input tree that has at least one selectable jump
        /// address; otherwise no jump address group is made.
        /// </summary>
        private void CreateJumpAddressTreeItems()
        {
            if (_configuredJumpAddrProvider.SelectableJumpAddressList.Count == 0 ||
                _treeType != EditorAreaSettings.CLASSIFICATION_INPUT)
            {
                return;
            }
            UltraExplorerBarGroup jaItem = new UltraExplorerBarGroup(ResourceHelper.cl0AppGenLeInOutSelectorJumpAddressItemTitleInTree);
            jaItem.Settings.AllowDrag = DefaultableBoolean.False;
            jaItem.Settings.AllowItemDrop = DefaultableBoolean.False;
            jaItem.Settings.AppearancesSmall.HeaderAppearance.BackColor = Color.Transparent;
            jaItem.Settings.AppearancesLarge.HeaderAppearance.BackColor = Color.Transparent;
            jaItem.Settings.AppearancesSmall.HeaderAppearance.Image = _imageResourceHelper.CachedInOutSelectorAddJumpAddressDestination;
            jaItem.Settings.AppearancesLarge.HeaderAppearance.Image = _imageResourceHelper.CachedInOutSelectorAddJumpAddressDestination;
            jaItem.Settings.AppearancesSmall.Appearance.ForeColor = Color.Black;
            jaItem.Settings.BorderStyleItemArea = UIElementBorderStyle.None;
            jaItem.Expanded = false;
            jaItem.Text = ResourceHelper.cl0AppGenLeInOutSelectorJumpAddressItemTitleInTree;
            _moduleListItem.Add(jaItem);

            List<String> orderedJaNames = new List<string>();

            for (int i = 0; i < _configuredJumpAddrProvider.SelectableJumpAddressList.Count; i++)
            {
                IFloatingJumpAddress jaItemData = _configuredJumpAddrProvider.SelectableJumpAddressList[i];
                orderedJaNames.Add(jaItemData.TagName);
            }
            // Names are sorted with the default string comparison, so items appear alphabetically
            // whatever the provider's order; for example "B", "A" become "A", "B".
            orderedJaNames.Sort();

            foreach (String jumpAddressName in orderedJaNames)
            {
                UltraExplorerBarItem item = new UltraExplorerBarItem(jumpAddressName)
                {
                    Text = jumpAddressName,
                    ToolTipText = jumpAddressName,
                    Key = jumpAddressName,
                    Tag = ItemType.JumpAddressDestination
                };

                item.Settings.AppearancesSmall.Appearance.ForeColor = Color.Black;
                item.Settings.AppearancesSmall.Appearance.Image = _imageResourceHelper.CachedInOutSelectorAddJumpAddressDestination;
                jaItem.Items.Add(item);
            }
        }


        /// <summary>
        /// Returns the group for the bit's parent module, creating and appending one on first use,
        /// or null for a bit without a parent. The key is the module address as text followed by
        /// the module name, so address 3 and name "DI8" give "3DI8", while the header text shows
        /// only the name. A new group starts collapsed unless the module implements ITreeFunctions,
        /// in which case its Expanded value is used.
        /// </summary>
        private UltraExplorerBarGroup GetModuleItem(IProcessImageBit imageBit)
        {
            if (imageBit.Parent != null)
            {
                UltraExplorerBarGroup foundModItem = GetModuleInTree(imageBit.Parent);

                if (foundModItem == null)
                {
                    foundModItem = new UltraExplorerBarGroup(imageBit.Parent.Address.ToString() + imageBit.Parent.ModuleName);
                    foundModItem.Settings.AllowDrag = DefaultableBoolean.False;
                    foundModItem.Settings.AllowItemDrop = DefaultableBoolean.False;
                    foundModItem.Settings.AppearancesSmall.HeaderAppearance.BackColor = Color.Transparent;
                    foundModItem.Settings.AppearancesLarge.HeaderAppearance.BackColor = Color.Transparent;
                    foundModItem.Settings.AppearancesSmall.HeaderAppearance.Image = imageBit.Parent.Image;
                    foundModItem.Settings.AppearancesLarge.HeaderAppearance.Image = imageBit.Parent.Image;
                    foundModItem.Settings.AppearancesSmall.Appearance.ForeColor = Color.Black;
                    foundModItem.Settings.BorderStyleItemArea = UIElementBorderStyle.None;
                    foundModItem.Text = imageBit.Parent.ModuleName;
                    foundModItem.Expanded = false;
                    if (imageBit.Parent is ITreeFunctions)
                    {
                        foundModItem.Expanded = ((ITreeFunctions)imageBit.Parent).Expanded;
                    }

                    // Inserting at Count appends, so module groups follow the jump address group
                    // in the order in which each module's first bit appears in the list.
                    _moduleListItem.Insert(_moduleListItem.Count, foundModItem);
                }

                return foundModItem;
            }
            return null;
        }

        /// <summary>
        /// A null group means no shown bit asked to be expanded, and the bar is left as it is.
        /// </summary>
        private void ExpandGroup(UltraExplorerBarGroup group)
        {

            if (group != null)
            {
                group.Expanded = true;
            }

        }

        /// <summary>
        /// Matches the same address-plus-name key that GetModuleItem gives new groups, and searches
        /// only the groups built in the current pass.
        /// </summary>
        private UltraExplorerBarGroup GetModuleInTree(IProcessImageModule module)
        {
            for (int i = 0; i < _moduleListItem.Count; i++)
            {
                if (_moduleListItem[i].Key == (module.Address.ToString() + module.ModuleName))
                {
                    return _moduleListItem[i];
                }
            }
            return null;
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // A second Dispose call returns at once without touching the already released members.
            if (this.IsDisposed)
            {
                return;
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                _moduleListItem.Clear();
                foreach (UltraExplorerBarGroup group in _ultraExplorerBar.Groups)
                {
                    group.Items.Clear();
                }
                _ultraExplorerBar.Groups.Clear();
                _imageResourceHelper.Dispose();
                _workItem.EventTopics[GlobalEvents.DragStarting].RemovePublication(this, "DragStartingHandler");
                _workItem.EventTopics[GlobalEvents.DragEnded].RemovePublication(this, "DragEndedHandler");
                _workItem.EventTopics[GlobalEvents.ConfiguredProcessImageBitChanged].RemovePublication(this, "ConfiguredProcessImageBitChangedHandler");

                // The explorer bar and process image provider handlers are removed here, and the
                // jump address handler is removed by setting ConfiguredJumpAddrProvider to null
                // below, so the providers no longer call into the disposed control.
                _ultraExplorerBar.ItemDragging -= this._ultraExplorerBar_ItemDragging;
                _processImageProvider.ProcessImageChanged -= new ProcessImageChangedEventHandler(_processImageProvider_ProcessImageChanged);

                _imageResourceHelper = null;
                ConfiguredJumpAddrProvider = null;
                _processImageProvider = null;
                _configuredProcessImageProvider = null;
                _moduleListItem = null;
            }
            base.Dispose(disposing);
        }
        #endregion

    }

}
