/*
 * A Windows Forms panel that shows one page of the logic editor and passes drag-and-drop on that
 * page to an injected drag-drop handler. Services arrive through the ServiceDependency property
 * setters. Several setters also subscribe to provider events or push the function-block and
 * image-bit lists into the canvas object. Drag events are turned from screen points into
 * scroll-adjusted client points and copied into new event args before forwarding, and the
 * resulting effect is copied back. Drag-over also tracks connection-point highlighting and then
 * repaints. IsRectInDrawableItem tests a rectangle against every placed item on this page and
 * against the visible view.
 */
namespace Dorreren.AppEditor.LogicEditor.EditorArea.PO
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Timers;
	using System.Windows.Forms;

	using Dorreren.ResourceManagement;
	using Common;
	using Common.Interfaces;
	using Common.LogicEditor;
	using Common.LogicEditor.RoughPaper;
	using Common.PO;
	using Common.FunctionBlock;
	using Common.ConnectionLine;
	using Common.JumpAddress;
	using Common.ProcessImage;
	using EditorArea.Interfaces;
	using GlobalConfiguration;
	using Infragistics.Win.UltraWinToolTip;
	using Microsoft.Practices.CompositeUI;
	using OnlineDataView.ViewModels;
	using LogicEditor.Resources;

    internal partial class EditorViewPagePO : Panel, IEditorAreaView, IEditorPageParameter
	{
		#region private declarations

        private LogicEditorWorkItem _workItem;
        private IDragDropHandler _dragDropHandler;
        private IConfiguredFunctionBlockListProvider _configuredFbList;
        private IConfiguredProcessImageBitListProvider _configuredImageBitProvider;
        private IConfiguredFloatingJumpAddressListProvider _configuredFloatingJumpAddressProvider;
        private IProcessImageProvider _processImageProvider;
        private IPageManager _pageManager;
        private IGridProvider _gridProvider;
        private IRoughPaperProvider _roughPaperProvider;
        private IMultiSelector _multiSelector;
        private IConnectionLineListProvider _connectionLineList;
        private IEditorFunctionsProvider _functionsProvider;
        private IUndoRedoProvider _undoRedoProvider;
        private ICanvasProvider _canvasProvider;
        private ILogicEditorConfigurationProvider _logicConfigurationProvider;
        private IZoomProvider _zoomProvider;
        private IOnlineMonitorProvider _onlineMonitorProvider;
        private IConfigurationFunctionsProvider _configurationFunctionsProvider;
        private IFunctionBlock _functionBlockToEdit;

        private Point? _ptDrag;
        private readonly List<Point?> _ptStartRoutingList;
        private readonly List<ConnectionLine> _lineToRerouteList;
        private Point? _ptEndRouting;
        private Point? _ptLastRightMouseClick;
        /// <summary>
        /// Set to true on drag enter, and back to false on drag leave or drop.
        /// </summary>
        private bool _isDraggedOnSide;
        private bool _shouldReloadLines;
        private Point? _moveLinePosition;
		private IConfiguredImageBit _lastTooltipImageBit;
		private IRoughPaper _lastTooltipRoughPaper;
		private IConnectionPoint _lastTooltipConnectionPoint;
		private IConfiguredImageBit _lastClickImageBitOnline;
		private IFunctionBlock _lastTooltipFunctionBlock;
		private IConfiguredFunctionBlockGroupInOut _lastTooltipFbGroupInOut;
		private ISizable _sizableItem;

		private string _pageName;
        private string _workspaceName;
        private int _pageNumber;
		private Control _parentControl;
		private Keys _pressedKey;
        private LogicEditorPageType _pageMode;

		private readonly ToolStripMenuItem _toolStripMenuItemGroupItems;
        private readonly ToolStripMenuItem _toolStripMenuItemRenameItem;
        private readonly ToolStripMenuItem _toolStripMenuItemEditFragment;
        private readonly ToolStripMenuItem _toolStripMenuItemGoToPage;
		private readonly ToolStripSeparator _toolStripSeparatorItemGoToPage;
        private IConnectionPoint _highlightConnectionPoint;
        private readonly IList<IConnectionPoint> _routableConnectionPoints;
		/// <summary>
		/// Compared as an unboxed int with a connection point's type in OnDragOver, so it must hold
		/// a boxed int while set; any other boxed type throws InvalidCastException there.
		/// </summary>
		private object _connectOnMouseOverClassObject;
		/// <summary>
		/// Middle of the connection point last highlighted in OnDragOver; looked up again later so
		/// that point's highlight can be cleared when another point takes over.
		/// </summary>
		private Point? _connectOnMouseOverPointStart;
		/// <summary>
		/// Last drag position recorded while a start point exists but the pointer is not over a
		/// function-block connection point.
		/// </summary>
		private Point? _connectOnMouseOverPointStop;
        // Typed by its interface: the view model holds a WPF window, which must not load with the page (Mono).
        private IDisposable _onlineDataToolTipVM;
        private ContextMenuStripForce _contextMenuStripForce;
		/// <summary>
		/// A System.Timers.Timer raises Elapsed on a thread-pool thread unless a
		/// SynchronizingObject is set, so its handler does not run on the UI thread.
		/// </summary>
		private readonly System.Timers.Timer _toolTipTimer;

		private IContainer components;
		private ContextMenuStrip _contextMenuStripEditorView;
		private ToolStripMenuItem toolStripMenuItemAddJumpAddress;
		private ToolStripMenuItem toolStripMenuItemSelectJumpAddress;
		private GenericLocalizer _genericLocalizer;
		private TextLocalizer _textLocalizer;
		private UltraToolTipManager _ultraToolTip;
		private ContextMenuStrip _contextMenuStripEditFunctions;
		private ToolStripMenuItem toolStripMenuItemCut;
		private ToolStripMenuItem toolStripMenuItemCopy;
		private ToolStripMenuItem toolStripMenuItemDelete;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem toolStripMenuItemEdit;
		private ToolStripMenuItem toolStripMenuItemPasteItems;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripMenuItem toolStripMenuItemProtectPage;
		private ToolStripMenuItem toolStripMenuItemRemoveProtection;
		private UltraToolTipManager _ultraToolTipInOut;
		private bool _isGuiLocked;
		private bool _resizeConfigChangedFired;
		private UltraToolTipInfoClass _ultraToolTipInfoClass;

		#endregion private declarations

		#region ctor

		public EditorViewPagePO()
		{
			// Must come first, because it creates the designer fields (menus, localizer, tooltip
			// managers) that the lines below use.
			InitializeComponent();
            _genericLocalizer.ResourcePackage = ResourceHelper.ResourcePackage;

            toolStripMenuItemAddJumpAddress.Click += toolStripMenuItemAddJumpAddress_Click;
			toolStripMenuItemSelectJumpAddress.Click += toolStripMenuItemSelectJumpAddress_Click;

			toolStripMenuItemEdit.Click += toolStripMenuItemEdit_Click;
			toolStripMenuItemDelete.Click += toolStripMenuItemDelete_Click;
			toolStripMenuItemCopy.Click += toolStripMenuItemCopy_Click;
			toolStripMenuItemCut.Click += toolStripMenuItemCut_Click;
			toolStripMenuItemPasteItems.Click += toolStripMenuItemPasteItems_Click;
            // The rename item starts disabled and is appended to the edit-functions context menu
            // after the designer-created items.
            _toolStripMenuItemRenameItem = new ToolStripMenuItem(ResourceHelper.cl0AppGenLeSetNewInOutNameContextMenuItem);
			_toolStripMenuItemRenameItem.Click += ToolStripMenuItemRenameItems_Click;
			_toolStripMenuItemRenameItem.Enabled = false;
			_contextMenuStripEditFunctions.Items.Add(_toolStripMenuItemRenameItem);
            _toolStripMenuItemGroupItems = new ToolStripMenuItem(ResourceHelper.cl0AppGenLeEditorAreaContextMenuGroupItems);
			_toolStripMenuItemGroupItems.Click += _toolStripMenuItemGroupItems_Click;
			_contextMenuStripEditFunctions.Items.Add(_toolStripMenuItemGroupItems);

			_contextMenuStripEditFunctions.Items.Add(new ToolStripSeparator());
            _toolStripMenuItemEditFragment = new ToolStripMenuItem(ResourceHelper.cl0AppGenLeEditorAreaContextMenuEditFragment);
			_toolStripMenuItemEditFragment.Click += _toolStripMenuItemEditFragment_Click;
			_contextMenuStripEditFunctions.Items.Add(_toolStripMenuItemEditFragment);
			// The go-to-page separator and item start hidden; this item gets no Click handler
			// here.
			_toolStripSeparatorItemGoToPage = new ToolStripSeparator();
			_toolStripSeparatorItemGoToPage.Visible = false;
            _toolStripMenuItemGoToPage = new ToolStripMenuItem(ResourceHelper.cl0AppGenLeEditorAreaContextMenuGoToPage);
			_toolStripMenuItemGoToPage.Visible = false;
			_contextMenuStripEditFunctions.Items.Add(_toolStripSeparatorItemGoToPage);
			_contextMenuStripEditFunctions.Items.Add(_toolStripMenuItemGoToPage);
            toolStripMenuItemRemoveProtection.Click += RemoveProtectionFromPage;
			// Paste starts disabled.
			toolStripMenuItemPasteItems.Enabled = false;

			_isGuiLocked = false;

			_contextMenuStripForce = new ContextMenuStripForce();
			_contextMenuStripForce.ToolStripMenuItemForcedHigh.Click += _toolStripMenuItemForcedHigh_Click;
			_contextMenuStripForce.ToolStripMenuItemForcedLow.Click += _toolStripMenuItemForcedLow_Click;
			_contextMenuStripForce.ToolStripMenuItemNotForced.Click += _toolStripMenuItemNotForced_Click;

			ParentChanged += EditorViewPagePO_ParentChanged;

			// The readonly routing and highlight lists can only be created here, and they exist
			// for the whole life of the page.
			_routableConnectionPoints = new List<IConnectionPoint>();
			_ptStartRoutingList = new List<Point?>();
			_lineToRerouteList = new List<ConnectionLine>();

			// An interval of 700 ms between start and Elapsed.
			_toolTipTimer = new System.Timers.Timer(700);
			_toolTipTimer.Elapsed += _toolTipTimer_Elapsed;

			Localize();
            _shouldReloadLines = true;

			// Together these styles make the control paint itself only in WM_PAINT, without a
			// separate background erase, into an off-screen buffer, which cuts flicker on repaint.
			SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
		}

        /// <summary>
        /// Binds the Text property of seven menu items to resource ids, so the localizer sets their
        /// captions. The edit-fragment, go-to-page, jump-address and protection items are not
        /// registered here.
        /// </summary>
        private void Localize()
		{
			_genericLocalizer.SetProperty(toolStripMenuItemEdit, "Text");
            _genericLocalizer.SetResourceId(toolStripMenuItemEdit, ResourceHelper.ResourceIds.cl0AppGenLeContextMenuEdit);

			_genericLocalizer.SetProperty(toolStripMenuItemDelete, "Text");
            _genericLocalizer.SetResourceId(toolStripMenuItemDelete, ResourceHelper.ResourceIds.cl0AppGenLeContextMenuDelete);

			_genericLocalizer.SetProperty(toolStripMenuItemCopy, "Text");
            _genericLocalizer.SetResourceId(toolStripMenuItemCopy, ResourceHelper.ResourceIds.cl0AppGenLeContextMenuCopy);

			_genericLocalizer.SetProperty(toolStripMenuItemCut, "Text");
            _genericLocalizer.SetResourceId(toolStripMenuItemCut, ResourceHelper.ResourceIds.cl0AppGenLeContextMenuCut);

			_genericLocalizer.SetProperty(toolStripMenuItemPasteItems, "Text");
            _genericLocalizer.SetResourceId(toolStripMenuItemPasteItems, ResourceHelper.ResourceIds.cl0AppGenLeContextMenuPaste);

			_genericLocalizer.SetProperty(_toolStripMenuItemGroupItems, "Text");
            _genericLocalizer.SetResourceId(_toolStripMenuItemGroupItems, ResourceHelper.ResourceIds.cl0AppGenLeEditorAreaContextMenuGroupItems);

			_genericLocalizer.SetProperty(_toolStripMenuItemRenameItem, "Text");
            _genericLocalizer.SetResourceId(_toolStripMenuItemRenameItem, ResourceHelper.ResourceIds.cl0AppGenLeSetNewInOutNameContextMenuItem);
		}

        #endregion ctor
        
        #region properties

        #region ServiceDependency public properties

		[ServiceDependency]
		public LogicEditorWorkItem WorkItem
		{
			get { return _workItem; }
			set { _workItem = value; }
		}

		[ServiceDependency]
		public IDragDropHandler DragDropHandler
		{
			get { return _dragDropHandler; }
			set { _dragDropHandler = value; }
		}

		/// <summary>
		/// Pushes the function-block list into the canvas only if the canvas is already injected.
		/// The CanvasProvider setter does the same in reverse, so whichever of the two arrives
		/// second makes the link.
		/// </summary>
		[ServiceDependency]
		public IConfiguredFunctionBlockListProvider ConfiguredFbList
		{
			get { return _configuredFbList; }
			set
			{
				_configuredFbList = value;

				if (_canvasProvider != null)
				{
					_canvasProvider.LineCanvasObject.FunctionBlockList = _configuredFbList.FunctionBlockList;
				}
			}
		}

		/// <summary>
		/// Same two-way linking with CanvasProvider as ConfiguredFbList, here for the process-image
		/// bit list.
		/// </summary>
		[ServiceDependency]
		public IConfiguredProcessImageBitListProvider ConfiguredImageBitProvider
		{
			get { return _configuredImageBitProvider; }
			set
			{
				_configuredImageBitProvider = value;

				if (_canvasProvider != null)
				{
					_canvasProvider.LineCanvasObject.ImageBitList = _configuredImageBitProvider.ProcessImageBitList;
				}
			}
		}

		[ServiceDependency]
		public IConfiguredFloatingJumpAddressListProvider ConfiguredFloatingJumpAddressProvider
		{
			get { return _configuredFloatingJumpAddressProvider; }
			set
			{
				_configuredFloatingJumpAddressProvider = value;
			}
		}

		[ServiceDependency]
		public IProcessImageProvider ProcessImageProvider
		{
			get { return _processImageProvider; }
			set { _processImageProvider = value; }
		}

		[ServiceDependency]
		public IPageManager PageManager
		{
			get { return _pageManager; }
			set { _pageManager = value; }
		}

		/// <summary>
		/// Subscribes to ShowGridChanged on the assigned provider. A null value throws at the
		/// subscription line.
		/// </summary>
		[ServiceDependency]
		public IGridProvider EditorViewGridProvider
		{
			get { return _gridProvider; }
			set
			{
				_gridProvider = value;
				_gridProvider.ShowGridChanged += OnGridStateChanged;
			}
		}

		[ServiceDependency]
		public IRoughPaperProvider RoughPaperProvider
		{
			get { return _roughPaperProvider; }
			set { _roughPaperProvider = value; }
		}

		[ServiceDependency]
		public IMultiSelector MultiSelector
		{
			get { return _multiSelector; }
			set { _multiSelector = value; }
		}

		/// <summary>
		/// Subscribes to list changes on the assigned provider. A null value throws
		/// NullReferenceException.
		/// </summary>
		[ServiceDependency]
		public IConnectionLineListProvider ConnectionLineList
		{
			get { return _connectionLineList; }
			set
			{
				_connectionLineList = value;
				_connectionLineList.ConfiguredConnectionLineListChanged += _connectionLineList_ConfiguredConnectionLineListChanged;
			}
		}

		/// <summary>
		/// Hooks delete notifications from the functions provider. The value must not be null.
		/// </summary>
		[ServiceDependency]
		public IEditorFunctionsProvider FunctionsProvider
		{
			get { return _functionsProvider; }
			set
			{
				_functionsProvider = value;
				_functionsProvider.DeleteItemsActionPerformed += _functionsProvider_DeleteItemsActionPerformed;
			}
		}

		[ServiceDependency]
		public IUndoRedoProvider UndoRedoProvider
		{
			get { return _undoRedoProvider; }
			set { _undoRedoProvider = value; }
		}

		/// <summary>
		/// Counterpart of the ConfiguredFbList and ConfiguredImageBitProvider setters: it copies
		/// whichever lists are already available into the new canvas's line canvas object.
		/// </summary>
		[ServiceDependency]
		public ICanvasProvider CanvasProvider
		{
			get { return _canvasProvider; }
			set
			{
				_canvasProvider = value;

				if (_configuredFbList != null)
				{
					_canvasProvider.LineCanvasObject.FunctionBlockList = _configuredFbList.FunctionBlockList;
				}
				if (_configuredImageBitProvider != null)
				{
					_canvasProvider.LineCanvasObject.ImageBitList = _configuredImageBitProvider.ProcessImageBitList;
				}
			}
		}

		[ServiceDependency]
		public ILogicEditorConfigurationProvider LogicConfigurationProvider
		{
			get { return _logicConfigurationProvider; }
			set { _logicConfigurationProvider = value; }
		}

		/// <summary>
		/// Sizes the page from the default editor size times the zoom factor and then listens for
		/// zoom changes.
		/// </summary>
		[ServiceDependency]
		public IZoomProvider ZoomProvider
		{
			get { return _zoomProvider; }
			set
			{
				_zoomProvider = value;

				// Math.Round with zero digits rounds halves to even. For example, a default of
				// 1000 at zoom 1.5 gives 1500, while a product of 1200.5 gives 1200.
				int width = (int)Math.Round(EditorAreaSettings.DefaultEditorViewWidth * _zoomProvider.ZoomFactor, 0);
				int height = (int)Math.Round(EditorAreaSettings.DefaultEditorViewHeight * _zoomProvider.ZoomFactor, 0);

				Width = width;
				Height = height;

				// Equal minimum and maximum sizes pin the panel, so layout cannot stretch or
				// shrink it away from the zoomed size.
				MaximumSize = new Size(width, height);
				MinimumSize = new Size(width, height);

				_zoomProvider.ZoomChanged += _zoomProvider_ZoomChanged;
			}
		}

		[ServiceDependency]
		public IOnlineMonitorProvider OnlineMonitorProvider
		{
			get { return _onlineMonitorProvider; }
			set { _onlineMonitorProvider = value; }
		}

		[ServiceDependency]
		public IConfigurationFunctionsProvider ConfigurationFunctionsProvider
		{
			get { return _configurationFunctionsProvider; }
			set
			{
				_configurationFunctionsProvider = value;
				_configurationFunctionsProvider.BufferedDataChanged += _configurationFunctionsProvider_BufferedDataChanged;
			}
		}

		#endregion ServiceDependency public properties

		/// <summary>
		/// Read-only view of the same provider injected through EditorViewGridProvider.
		/// </summary>
		public IGridProvider GridProvider
		{
			get { return _gridProvider; }
		}

		#endregion properties

		#region GUI overrides

		protected override void OnGiveFeedback(GiveFeedbackEventArgs gfbevent)
		{
			base.OnGiveFeedback(gfbevent);

			// The handler is re-initialized with this page before each forwarded call, so it
			// always works against the page that raised the event.
			_dragDropHandler.Init(this);
			_dragDropHandler.OnGiveFeedback(gfbevent);
		}

		protected override void OnDragDrop(DragEventArgs drgevent)
		{
			base.OnDragDrop(drgevent);

			// AutoScrollPosition is zero or negative once scrolled, so subtracting it shifts the
			// point into content coordinates. With AutoScrollPosition.Y at -200, a screen Y of 300
			// becomes 500 before PointToClient removes the panel's screen origin.
			Point pt = PointToClient(new Point(drgevent.X - this.AutoScrollPosition.X, drgevent.Y - this.AutoScrollPosition.Y));

			// Only the drop snaps to the grid; enter and over forward the raw converted point.
			if (_gridProvider.ShowGrid)
			{
				pt = _gridProvider.GetNearestGridPoint(pt);
			}

			// DragEventArgs coordinates are read-only, so a copy carries the converted point. Its
			// Effect is copied back afterwards, so the handler's choice reaches the caller's event
			// args.
			DragEventArgs tmpDrgEvent = new DragEventArgs(drgevent.Data, drgevent.KeyState, pt.X, pt.Y, drgevent.AllowedEffect, drgevent.Effect);

			_dragDropHandler.Init(this);
			_dragDropHandler.OnDragDrop(tmpDrgEvent);
			// Ends the drag-on-page state set in OnDragEnter.
			_isDraggedOnSide = false;

			drgevent.Effect = tmpDrgEvent.Effect;
		}

		protected override void OnDragEnter(DragEventArgs drgevent)
		{
			base.OnDragEnter(drgevent);

			_isDraggedOnSide = true;

			// Same screen-to-content conversion as in OnDragDrop, without grid snapping.
			Point pt = PointToClient(new Point(drgevent.X - this.AutoScrollPosition.X, drgevent.Y - this.AutoScrollPosition.Y));            
			DragEventArgs tmpDrgEvent = new DragEventArgs(drgevent.Data, drgevent.KeyState, pt.X, pt.Y, drgevent.AllowedEffect, drgevent.Effect);

			_dragDropHandler.Init(this);

			_dragDropHandler.OnDragEnter(tmpDrgEvent);

			drgevent.Effect = tmpDrgEvent.Effect;
		}

		protected override void OnDragLeave(EventArgs e)
		{
			base.OnDragLeave(e);

			// The flag is cleared before the handler is told the drag left the page.
			_isDraggedOnSide = false;

			_dragDropHandler.Init(this);

			_dragDropHandler.OnDragLeave();
		}

		protected override void OnDragOver(DragEventArgs drgevent)
		{
		    base.OnDragOver(drgevent);

			// The converted point is used both by the drag-drop handler and by the
			// connection-point lookup below.
			Point pt = PointToClient(new Point(drgevent.X - this.AutoScrollPosition.X, drgevent.Y - this.AutoScrollPosition.Y));
			DragEventArgs tmpDrgEvent = new DragEventArgs(drgevent.Data, drgevent.KeyState, pt.X, pt.Y, drgevent.AllowedEffect, drgevent.Effect);

			_dragDropHandler.Init(this);

			_dragDropHandler.OnDragOver(tmpDrgEvent);

			drgevent.Effect = tmpDrgEvent.Effect;

			//==============================
			// C O N N E C T O N  M O U S E  O V E R
			//------------------------------
			IConnectionPoint highlight = GetConnectionPoint(pt);
			// Only connection points whose parent is a function block take part in the
			// highlighting below.
			IFunctionBlock parent = null;
		    if (highlight != null)
		    {
		        parent = highlight.GetParent() as IFunctionBlock;
		    }

			// Runs only while a connect object is set and the pointer is over a function-block
			// connection point. In that case highlight is non-null, because parent came from it.
			if (_connectOnMouseOverClassObject != null && parent != null)
			{
				// Only a point whose type equals the stored int is taken. Over a point of another
				// type, neither the start nor the stop point changes.
				if ((int)_connectOnMouseOverClassObject == highlight.ConnectionPointType)
				{
					GridProvider.ShowGridPreviewWithBorder = true;
					// Clears the highlight of the point stored earlier. If that is the same point,
					// it is re-highlighted two lines below.
					if(_connectOnMouseOverPointStart != null)
					{
						IConnectionPoint previous = GetConnectionPoint(_connectOnMouseOverPointStart.Value);
						if (previous != null)
						{
							previous.HighlightAsRoutablePoint = false;
						}
					}
                    // Throws InvalidCastException if the parent does not implement IConnectable.
                    // The stored start becomes the middle of the point under the pointer.
                    _connectOnMouseOverPointStart = ((IConnectable)highlight.GetParent()).GetMiddleOfConnectionPoint(pt);
					highlight.HighlightAsRoutablePoint = true;
				}
			}
			else if(_connectOnMouseOverClassObject != null && _connectOnMouseOverPointStart != null)
			{
				// The stop point is updated only away from function-block points and only after a
				// start point exists.
				_connectOnMouseOverPointStop = pt;
			}

			// Repaints on every drag-over event, so highlight changes appear while dragging.
			RedrawAll();
		}
		#endregion GUI overrides

		#region public methods

		public void RedrawAll()
		{
		    // Passing false invalidates only this panel and not its child controls. Subscribers to
		    // OnRedrawPage are then told, if any are attached.
		    Invalidate(false);

		    if (OnRedrawPage != null)
		    {
		        OnRedrawPage();
		    }
		}

		/// <summary>
		/// Get the position of the mousepointer in the editor Area
		/// </summary>
		/// <param name="ScreenPoint">The point you want to calculate</param>
		/// <returns>The point in the editor view</returns>
		public Point GetPosInView(Point ScreenPoint)
		{
            // Same scroll-adjusted screen-to-content conversion used by the drag handlers.
            return PointToClient(new Point(ScreenPoint.X - AutoScrollPosition.X, ScreenPoint.Y - AutoScrollPosition.Y));
		}
		
		/// <summary>
		/// Gets the Dimension on the screen
		/// </summary>
		/// <returns>The Dimension on the screen</returns>
		public Rectangle GetViewDimension()
		{
            // The location is the scroll offset made positive, and the size adds that offset to
            // the display size. AutoScrollPosition (-100,-50) with a display of 800x600 gives a
            // rectangle at (100,50) sized 900x650.
            return new Rectangle(new Point(AutoScrollPosition.X * -1, AutoScrollPosition.Y * -1), new Size(DisplayRectangle.Size.Width - AutoScrollPosition.X * -1, DisplayRectangle.Size.Height - AutoScrollPosition.Y * -1));
		}

		/// <summary>
		/// Returns true when the rectangle overlaps a non-dragging item on this page in any of the
		/// searched lists, or when it is not fully inside GetViewDimension. The view test runs only
		/// inside the loops, so with every list empty an out-of-view rectangle returns false.
		/// </summary>
		public bool IsRectInDrawableItem(Rectangle rect)
		{
			// Search this case in the function block list
			for (int i = 0; i < _configuredFbList.FunctionBlockList.Count; i++)
			{
				IDrawCommon drawObj = _configuredFbList.FunctionBlockList[i];

				// Items on other pages and items currently being dragged never count as overlaps.
				// The view-containment test is re-evaluated for each item.
				if ((drawObj.BoundingRectangle.IntersectsWith(rect) && drawObj.PageNumber == _pageNumber && drawObj.IsDragging == false) || !GetViewDimension().Contains(rect))
				{
					return true;
				}
			}

			// Search this case in the ImageBit list
			for (int i = 0; i < _configuredImageBitProvider.ProcessImageBitList.Count; i++)
			{
				IDrawCommon drawObj = _configuredImageBitProvider.ProcessImageBitList[i];

				if ((drawObj.BoundingRectangle.IntersectsWith(rect) && drawObj.PageNumber == _pageNumber && drawObj.IsDragging == false) || !GetViewDimension().Contains(rect))
				{
					return true;
				}
			}

            // Floating jump addresses are checked with the same rule as function blocks and image
            // bits.
            for (int i = 0; i < _configuredFloatingJumpAddressProvider.FloatingJumpAddressList.Count; i++)
            {
                IDrawCommon drawObj = _configuredFloatingJumpAddressProvider.FloatingJumpAddressList[i];

                if ((drawObj.BoundingRectangle.IntersectsWith(rect) && drawObj.PageNumber == _pageNumber && drawObj.IsDragging == false) || !GetViewDimension().Contains(rect))
                {
                    return true;
                }
            }

			IFunctionBlockGroup grouped = null;

			// The grouped block for the current workspace name. When it is null, its inputs and
			// outputs are skipped.
			grouped = _configuredFbList.GetGroupedFunctionBlock(_workspaceName);

			if(grouped != null)
			{
				// Group inputs and then outputs are checked with the same overlap and view rule as
				// the lists above.
				for (int i = 0; i < grouped.InOutManager.InputList.Count; i++)
				{
					IDrawCommon drawObj = grouped.InOutManager.InputList[i];

					if ((drawObj.BoundingRectangle.IntersectsWith(rect) && drawObj.PageNumber == _pageNumber && drawObj.IsDragging == false) || !GetViewDimension().Contains(rect))
					{
						return true;
					}
				}

				for (int i = 0; i < grouped.InOutManager.OutputList.Count; i++)
				{
					IDrawCommon drawObj = grouped.InOutManager.OutputList[i];

					if ((drawObj.BoundingRectangle.IntersectsWith(rect) && drawObj.PageNumber == _pageNumber && drawObj.IsDragging == false) || !GetViewDimension().Contains(rect))
					{
						return true;
					}
				}
			}

			// Nothing found
			return false;
		}

		#endregion public methods
	}
}
