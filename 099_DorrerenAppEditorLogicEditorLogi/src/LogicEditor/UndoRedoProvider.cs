/*
 * Keeps a bounded history of the logic editor's contents so the user can step back and forth
 * through edits. Before a configured list changes, a provider event calls OnConfigurationChanged,
 * which pushes a deep copy of the function blocks, image bits, jump addresses, connection lines,
 * rough papers and pages onto six parallel undo lists, with the newest entry at index 0. Undo and
 * Redo each push the current state onto the opposite lists, refill the providers' live lists from
 * the stored snapshot, reconcile the pages, raise refresh events and then drop the consumed entry.
 * Toolbar buttons created in the constructor call into this logic and are enabled or disabled to
 * match the list counts and the online monitoring state. A nesting counter lets callers suspend
 * snapshotting.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using log4net;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.ConnectionLine;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.FunctionElement;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces.UiController;
using Dorreren.AppEditor.LogicEditor.Common.JumpAddress;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor.RoughPaper;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Dorreren.AppEditor.LogicEditor.EditorArea.Interfaces;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Norvatec.Nessy.Misc.UIControls;
using Norvatec.Nessy.Misc.Utils;
using Dorreren.ResourceManagement;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.LogicEditor
{
    using ConnectionLine = global::Dorreren.AppEditor.LogicEditor.Common.ConnectionLine.ConnectionLine;
    /// <summary>
    /// Registered as IUndoRedoProvider and built by the ObjectBuilder injection constructor. Its
    /// state is the twelve snapshot lists, the injected providers and the toolbar buttons.
    /// </summary>
    public class UndoRedoProvider : IUndoRedoProvider
    {
        #region Consts

        /// <summary>
        /// Each list holds at most this many snapshots, and the same value is the lists' initial
        /// capacity. When an insert at index 0 makes a list reach eleven entries, the trim methods
        /// drop the oldest entry at the end.
        /// </summary>
        private const int MaxUndoRedoSteps = 10;

        #endregion

        /// <summary>
        /// The six undo lists are parallel: index n in each list holds one part of the same
        /// snapshot, and index 0 is the newest. Entries are arrays of clones typed as object and
        /// are cast back on restore. Undo reads index 0 from all six lists and removes it from all
        /// six, so the lists must stay the same length.
        /// </summary>
        private readonly List<object> _undoFunctionBlockStack = new List<object>(MaxUndoRedoSteps);
        private readonly List<object> _undoImageBitStack = new List<object>(MaxUndoRedoSteps);
        private readonly List<object> _undoJumpAddressStack = new List<object>(MaxUndoRedoSteps);
        private readonly List<object> _undoConnectionLineStack = new List<object>(MaxUndoRedoSteps);
        private readonly List<object> _undoPageStack = new List<object>(MaxUndoRedoSteps);
        private readonly List<object> _undoRoughPageStack = new List<object>(MaxUndoRedoSteps);
        /// <summary>
        /// These lists mirror the undo lists. Undo(true) fills them, and Redo consumes them from
        /// index 0.
        /// </summary>
        private readonly List<object> _redoFunctionBlockStack = new List<object>(MaxUndoRedoSteps);
        private readonly List<object> _redoImageBitStack = new List<object>(MaxUndoRedoSteps);
        private readonly List<object> _redoJumpAddressStack = new List<object>(MaxUndoRedoSteps);
        private readonly List<object> _redoConnectionLineStack = new List<object>(MaxUndoRedoSteps);
        private readonly List<object> _redoPageStack = new List<object>(MaxUndoRedoSteps);
        private readonly List<object> _redoRoughPageStack = new List<object>(MaxUndoRedoSteps);
        /// <summary>
        /// These providers own the live lists that a restore clears and refills. The constructor
        /// also subscribes to their Before...Changed events.
        /// </summary>
        private IConfiguredFunctionBlockListProvider _configuredFbListProvider;
        private IConfiguredProcessImageBitListProvider _configuredIbListProvider;
        private IConnectionLineListProvider _configuredClListProvider;
        private IProcessImageProvider _processImageBitListProvider;
        private IConfiguredFloatingJumpAddressListProvider _configuredJumpAddressProvider;
        private IOnlineMonitorProvider _onlineMonitorProvider;
        /// <summary>
        /// These fields stay null until InitPageManager and SetPageManagerGui are called. While
        /// _pageManager is null, snapshots store a null page entry and restores skip page
        /// reconciliation.
        /// </summary>
        private IPageManagerGui _pageManagerGui;
        private IPageManager _pageManager;
        private IRoughPaperProvider _roughPaperProvider;
        private LogicEditorWorkItem _parentWorkItem;
        private readonly ToolStripButton _redoItem;
        private readonly ToolStripButton _undoItem;
        /// <summary>
        /// This button is created only when GlobalSettings.Default.IsDebugUI is set, so every use
        /// checks it for null.
        /// </summary>
        private ToolStripButton _clearUndoRedoItem;

        private GenericLocalizer _genericLocalizer;
        private ImageResourceHelper _imageResourceHelper;

        private static readonly ILog _log = LogManager.GetLogger(typeof(UndoRedoProvider));
        /// <summary>
        /// Nesting count for UndoRedoProviderActive. The provider records snapshots only while this
        /// count is zero.
        /// </summary>
        private int _isInActiveCount;

        /// <summary>
        /// The constructor stores the injected providers and hooks OnConfigurationChanged to five
        /// "before change" events. Each edit therefore snapshots the state that existed before it.
        /// It also builds the undo and redo buttons, which start disabled because no snapshot
        /// exists yet.
        /// </summary>
        [InjectionConstructor]
        public UndoRedoProvider([ServiceDependency] LogicEditorWorkItem parentWorkitem,
                                [ServiceDependency] IConfiguredFunctionBlockListProvider configuredFbListProvider,
                                [ServiceDependency] IConfiguredProcessImageBitListProvider configuredIbListProvider,
                                [ServiceDependency] IConfiguredFloatingJumpAddressListProvider configuredJumpAddressProvider,
                                [ServiceDependency] IConnectionLineListProvider configuredClListProvider,
                                [ServiceDependency] IProcessImageProvider processImageBitListProvider, [ServiceDependency] IRoughPaperProvider roughPaperProvider)
        {
            _parentWorkItem = parentWorkitem;
            // This handler unhooks every subscription and releases the fields when the owning work
            // item is disposed.
            _parentWorkItem.Disposed += ParentWorkItemDisposed;
            _imageResourceHelper = new ImageResourceHelper();
            _configuredFbListProvider = configuredFbListProvider;
            _configuredIbListProvider = configuredIbListProvider;
            _configuredClListProvider = configuredClListProvider;
            _configuredJumpAddressProvider = configuredJumpAddressProvider;

            _processImageBitListProvider = processImageBitListProvider;
            _roughPaperProvider = roughPaperProvider;

            // These are the "before" events, so the snapshot captures the state prior to the
            // change, which is the state Undo must restore.
            _configuredFbListProvider.BeforeConfiguredFunctionBlockListChanged += OnConfigurationChanged;
            _configuredIbListProvider.BeforeConfiguredImageBitListChanged += OnConfigurationChanged;
            _configuredClListProvider.BeforeConfiguredConnectionLineListChanged += OnConfigurationChanged;
            _configuredJumpAddressProvider.BeforeConfiguredFloatingJumpAddressListChanged += OnConfigurationChanged;
            _roughPaperProvider.BeforeRoughPaperListChanged += OnConfigurationChanged;

            _genericLocalizer = new GenericLocalizer { ResourcePackage = ResourceHelper.ResourcePackage };

            // Undo Button
            _undoItem = new ToolStripButton(_imageResourceHelper.CachedLogicEditorUndo) {
                ToolTipText = ResourceHelper.cl0AppGenLeToolbarItemHintUndo,
                Name = "undoItem"
            };
            // Registers the button's ToolTipText property and the resource id with the localizer,
            // so the localizer can set the hint text.
            _genericLocalizer.SetProperty(_undoItem, "ToolTipText");
            _genericLocalizer.SetResourceId(_undoItem, ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHintUndo);
            // The button stays disabled until OnConfigurationChanged records the first snapshot.
            _undoItem.Enabled = false;
            // Pixels of this color in the button image are drawn transparent.
            _undoItem.ImageTransparentColor = Color.Silver;
            _undoItem.Click += UndoItemClick;

            // Redo Button
            _redoItem = new ToolStripButton(_imageResourceHelper.CachedLogicEditorRedo) {
                ToolTipText = ResourceHelper.cl0AppGenLeToolbarItemHintRedo,
                Name = "redoItem"
            };
            _genericLocalizer.SetProperty(_redoItem, "ToolTipText");

            _genericLocalizer.SetResourceId(_redoItem, ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHintRedo);
            _redoItem.Enabled = false;
            _redoItem.ImageTransparentColor = Color.Silver;
            _redoItem.Click += RedoItemClick;

            // A count of zero means the provider starts out active.
            _isInActiveCount = 0;
            InitClearUndoRedoButton();
        }


        /// <summary>
        /// Adds a button that empties both histories, but only in debug UI mode. The button stays
        /// disabled until a snapshot exists.
        /// </summary>
        private void InitClearUndoRedoButton()
        {
            if (GlobalSettings.Default.IsDebugUI)
            {
                _clearUndoRedoItem = new ToolStripButton("DEBUG: Release Undo/Redo cache");
                _clearUndoRedoItem.Name = "clearUndoRedoItem";
                _clearUndoRedoItem.AccessibleName = "btClearUndoRedo";
                _clearUndoRedoItem.ToolTipText = "DEBUG: Release Undo/Redo cache";
                _clearUndoRedoItem.Enabled = false;
                _clearUndoRedoItem.ImageTransparentColor = Color.Silver;
                _clearUndoRedoItem.Click += ClearUndoRedoItem_Click;
            }
        }


        /// <summary>
        /// This method cleans up all member variables:
        /// </summary>
        private void ParentWorkItemDisposed(object sender, EventArgs e)
        {
            _parentWorkItem.EventTopics[GlobalEvents.ConfigurationChanged].RemovePublication(this, "ConfigurationChangedHandler");
            _parentWorkItem.EventTopics[GlobalEvents.UIExtensionsRegistered].RemovePublication(this, "LogicEditorMainFrameCreated");
            _parentWorkItem.EventTopics[GlobalEvents.LogicEditorMainFrameDisposed].RemovePublication(
                    this, "LogicEditorMainDisposed");
            // Unhooks the provider events so the providers no longer call OnConfigurationChanged
            // on an instance whose fields are about to be set to null.
            _configuredFbListProvider.BeforeConfiguredFunctionBlockListChanged -= OnConfigurationChanged;
            _configuredIbListProvider.BeforeConfiguredImageBitListChanged -= OnConfigurationChanged;
            _configuredClListProvider.BeforeConfiguredConnectionLineListChanged -= OnConfigurationChanged;
            _configuredJumpAddressProvider.BeforeConfiguredFloatingJumpAddressListChanged -= OnConfigurationChanged;
            _roughPaperProvider.BeforeRoughPaperListChanged -= OnConfigurationChanged;
            // The page manager and the online monitor are optional and may never have been set,
            // hence the null checks.
            if (_pageManager != null)
            {
                _pageManager.BeforeConfiguredPageListChangedHandler -= OnConfigurationChanged;
            }
            if (_onlineMonitorProvider != null)
            {
                _onlineMonitorProvider.OnlineStateChanged -= _onlineMonitorProvider_OnlineStateChanged;
            }
            // The button images come from _imageResourceHelper, so they are detached before that
            // helper is disposed below.
            _undoItem.Image = null;
            _undoItem.Click -= UndoItemClick;
            _redoItem.Image = null;
            _redoItem.Click -= RedoItemClick;
            if (_clearUndoRedoItem != null)
            {
                _clearUndoRedoItem.Click -= ClearUndoRedoItem_Click;
            }
            _parentWorkItem.Disposed -= ParentWorkItemDisposed;
            _imageResourceHelper.Dispose();
            _imageResourceHelper = null;
            _configuredFbListProvider = null;
            _configuredIbListProvider = null;
            _configuredClListProvider = null;
            _processImageBitListProvider = null;
            _configuredJumpAddressProvider = null;
            _roughPaperProvider = null;
            _onlineMonitorProvider = null;
            _pageManagerGui = null;
            _pageManager = null;
            _parentWorkItem = null;
            MemberDisposer.Dispose(ref _genericLocalizer);
        }


        /// <summary>
        /// Builds a deep copy of the whole editor state and pushes it at index 0 of either the undo
        /// or the redo lists, then trims those lists. The order of steps matters: blocks, rough
        /// papers, image bits and jump addresses are cloned before the connection lines, because
        /// the line loop finds each endpoint parent's copy through IItemCloneable.LastCloned.
        /// </summary>
        private void SaveLastLogicEditorStateToUndoRedoBuffer(bool saveToUndoStack)
        {
            // Pages are captured only once a page manager has been set through InitPageManager.
            // Before that, a null page entry is pushed for this step so the stacks stay aligned.
            if (_pageManager == null)
            {
                (saveToUndoStack ? _undoPageStack : _redoPageStack).Insert(0, null);
            }
            else
            {
                // Holds one new descriptor per workspace, in WorkSpaceList order. The descriptors
                // are built from the page manager's data rather than cloned.
                IEditorPageParameter[] pageArray = new IEditorPageParameter[_pageManager.WorkSpaceList.Count];

                for (int i = 0; i < _pageManager.WorkSpaceList.Count; i++)
                {
                    IEditorPageParameter page = new EditorPageParameter();
                    page.WorkspaceName = _pageManager.WorkSpaceList[i];
                    page.PageName = _pageManager.GetPageNameFromWorkspace(page.WorkspaceName);
                    page.PageNumber = _pageManager.GetPageNumberFromWorkspace(page.WorkspaceName);
                    // The editor area view is cast to IEditorPageParameter to read its mode, order
                    // number and user id. The result of the cast is used without a null check.
                    var editorPage = _pageManager.GetEditorAreaView(page.WorkspaceName) as IEditorPageParameter;
                    page.PageMode = editorPage.PageMode;
                    page.PageOrderNumber = editorPage.PageOrderNumber;
                    page.AccessUserId = editorPage.AccessUserId;
                    // Every stored descriptor carries false here, the same value Undo and Redo put
                    // on the descriptors they build for DeletePage.
                    page.SaveInUndoRedo = false;
                    pageArray[i] = page;
                }

                if (saveToUndoStack)
                {
                    _undoPageStack.Insert(0, pageArray);
                }
                else
                {
                    _redoPageStack.Insert(0, pageArray);
                }
            }

            // The array has the same length as the live list, and each clone keeps its original
            // index. A null entry in the list leaves a null slot in the array.
            IFunctionBlock[] fbArray = new IFunctionBlock[_configuredFbListProvider.FunctionBlockList.Count];

            for (int i = 0; i < _configuredFbListProvider.FunctionBlockList.Count; i++)
            {
                ICloneable cloneable = _configuredFbListProvider.FunctionBlockList[i];
                if (cloneable != null)
                {
                    fbArray[i] = (IFunctionBlock)cloneable.Clone();
                }
            }

            // Rough papers are cloned in the same way. They must be cloned before the
            // connection-line loop so that lines attached to them can find their copies.
            IRoughPaper[] rpArray = new IRoughPaper[_roughPaperProvider.RoughPaperList.Count];

            for (int i = 0; i < _roughPaperProvider.RoughPaperList.Count; i++)
            {
                ICloneable cloneable = _roughPaperProvider.RoughPaperList[i];
                if (cloneable != null)
                {
                    rpArray[i] = (IRoughPaper)cloneable.Clone();
                }
            }

            // Image bits are cloned before the lines, because restore checks the lines whose
            // endpoints sit on image bits.
            IConfiguredImageBit[] ibArray = new IConfiguredImageBit[_configuredIbListProvider.ProcessImageBitList.Count];

            for (int i = 0; i < _configuredIbListProvider.ProcessImageBitList.Count; i++)
            {
                ICloneable cloneable = _configuredIbListProvider.ProcessImageBitList[i];
                if (cloneable != null)
                {
                    ibArray[i] = (IConfiguredImageBit)cloneable.Clone();
                }
            }

            // The two passes below fill disjoint slots of one array indexed by original position,
            // so the list order is kept. For example, with the list [destination, source], the
            // first pass fills slot 1 and the second pass fills slot 0.
            IFloatingJumpAddress[] jaArray = new IFloatingJumpAddress[_configuredJumpAddressProvider.FloatingJumpAddressList.Count];


            // First source
            for (int i = 0; i < _configuredJumpAddressProvider.FloatingJumpAddressList.Count; i++)
            {
                if (_configuredJumpAddressProvider.FloatingJumpAddressList[i].IsSource)
                {
                    ICloneable cloneable = _configuredJumpAddressProvider.FloatingJumpAddressList[i];
                    if (cloneable != null)
                    {
                        jaArray[i] = (IFloatingJumpAddress)cloneable.Clone();
                    }
                }
            }

            // Second the destination, to make sure the copied source is available
            for (int i = 0; i < _configuredJumpAddressProvider.FloatingJumpAddressList.Count; i++)
            {
                if (!_configuredJumpAddressProvider.FloatingJumpAddressList[i].IsSource)
                {
                    ICloneable cloneable = _configuredJumpAddressProvider.FloatingJumpAddressList[i];
                    if (cloneable != null)
                    {
                        jaArray[i] = (IFloatingJumpAddress)cloneable.Clone();
                    }
                }
            }


            // A slot stays null when its line cannot be mapped onto copied endpoints. Undo and
            // Redo skip null slots.
            ConnectionLine[] clArray = new ConnectionLine[_configuredClListProvider.ConnectionLineList.Count];

            for (int i = 0; i < _configuredClListProvider.ConnectionLineList.Count; i++)
            {
                // For each line, this loop finds the matching connection points on the copies of
                // its start and end parents, so the cloned line links cloned objects and not live
                // ones.
                IConnectionPoint startPointCopy = null;
                IConnectionPoint endPointCopy = null;

                IConnectionPoint startPoint = _configuredClListProvider.ConnectionLineList[i].GetStartPoint();
                IConnectionPoint endPoint = _configuredClListProvider.ConnectionLineList[i].GetEndPoint();

                object startParent = startPoint.GetParent();
                // Reads the copy made earlier in this method. The result is null if the parent's
                // copy is missing or is not IConnectable.
                var startParentClone = ((IItemCloneable)startParent).LastCloned as IConnectable;

                // Function blocks are mapped by pin index and direction. For example, a line that
                // starts at output 2 of a block maps to cloneBlock.GetOutputPoint(2) on its copy.
                if (startParent is IFunctionBlock && startParentClone is IFunctionBlock)
                {
                    IFunctionBlock originalBlock = startParent as IFunctionBlock;
                    IFunctionBlock cloneBlock = startParentClone as IFunctionBlock;

                    // This check runs only in debug builds. It compares the original and copied
                    // block heights before pins are mapped by position.
                    Debug.Assert(originalBlock.GetSize().Height == cloneBlock.GetSize().Height, "the height of f must be the same!");

                    int connectionPointPosition = originalBlock.GetConnectionPointPosition(startPoint);

                    if (startPoint.IsInput)
                    {
                        startPointCopy = cloneBlock.GetInputPoint(connectionPointPosition);
                    }
                    else
                    {
                        startPointCopy = cloneBlock.GetOutputPoint(connectionPointPosition);
                    }
                }
                else if (startParentClone != null && startPoint != null)
                {
                    // Other connectables are mapped by geometry: the copy is asked for the
                    // connection point at the original point's center. If no point is found,
                    // startPointCopy stays null and the line is not cloned.
                    Point? middlePoint = startParentClone.GetMiddleOfConnectionPoint(startPoint.GetCenterPoint());
                    if (middlePoint.HasValue)
                    {
                        startPointCopy = startParentClone.GetConnectionPoint(middlePoint.Value);
                    }
                }

                object endParent = endPoint.GetParent();
                var endParentClone = ((IItemCloneable)endParent).LastCloned as IConnectable;

                // The end point is mapped by the same rules used for the start point.
                if (endParent is IFunctionBlock && endParentClone is IFunctionBlock)
                {
                    IFunctionBlock originalBlock = endParent as IFunctionBlock;
                    IFunctionBlock cloneBlock = endParentClone as IFunctionBlock;

                    Debug.Assert(originalBlock.GetSize().Height == cloneBlock.GetSize().Height, "the height of f must be the same!");

                    int connectionPointPosition = originalBlock.GetConnectionPointPosition(endPoint);

                    if (endPoint.IsInput)
                    {
                        endPointCopy = cloneBlock.GetInputPoint(connectionPointPosition);
                    }
                    else
                    {
                        endPointCopy = cloneBlock.GetOutputPoint(connectionPointPosition);
                    }
                }
                else if (endParentClone != null && endPoint != null)
                {
                    // The geometric lookup is also used for the end point. A miss leaves
                    // endPointCopy null.
                    Point? middlePoint = endParentClone.GetMiddleOfConnectionPoint(endPoint.GetCenterPoint());
                    if (middlePoint.HasValue)
                    {
                        endPointCopy = endParentClone.GetConnectionPoint(middlePoint.Value);
                    }
                }

                // now clone the connection line!
                ICloneable connectionLineCloneable = _configuredClListProvider.ConnectionLineList[i];
                // A line is cloned only when both of its endpoints were mapped.
                if (connectionLineCloneable != null && startPointCopy != null && endPointCopy != null)
                {
                    clArray[i] = (ConnectionLine)connectionLineCloneable.Clone();
                    // Rewires the cloned line to the copied points and registers it on both of
                    // them, so the snapshot's links run both ways and stay inside the copy.
                    clArray[i].SetPoints(startPointCopy, endPointCopy);

                    startPointCopy.SetConnectionLine(clArray[i]);
                    endPointCopy.SetConnectionLine(clArray[i]);
                }
            }

            // All five arrays go in at index 0 together with the page entry pushed earlier, which
            // keeps the six lists aligned. The trim then keeps each list at ten entries or fewer.
            if (saveToUndoStack)
            {
                _undoRoughPageStack.Insert(0, rpArray);
                _undoFunctionBlockStack.Insert(0, fbArray);
                _undoImageBitStack.Insert(0, ibArray);
                _undoJumpAddressStack.Insert(0, jaArray);
                _undoConnectionLineStack.Insert(0, clArray);
                AdjustUndoStackSizes();
            }
            else
            {
                _redoRoughPageStack.Insert(0, rpArray);
                _redoFunctionBlockStack.Insert(0, fbArray);
                _redoImageBitStack.Insert(0, ibArray);
                _redoJumpAddressStack.Insert(0, jaArray);
                _redoConnectionLineStack.Insert(0, clArray);
                AdjustRedoStackSizes();
            }
        }


        /// <summary>
        /// Each push adds one entry per list, so removing at most one entry per list, the oldest at
        /// the end, is enough. For example, ten entries plus an insert make eleven, and index 10 is
        /// removed.
        /// </summary>
        private void AdjustUndoStackSizes()
        {
            if (_undoPageStack.Count > MaxUndoRedoSteps)
            {
                _undoPageStack.RemoveAt(_undoPageStack.Count - 1);
            }
            if (_undoRoughPageStack.Count > MaxUndoRedoSteps)
            {
                _undoRoughPageStack.RemoveAt(_undoRoughPageStack.Count - 1);
            }
            if (_undoFunctionBlockStack.Count > MaxUndoRedoSteps)
            {
                _undoFunctionBlockStack.RemoveAt(_undoFunctionBlockStack.Count - 1);
            }
            if (_undoImageBitStack.Count > MaxUndoRedoSteps)
            {
                _undoImageBitStack.RemoveAt(_undoImageBitStack.Count - 1);
            }
            if (_undoJumpAddressStack.Count > MaxUndoRedoSteps)
            {
                _undoJumpAddressStack.RemoveAt(_undoJumpAddressStack.Count - 1);
            }
            if (_undoConnectionLineStack.Count > MaxUndoRedoSteps)
            {
                _undoConnectionLineStack.RemoveAt(_undoConnectionLineStack.Count - 1);
            }
        }


        /// <summary>
        /// Trims the redo lists by the same rule used for the undo lists.
        /// </summary>
        private void AdjustRedoStackSizes()
        {
            if (_redoPageStack.Count > MaxUndoRedoSteps)
            {
                _redoPageStack.RemoveAt(_redoPageStack.Count - 1);
            }
            if (_redoRoughPageStack.Count > MaxUndoRedoSteps)
            {
                _redoRoughPageStack.RemoveAt(_redoRoughPageStack.Count - 1);
            }
            if (_redoFunctionBlockStack.Count > MaxUndoRedoSteps)
            {
                _redoFunctionBlockStack.RemoveAt(_redoFunctionBlockStack.Count - 1);
            }
            if (_redoImageBitStack.Count > MaxUndoRedoSteps)
            {
                _redoImageBitStack.RemoveAt(_redoImageBitStack.Count - 1);
            }
            if (_redoJumpAddressStack.Count > MaxUndoRedoSteps)
            {
                _redoJumpAddressStack.RemoveAt(_redoJumpAddressStack.Count - 1);
            }
            if (_redoConnectionLineStack.Count > MaxUndoRedoSteps)
            {
                _redoConnectionLineStack.RemoveAt(_redoConnectionLineStack.Count - 1);
            }
        }

        #region IUndoRedoProvider Members

        /// <summary>
        /// Does nothing when no undo snapshot exists, using the function block list's count for all
        /// six lists. When saveInRedoBuffer is true, the current state is pushed onto the redo
        /// lists first. The method then restores the snapshot at index 0 and removes that snapshot
        /// at the end.
        /// </summary>
        public void Undo(bool saveInRedoBuffer)
        {
            if (_undoFunctionBlockStack.Count <= 0)
            {
                return;
            }

            if (saveInRedoBuffer)
            {
                SaveLastLogicEditorStateToUndoRedoBuffer(false);
            }

            // Each cast matches the array type that SaveLastLogicEditorStateToUndoRedoBuffer
            // stored. The page entry can be null.
            IFunctionBlock[] fbArray = (IFunctionBlock[])_undoFunctionBlockStack[0];
            IConfiguredImageBit[] ibArray = (IConfiguredImageBit[])_undoImageBitStack[0];
            IRoughPaper[] rpArray = (IRoughPaper[])_undoRoughPageStack[0];
            IFloatingJumpAddress[] jaArray = (IFloatingJumpAddress[])_undoJumpAddressStack[0];
            ConnectionLine[] clArray = (ConnectionLine[])_undoConnectionLineStack[0];
            IEditorPageParameter[] pageArray = (IEditorPageParameter[])_undoPageStack[0];


            // The live lists are emptied and then refilled with the stored clone objects
            // themselves, so those objects become the live ones. This is why the entry is
            // discarded afterwards instead of being kept.
            _configuredFbListProvider.FunctionBlockList.Clear();
            _configuredIbListProvider.ProcessImageBitList.Clear();
            _configuredClListProvider.ConnectionLineList.Clear();
            _configuredJumpAddressProvider.FloatingJumpAddressList.Clear();
            _roughPaperProvider.RoughPaperList.Clear();

            foreach (IFunctionBlock fb in fbArray)
            {
                _configuredFbListProvider.FunctionBlockList.Add(fb);
            }
            // Each provider rescales after its list is refilled.
            _configuredFbListProvider.UpdateScaling();

            foreach (IConfiguredImageBit bit in ibArray)
            {
                // Doesn't add deleted process image bits
                if (_processImageBitListProvider.GetProcessImageBit(bit.ImageBit.Id) != null)
                {
                    _configuredIbListProvider.ProcessImageBitList.Add(bit);
                }
            }
            _configuredIbListProvider.UpdateScaling();

            foreach (IRoughPaper rp in rpArray)
            {
                _roughPaperProvider.RoughPaperList.Add(rp);
            }
            _roughPaperProvider.UpdateScaling();

            foreach (IFloatingJumpAddress ja in jaArray)
            {
                _configuredJumpAddressProvider.FloatingJumpAddressList.Add(ja);
            }
            // After the jump addresses are re-added, their messages are raised before rescaling.
            _configuredJumpAddressProvider.FireMessages();
            _configuredJumpAddressProvider.UpdateScaling();

            // Doesn't add connection lines which connect to deleted process image bits
            foreach (ConnectionLine cl in clArray.Where(line => line != null))
            {
                // A line whose start sits on an image bit is decided by that bit alone. Only when
                // the start is not an image bit is the end bit checked. Lines with no image-bit
                // endpoint are always restored.
                IConfiguredImageBit endParent = cl.GetEndPoint().GetParent() as IConfiguredImageBit;
                IConfiguredImageBit startParent = cl.GetStartPoint().GetParent() as IConfiguredImageBit;

                if (startParent != null)
                {
                    //Add Connection line if start point is a ProcessBit
                    //check if start bit is deleted 
                    if (_processImageBitListProvider.GetProcessImageBit(startParent.ImageBit.Id) != null)
                    {
                        _configuredClListProvider.ConnectionLineList.Add(cl);
                    }
                    else
                    {
                        // A dropped line is detached from both of its copied points, so those
                        // points do not keep referring to a line that is no longer listed.
                        cl.GetStartPoint().RemoveConnectionLine(cl);
                        cl.GetEndPoint().RemoveConnectionLine(cl);
                    }
                }
                else if (endParent != null)
                {
                    //Add Connection line if end point is a ProcessBit
                    //check if end bit is deleted 
                    if (_processImageBitListProvider.GetProcessImageBit(endParent.ImageBit.Id) != null)
                    {
                        _configuredClListProvider.ConnectionLineList.Add(cl);
                    }
                    else
                    {
                        cl.GetStartPoint().RemoveConnectionLine(cl);
                        cl.GetEndPoint().RemoveConnectionLine(cl);
                    }
                }
                else
                {
                    _configuredClListProvider.ConnectionLineList.Add(cl);
                }
            }

            // A null pageArray means the snapshot was taken before a page manager was set, so both
            // page loops are skipped. This loop deletes the current workspaces that are not in the
            // snapshot. The i-- re-examines the same index: if DeletePage removes the workspace
            // from the list, the next workspace moves into that index. For example, with [A,B,C]
            // now and [A,C] stored, B is deleted at i=1 and C is then checked at i=1.
            for (int i = 0; pageArray != null && i < _pageManager.WorkSpaceList.Count; i++)
            {
                bool deletePage = true;
                foreach (IEditorPageParameter page in pageArray)
                {
                    if (page.WorkspaceName == _pageManager.WorkSpaceList[i])
                    {
                        deletePage = false;
                        break;
                    }
                }
                if (deletePage && _pageManagerGui != null)
                {
                    IEditorPageParameter editorPage = new EditorPageParameter();
                    editorPage.WorkspaceName = _pageManager.WorkSpaceList[i];
                    editorPage.SaveInUndoRedo = false;
                    _pageManagerGui.DeletePage(editorPage);
                    i--;
                }
            }

            // Pages in the snapshot that no longer exist are recreated from their stored
            // descriptors. Existing pages whose name differs are renamed, and a global RenamePage
            // event is fired.
            foreach (IEditorPageParameter page in pageArray ?? new IEditorPageParameter[0])
            {
                if (!_pageManager.WorkSpaceList.Contains(page.WorkspaceName))
                {
                    _pageManagerGui.CreateNewPage(page);
                }
                else if (!_pageManager.GetPageNameFromWorkspace(page.WorkspaceName).Equals(page.PageName))
                {
                    _pageManager.SetPageName(page.WorkspaceName, page.PageName);
                    DataEventArgs<IEditorPageParameter> eventArgs = new DataEventArgs<IEditorPageParameter>(page);
                    _parentWorkItem.EventTopics[GlobalEvents.RenamePage].Fire(this, eventArgs, _parentWorkItem, PublicationScope.Global);
                }
            }

            // Both services are optional. A null lookup result means the service is not
            // registered, and that step is skipped.
            var feMessageDispatcherProvider = _parentWorkItem.Services.Get<IFeMessageDispatcherProvider>();
            if (feMessageDispatcherProvider != null)
            {
                feMessageDispatcherProvider.UpdateAllFeUiParameter();
            }

            // Notifies subscribers that an undo or redo step ran and that the configuration
            // changed.
            UndoRedoActionPerformed();
            ConfigurationChanged();
            _processImageBitListProvider.UpdateUsageStateOfImageBit(null);

            var fbSelectorUiController = _parentWorkItem.Services.Get<IFunctionBlockSelectorUiController>();
            if (fbSelectorUiController != null)
            {
                fbSelectorUiController.UpdateAll();
            }
            // These global events let other views redraw their image-bit and input/output
            // summaries.
            _parentWorkItem.EventTopics[GlobalEvents.ConfiguredProcessImageBitChanged].Fire(this, EventArgs.Empty, _parentWorkItem, PublicationScope.Global);
            _parentWorkItem.EventTopics[GlobalEvents.RedrawInOutSummaryPage].Fire(this, EventArgs.Empty, _parentWorkItem, PublicationScope.Global);

            // The consumed entry is removed from index 0 of all six lists, which keeps them
            // aligned.
            _undoFunctionBlockStack.RemoveAt(0);
            _undoImageBitStack.RemoveAt(0);
            _undoRoughPageStack.RemoveAt(0);
            _undoJumpAddressStack.RemoveAt(0);
            _undoConnectionLineStack.RemoveAt(0);
            _undoPageStack.RemoveAt(0);
        }

        /// <summary>
        /// Mirrors Undo, except that the current state is always pushed onto the undo lists before
        /// the redo snapshot at index 0 is restored.
        /// </summary>
        public void Redo()
        {
            if (_redoFunctionBlockStack.Count <= 0)
            {
                return;
            }

            SaveLastLogicEditorStateToUndoRedoBuffer(true);

            IFunctionBlock[] fbArray = (IFunctionBlock[])_redoFunctionBlockStack[0];
            IConfiguredImageBit[] ibArray = (IConfiguredImageBit[])_redoImageBitStack[0];
            IRoughPaper[] rpArray = (IRoughPaper[])_redoRoughPageStack[0];
            IFloatingJumpAddress[] jaArray = (IFloatingJumpAddress[])_redoJumpAddressStack[0];
            ConnectionLine[] clArray = (ConnectionLine[])_redoConnectionLineStack[0];
            IEditorPageParameter[] pageArray = (IEditorPageParameter[])_redoPageStack[0];

            _configuredFbListProvider.FunctionBlockList.Clear();
            _configuredIbListProvider.ProcessImageBitList.Clear();
            _configuredClListProvider.ConnectionLineList.Clear();
            _configuredJumpAddressProvider.FloatingJumpAddressList.Clear();
            _roughPaperProvider.RoughPaperList.Clear();

            foreach (IFunctionBlock fb in fbArray)
            {
                _configuredFbListProvider.FunctionBlockList.Add(fb);
            }
            _configuredFbListProvider.UpdateScaling();

            // Applies the same filter as Undo: bits whose process image bit no longer exists are
            // not re-added.
            foreach (IConfiguredImageBit bit in ibArray.Where(bit => _processImageBitListProvider.GetProcessImageBit(bit.ImageBit.Id) != null))
            {
                _configuredIbListProvider.ProcessImageBitList.Add(bit);
            }
            _configuredIbListProvider.UpdateScaling();

            foreach (IRoughPaper rp in rpArray)
            {
                _roughPaperProvider.RoughPaperList.Add(rp);
            }
            _roughPaperProvider.UpdateScaling();

            foreach (IFloatingJumpAddress ja in jaArray)
            {
                _configuredJumpAddressProvider.FloatingJumpAddressList.Add(ja);
            }
            _configuredJumpAddressProvider.FireMessages();
            _configuredJumpAddressProvider.UpdateScaling();

            // Connection lines are kept or dropped by the same start-bit-then-end-bit rule used in
            // Undo.
            foreach (ConnectionLine cl in clArray.Where(line => line != null))
            {
                IConfiguredImageBit endParent = cl.GetEndPoint().GetParent() as IConfiguredImageBit;
                IConfiguredImageBit startParent = cl.GetStartPoint().GetParent() as IConfiguredImageBit;

                if (startParent != null)
                {
                    //Add Connection line if start point is a ProcessBit
                    //check if start bit is deleted 
                    if (_processImageBitListProvider.GetProcessImageBit(startParent.ImageBit.Id) != null)
                    {
                        _configuredClListProvider.ConnectionLineList.Add(cl);
                    }
                    else
                    {
                        cl.GetStartPoint().RemoveConnectionLine(cl);
                        cl.GetEndPoint().RemoveConnectionLine(cl);
                    }

                }
                else if (endParent != null)
                {
                    //Add Connection line if end point is a ProcessBit
                    //check if end bit is deleted 
                    if (_processImageBitListProvider.GetProcessImageBit(endParent.ImageBit.Id) != null)
                    {
                        _configuredClListProvider.ConnectionLineList.Add(cl);
                    }
                    else
                    {
                        cl.GetStartPoint().RemoveConnectionLine(cl);
                        cl.GetEndPoint().RemoveConnectionLine(cl);
                    }

                }
                else
                {
                    _configuredClListProvider.ConnectionLineList.Add(cl);
                }
            }



            // The All() test is the same test as Undo's inner loop: it deletes each workspace that
            // has no descriptor in the snapshot, and i-- re-examines the shifted index.
            for (int i = 0; pageArray != null && i < _pageManager.WorkSpaceList.Count; i++)
            {
                if ((pageArray.All(param => param.WorkspaceName != _pageManager.WorkSpaceList[i])) && _pageManagerGui != null)
                {
                    IEditorPageParameter editorPage = new EditorPageParameter();
                    editorPage.WorkspaceName = _pageManager.WorkSpaceList[i];
                    editorPage.SaveInUndoRedo = false;
                    _pageManagerGui.DeletePage(editorPage);
                    i--;
                }
            }

            foreach (IEditorPageParameter page in pageArray ?? new IEditorPageParameter[0])
            {
                if (!_pageManager.WorkSpaceList.Contains(page.WorkspaceName))
                {
                    _pageManagerGui.CreateNewPage(page);
                }
                else if (!_pageManager.GetPageNameFromWorkspace(page.WorkspaceName).Equals(page.PageName))
                {
                    _pageManager.SetPageName(page.WorkspaceName, page.PageName);

                    DataEventArgs<IEditorPageParameter> eventArgs = new DataEventArgs<IEditorPageParameter>(page);
                    _parentWorkItem.EventTopics[GlobalEvents.RenamePage].Fire(this, eventArgs, _parentWorkItem, PublicationScope.Global);
                }
            }

            var feMessageDispatcherProvider = _parentWorkItem.Services.Get<IFeMessageDispatcherProvider>();
            if (feMessageDispatcherProvider != null)
            {
                feMessageDispatcherProvider.UpdateAllFeUiParameter();
            }

            UndoRedoActionPerformed();
            ConfigurationChanged();
            _processImageBitListProvider.UpdateUsageStateOfImageBit(null);

            var fbSelectorUiController = _parentWorkItem.Services.Get<IFunctionBlockSelectorUiController>();
            if (fbSelectorUiController != null)
            {
                fbSelectorUiController.UpdateAll();
            }
            _parentWorkItem.EventTopics[GlobalEvents.ConfiguredProcessImageBitChanged].Fire(this, EventArgs.Empty, _parentWorkItem, PublicationScope.Global);
            _parentWorkItem.EventTopics[GlobalEvents.RedrawInOutSummaryPage].Fire(this, EventArgs.Empty, _parentWorkItem, PublicationScope.Global);

            // Each entry is removed by value. Arrays compare by identity, so the first match is
            // the entry read at index 0, and this still holds when the page entry is null.
            _redoFunctionBlockStack.Remove(fbArray);
            _redoImageBitStack.Remove(ibArray);
            _redoRoughPageStack.Remove(rpArray);
            _redoJumpAddressStack.Remove(jaArray);
            _redoConnectionLineStack.Remove(clArray);
            _redoPageStack.Remove(pageArray);
        }

        /// <summary>
        /// Empties all twelve lists and disables every button until the next snapshot.
        /// </summary>
        public void ClearUndoRedoBuffer()
        {
            _redoFunctionBlockStack.Clear();
            _redoImageBitStack.Clear();
            _redoConnectionLineStack.Clear();
            _redoJumpAddressStack.Clear();
            _redoPageStack.Clear();
            _redoRoughPageStack.Clear();

            _undoFunctionBlockStack.Clear();
            _undoImageBitStack.Clear();
            _undoConnectionLineStack.Clear();
            _undoJumpAddressStack.Clear();
            _undoPageStack.Clear();
            _undoRoughPageStack.Clear();

            _undoItem.Enabled = false;
            _redoItem.Enabled = false;
            if (_clearUndoRedoItem != null)
            {
                _clearUndoRedoItem.Enabled = false;
            }
        }

        /// <summary>
        /// The function block list's count stands for the number of steps, because every push and
        /// every removal affects one entry in each list.
        /// </summary>
        public int GetUndoCount()
        {
            return _undoFunctionBlockStack.Count;
        }

        public int GetRedoCount()
        {
            return _redoFunctionBlockStack.Count;
        }

        /// <summary>
        /// Once the page manager is set, page list changes also trigger snapshots, and later
        /// snapshots include page descriptors.
        /// </summary>
        public void InitPageManager(IPageManager pageManager)
        {
            _pageManager = pageManager;
            _pageManager.BeforeConfiguredPageListChangedHandler += OnConfigurationChanged;
        }

        /// <summary>
        /// Undo and Redo use this object to delete and create pages while reconciling.
        /// </summary>
        public void SetPageManagerGui(IPageManagerGui pageManagerGui)
        {
            _pageManagerGui = pageManagerGui;
        }

        /// <summary>
        /// While a monitor is set, OnlineStateChanged keeps the buttons disabled during monitoring.
        /// A null argument just clears the field.
        /// </summary>
        public void SetOnlineMonitorProvider(IOnlineMonitorProvider onlineMonitorProvider)
        {
            _onlineMonitorProvider = onlineMonitorProvider;
            if (_onlineMonitorProvider != null)
            {
                _onlineMonitorProvider.OnlineStateChanged += _onlineMonitorProvider_OnlineStateChanged;
            }
        }


        #endregion

        #region Events

        public event UndoRedoActionPerformedHandler UndoRedoActionPerformed;

        public event ConfigurationChangedHandler ConfigurationChanged;

        /// <summary>
        /// This works as a nesting counter. Each false increments the count, each true decrements
        /// it without going below zero, and the provider is active only at zero. For example,
        /// false, false, true leaves a count of 1, which is still inactive; one more true makes it
        /// active. A true at zero is ignored.
        /// </summary>
        public bool UndoRedoProviderActive
        {
            get
            {
                return _isInActiveCount == 0;
            }
            set
            {
                if (value == false)
                {
                    _isInActiveCount++;
                }
                else
                {
                    if (_isInActiveCount > 0)
                    {
                        _isInActiveCount--;
                    }
                }
            }
        }

        /// <summary>
        /// This is an event broker subscription handled on the publisher's thread. It forwards to
        /// OnConfigurationChanged only while the provider is active.
        /// </summary>
        [EventSubscription(GlobalEvents.ConfigurationChanged, ThreadOption.Publisher)]
        public void ConfigurationChangedHandler(object sender, DataEventArgs<string> e)
        {
            if (UndoRedoProviderActive)
            {
                OnConfigurationChanged();
            }
        }

        /// <summary>
        /// A new edit makes the redo lists cleared below stale, so they are emptied first. The
        /// pre-change state is then pushed onto the undo lists and the buttons are updated. Nothing
        /// happens while the provider is inactive.
        /// </summary>
        public void OnConfigurationChanged()
        {
            if (UndoRedoProviderActive)
            {
                _redoFunctionBlockStack.Clear();
                _redoImageBitStack.Clear();
                _redoConnectionLineStack.Clear();
                _redoJumpAddressStack.Clear();
                _redoPageStack.Clear();

                SaveLastLogicEditorStateToUndoRedoBuffer(true);

                // The redo count is zero right after the clear, so the redo button is disabled.
                // The undo button is enabled because a snapshot was just pushed.
                if (GetRedoCount() <= 0)
                {
                    _redoItem.Enabled = false;
                }

                _undoItem.Enabled = true;
                if (_clearUndoRedoItem != null)
                {
                    _clearUndoRedoItem.Enabled = true;
                }
                ConfigurationChanged();
            }
        }

        /// <summary>
        /// Performs the same clear and snapshot as OnConfigurationChanged, but does not check the
        /// active state, leaves the buttons unchanged and raises no ConfigurationChanged event.
        /// </summary>
        public void OnPageConfigurationChanged()
        {
            _redoFunctionBlockStack.Clear();
            _redoImageBitStack.Clear();
            _redoConnectionLineStack.Clear();
            _redoJumpAddressStack.Clear();
            _redoPageStack.Clear();

            SaveLastLogicEditorStateToUndoRedoBuffer(true);
        }

        /// <summary>
        /// While monitoring is available, every button is disabled. Otherwise, each button is
        /// re-enabled only if its list has entries, and the clear button is enabled if either list
        /// has entries.
        /// </summary>
        private void _onlineMonitorProvider_OnlineStateChanged()
        {
            if (_onlineMonitorProvider.IsMonitoringAvailable)
            {
                _undoItem.Enabled = false;
                _redoItem.Enabled = false;
                if (_clearUndoRedoItem != null)
                {
                    _clearUndoRedoItem.Enabled = false;
                }
            }
            else
            {
                if (GetRedoCount() > 0)
                {
                    _redoItem.Enabled = true;
                    if (_clearUndoRedoItem != null)
                    {
                        _clearUndoRedoItem.Enabled = true;
                    }
                }
                if (GetUndoCount() > 0)
                {
                    _undoItem.Enabled = true;
                    if (_clearUndoRedoItem != null)
                    {
                        _clearUndoRedoItem.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Redo pushes the current state onto the undo lists, so the undo button is enabled
        /// beforehand. The redo button is disabled once the last redo entry is consumed.
        /// </summary>
        private void RedoItemClick(object sender, EventArgs e)
        {
            if (GetRedoCount() == 0)
            {
                return;
            }
            _undoItem.Enabled = true;
            if (_clearUndoRedoItem != null)
            {
                _clearUndoRedoItem.Enabled = true;
            }
            Redo();

            if (GetRedoCount() == 0)
            {
                _redoItem.Enabled = false;
            }
        }

        /// <summary>
        /// Undo(true) pushes the current state onto the redo lists, so the redo button is enabled.
        /// The undo button is disabled once the last undo entry is consumed.
        /// </summary>
        private void UndoItemClick(object sender, EventArgs e)
        {
            if (_undoFunctionBlockStack.Count == 0)
            {
                return;
            }
            _undoItem.Enabled = true;
            _redoItem.Enabled = true;
            if (_clearUndoRedoItem != null)
            {
                _clearUndoRedoItem.Enabled = true;
            }
            Undo(true);

            if (_undoFunctionBlockStack.Count == 0)
            {
                _undoItem.Enabled = false;
            }
        }

        private void ClearUndoRedoItem_Click(object sender, EventArgs e)
        {
            ClearUndoRedoBuffer();
        }

        /// <summary>
        /// Adds the buttons to the undo/redo UI extension site. The Contains checks keep the
        /// buttons from being added twice if this event fires again. Any failure is logged and
        /// shown in a message box, then rethrown.
        /// </summary>
        [EventSubscription(GlobalEvents.UIExtensionsRegistered, ThreadOption.Publisher)]

        public void LogicEditorMainFrameCreated(object sender, EventArgs e)
        {
            try
            {
                if (!_parentWorkItem.UIExtensionSites[LogicEditorUIExtensions.UIUndoRedoFunctions].Contains(_redoItem))
                {
                    _parentWorkItem.UIExtensionSites[LogicEditorUIExtensions.UIUndoRedoFunctions].Add(_redoItem);
                }

                if (!_parentWorkItem.UIExtensionSites[LogicEditorUIExtensions.UIUndoRedoFunctions].Contains(_undoItem))
                {
                    _parentWorkItem.UIExtensionSites[LogicEditorUIExtensions.UIUndoRedoFunctions].Add(_undoItem);
                }

                if (_clearUndoRedoItem != null && !_parentWorkItem.UIExtensionSites[LogicEditorUIExtensions.UIUndoRedoFunctions].Contains(_clearUndoRedoItem))
                {
                    _parentWorkItem.UIExtensionSites[LogicEditorUIExtensions.UIUndoRedoFunctions].Add(_clearUndoRedoItem);
                }

            }
            catch (Exception exc)
            {
                _log.Error(exc.Message, exc);
                MBox.Error(UIContext.MainWindow, (exc.InnerException ?? exc).Message);
                throw;
            }
        }

        /// <summary>
        /// This handler is empty, so the subscription has no effect.
        /// </summary>
        [EventSubscription(GlobalEvents.LogicEditorMainFrameDisposed, ThreadOption.Publisher)]
        public void LogicEditorMainDisposed(object sender, EventArgs e)
        {
        }

        #endregion
    }

    /// <summary>
    /// GetSize here supplies a block's size for the debug height checks in the snapshot code.
    /// </summary>
    internal static class FunctionBlockSizeExtensions
    {
        /// <summary>
        /// The block's drawn size (its bounding rectangle), which no interface offers.
        /// </summary>
        public static System.Drawing.Size GetSize(this IFunctionBlock functionBlock)
        {
            return functionBlock.BoundingRectangle.Size;
        }
    }
}
