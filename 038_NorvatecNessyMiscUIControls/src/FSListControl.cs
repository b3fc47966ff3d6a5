/*
 * Shows a scrollable, owner-drawn tree of FSListItem rows and handles expanding and collapsing,
 * selection, keyboard navigation and a drag event. Items sit in one flat list in depth-first
 * order. The tree links (Parent, ChildrenList, NextSibling) live on the items, and top-level items
 * hang under a hidden root item. Painting, hit testing, scroll extent and scrolling to an item all
 * start from GetVisibleItems, which filters the flat list by expansion state.
 * GetRectanglesIgnoreScrolling then lays out one row from its index among the visible rows, and
 * GetRectangles shifts that layout by the scroll offset. Each mutator keeps the flat list and
 * ChildrenList in step, then calls AdjustScrolling and Invalidate so the scroll extent and the
 * drawing follow the new tree.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Norvatec.Nessy.Misc.Resources;
using Norvatec.Nessy.Misc.Utils;
using Norvatec.Dorreren.Misc.UIControls;

namespace Norvatec.Nessy.Misc.UIControls
{
	/// <summary>
	/// Scrolling comes from ScrollableControl through AutoScrollMinSize and AutoScrollPosition.
	/// Rows are stacked at a fixed height below Padding.Top.
	/// </summary>
	public class FSListControl : ScrollableControl
	{
		/// <summary>
		/// Chooses which of a row's rectangles HitTest tests and GetBoundingRectangle returns.
		/// ItemFullRow reaches the right edge of the client area, so it also catches clicks to the
		/// right of short text.
		/// </summary>
		public enum ItemRectangleType
		{
			Item,
			ItemFullRow,
			Image,
			Title,
			Subtitle,
		}

		/// <summary>
		/// Given in points. ItemHeight converts it to pixels through ScaleHelper on every read.
		/// </summary>
		private const float DefaultItemPointHeight = 22.5f;
		/// <summary>
		/// Pixels per nesting level. GetItemLeft adds ImageMargin.Horizontal to it, so with the
		/// default margins each level indents 24 + 12 = 36 pixels.
		/// </summary>
		private const int LevelIndent = 24;
		private float _itemPointHeight = DefaultItemPointHeight;
		private Padding _expandImageMargin = new Padding(2, 3, 2, 0);
		private Padding _imageMargin = new Padding(2, 3, 10, 0);
		private Padding _titleMargin = new Padding(0, 1, 10, 0);
		private Padding _subtitleMargin = new Padding(0, 0, 10, 0);
		/// <summary>
		/// Loaded once per control and disposed in Dispose.
		/// </summary>
		private Image _imgExpand = ResourceHelper.GetImage("Expanded");
		private Image _imgCollapsed = ResourceHelper.GetImage("Collapsed");

		/// <summary>
		/// Every added item except the root, in depth-first order. GetChildCountRecursive,
		/// RemoveItem and GetVisibleItems depend on each item's descendants following it as one
		/// unbroken run.
		/// </summary>
		private readonly List<FSListItem> _items = new List<FSListItem>();
		/// <summary>
		/// Never stored in _items. Top-level items are added with this as their parent, and walks
		/// up the tree stop at it.
		/// </summary>
		private readonly FSListItem _rootItem = new FSListItem();
		/// <summary>
		/// Set by DrawItems for one row at a time, just before the Draw helpers read it. It only
		/// holds meaningful values inside that paint loop.
		/// </summary>
		private FSListItemRectangles _currItemRects;
		private Color _selectedItemBackgroundColor = SystemColors.Highlight;
		private bool _expandOnSingleClick;
		private bool _highlightSelectionGroup;
		private bool _autoCollapse;
		private bool _showSeparatorBetweenNonLeafs;
		/// <summary>
		/// Kept in step with each item's Selected flag, which is what the drawing code reads.
		/// </summary>
		private FSListItem _selectedItem;
		/// <summary>
		/// The four fonts are built from Font on first read. The control disposes them when they
		/// are replaced or when it is disposed, unless they are system fonts.
		/// </summary>
		private Font _leafTitleFont;
		private Font _leafSubtitleFont;
		private Font _nonLeafTitleFont;
		private Font _nonLeafSubtitleFont;
		/// <summary>
		/// Set on mouse down to a drag-size box around the press point. Moving outside it while it
		/// is set raises Drag. _dragging blocks re-entry while a Drag handler is running.
		/// </summary>
		private Rectangle? _dragBox;
		private bool _dragging;
        
		public FSListControl()
		{
			// Together with the empty OnPaintBackground, this lets OnPaint do all of the filling
			// into the back buffer.
			DoubleBuffered = true;
			AutoScroll = true;
		}

		/// <summary>
		/// The fields are nulled after disposal, so reading a font property afterwards would build
		/// a new font from Font.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			if(disposing)
			{
				SafeDisposeFont(_leafTitleFont);
				SafeDisposeFont(_leafSubtitleFont);
				SafeDisposeFont(_nonLeafTitleFont);
				SafeDisposeFont(_nonLeafSubtitleFont);
				_leafTitleFont = null;
				_leafSubtitleFont = null;
				_nonLeafTitleFont = null;
				_nonLeafSubtitleFont = null;
				_imgExpand.Dispose();
				_imgCollapsed.Dispose();
				_imgExpand = null;
				_imgCollapsed = null;
			}
		}

		/// <summary>
		/// Raised from OnMouseMove with the current SelectedItem once the pointer leaves the drag
		/// box.
		/// </summary>
		public event ItemDragEventHandler Drag;

		protected virtual void OnDrag(ItemDragEventArgs e)
		{
			// Copied to a local so that removing a handler between the null check and the call
			// cannot lead to a null invocation.
			ItemDragEventHandler eh = Drag;
			if(eh != null)
				eh(this, e);
		}

		/// <summary>
		/// ExpandItem reads this only when an expansion state actually changes.
		/// </summary>
		[Category("Behavior"), Description("If true, only one non-leaf item can be expanded.")]
		[DefaultValue(false)]
		public bool AutoCollapse
		{
			get { return _autoCollapse; }
			set { _autoCollapse = value; }
		}

		private Image CollapsedImage
		{
			get { return _imgCollapsed; }
		}

		private Image ExpandImage
		{
			get { return _imgExpand; }
		}

		[Category("Appearance"), Description("Margin of the expand image.")]
		public Padding ExpandImageMargin
		{
			get { return _expandImageMargin; }
			set
			{
				// The margin moves the image and text columns, so the scroll extent is recomputed
				// before repainting.
				if(_expandImageMargin == value)
					return;
				_expandImageMargin = value;
				AdjustScrolling();
				Invalidate();
			}
		}

		[Category("Behavior"), Description("If true, the items are expanded on a single click.")]
		[DefaultValue(false)]
		public bool ExpandOnSingleClick
		{
			get { return _expandOnSingleClick; }
			set { _expandOnSingleClick = value; }
		}

		[Category("Behavior"), Description("If true, the items that belong to the same parent item as the currently selected are highlighted.")]
		[DefaultValue(false)]
		public bool HighlightSelectionGroup
		{
			get { return _highlightSelectionGroup; }
			set { _highlightSelectionGroup = value; }
		}

		[Category("Appearance"), Description("Margin of the image's text rectangle.")]
		public Padding ImageMargin
		{
			get { return _imageMargin; }
			set
			{
				if(_imageMargin == value)
					return;
				_imageMargin = value;
				AdjustScrolling();
				Invalidate();
			}
		}

		/// <summary>
		/// Read-only and derived. To change it, set ItemPointHeight.
		/// </summary>
		[Category("Appearance"), Description("The height of the items. If the height is too low, the item's images are scaled down and the text might be cut.")]
		public float ItemHeight
		{
			get { return ScaleHelper.PointToPixel(ItemPointHeight); }
		}

		[Category("Appearance"), Description("The height of the items, in point. If the height is too low, the item's images are scaled down and the text might be cut.")]
		[DefaultValue(DefaultItemPointHeight)]
		public float ItemPointHeight
		{
			get { return _itemPointHeight; }
			set
			{
				// The float comparison is exact, so any different value triggers a new layout.
				if(_itemPointHeight == value)
					return;
				_itemPointHeight = value;
				AdjustScrolling();
				Invalidate();
			}
		}

		[Browsable(false)]
		public ReadOnlyCollection<FSListItem> Items
		{
			// A read-only wrapper, so callers can't change the order directly. Changes go through
			// AddItem, InsertItem and RemoveItem so that the list and the tree stay consistent.
			get { return _items.AsReadOnly(); }
		}

		[Category("Appearance"), Description("Font used for drawing the subtitle of leaf items.")]
		public Font LeafSubtitleFont
		{
			get
			{
				// Built once from the current Font. Later changes to Font don't reach a font that
				// is already cached.
				if(_leafSubtitleFont == null)
					_leafSubtitleFont = new Font(Font, FontStyle.Regular);
				return _leafSubtitleFont;
			}
			// The previous font is disposed unless it is a system font. Any font assigned here
			// will also be disposed by this control on replacement or in Dispose.
			set
			{
				if(_leafSubtitleFont == value)
					return;
				SafeDisposeFont(_leafSubtitleFont);
				_leafSubtitleFont = value;
			}
		}

		[Category("Appearance"), Description("Font used for drawing the title of leaf items.")]
		public Font LeafTitleFont
		{
			get
			{
				if(_leafTitleFont == null)
					_leafTitleFont = new Font(Font, FontStyle.Bold);
				return _leafTitleFont;
			}
			set
			{
				if(_leafTitleFont == value)
					return;
				SafeDisposeFont(_leafTitleFont);
				_leafTitleFont = value;
			}
		}

		[Category("Appearance"), Description("Font used for drawing the subtitle of non-leaf items.")]
		public Font NonLeafSubtitleFont
		{
			get
			{
				if(_nonLeafSubtitleFont == null)
					_nonLeafSubtitleFont = new Font(Font, FontStyle.Italic);
				return _nonLeafSubtitleFont;
			}
			set
			{
				if(_nonLeafSubtitleFont == value)
					return;
				SafeDisposeFont(_nonLeafSubtitleFont);
				_nonLeafSubtitleFont = value;
			}
		}

		[Category("Appearance"), Description("Font used for drawing the title of non-leaf items.")]
		public Font NonLeafTitleFont
		{
			get
			{
				// Uses the control font's family in bold, one unit larger than Font.Size, which is
				// measured in that font's unit.
				if(_nonLeafTitleFont == null)
					_nonLeafTitleFont = new Font(Font.FontFamily, Font.Size + 1, FontStyle.Bold);
				return _nonLeafTitleFont;
			}
			set
			{
				if(_nonLeafTitleFont == value)
					return;
				SafeDisposeFont(_nonLeafTitleFont);
				_nonLeafTitleFont = value;
			}
		}

		/// <summary>
		/// Pass this as the parent to AddItem to create a top-level item.
		/// </summary>
		[Browsable(false)]
		public FSListItem RootItem
		{
			get
			{
				Debug.Assert(_rootItem.IsRootItem);
				return _rootItem;
			}
		}

		[Browsable(false)]
		public FSListItem SelectedItem
		{
			get { return _selectedItem; }
			// The order is: the cancellable Changing event, then swapping the Selected flags, a
			// repaint and the Changed event. Null clears the selection. The setter doesn't scroll;
			// keyboard handling calls ScrollToItem separately.
			set
			{
				if(_selectedItem == value)
					return;

				var e = new FSListControlSelectedItemChangingEventArgs(value);
				OnSelectedItemChanging(e);
				// A handler that sets Cancel leaves both the flags and _selectedItem untouched, so
				// no repaint or Changed event follows.
				if(e.Cancel)
					return;

				if(_selectedItem != null)
					_selectedItem.Selected = false;
				_selectedItem = value;
				if(_selectedItem != null)
					_selectedItem.Selected = true;

				Invalidate();
				OnSelectedItemChanged(EventArgs.Empty);
			}
		}

		[Category("Appearance"), Description("The color of the background of a selected item.")]
		public Color SelectedItemBackgroundColor
		{
			get { return _selectedItemBackgroundColor; }
			set { _selectedItemBackgroundColor = value; }
		}

		[Category("Appearance"), Description("If true, a separating line is drawn between non-leafs.")]
		[DefaultValue(false)]
		public bool ShowSeparatorBetweenNonLeafs
		{
			get { return _showSeparatorBetweenNonLeafs; }
			set { _showSeparatorBetweenNonLeafs = value; }
		}

		[Category("Appearance"), Description("Margin of the subtitle's text rectangle.")]
		public Padding SubtitleMargin
		{
			get { return _subtitleMargin; }
			// Unlike ImageMargin, this setter neither relays out nor repaints. The new margin is
			// used at the next paint, and the scroll extent updates at the next AdjustScrolling
			// call.
			set { _subtitleMargin = value; }
		}

		[Category("Appearance"), Description("Margin of the title's text rectangle.")]
		public Padding TitleMargin
		{
			get { return _titleMargin; }
			// Like SubtitleMargin, this takes effect at the next paint and the next
			// AdjustScrolling call.
			set { _titleMargin = value; }
		}

		/// <summary>
		/// Appends item as the last child of parent. The item must have no parent, must not already
		/// be in the control, and parent must be a non-leaf.
		/// </summary>
		public void AddItem(FSListItem item, FSListItem parent)
		{
			if(item == null)
				throw new ArgumentNullException("item");
			if(parent == null)
				throw new ArgumentNullException("parent");
			if(item.Parent != null)
				throw new ArgumentException("You try to add an item that already has a parent. This is not allowed.", "item");
			if(_items.Contains(item))
				throw new ArgumentException("The item was already added to this control.", "item");
			if(parent.IsLeaf)
				throw new ArgumentException("The item you passed as parent item must not be a leaf item.", "parent");

			// _items holds the tree in depth-first order. A child goes after the parent's existing
			// subtree, which means just before the next sibling of the parent or of its nearest
			// ancestor that has one. With no such sibling, the end of the list is used.
			FSListItem nextItem = null;
			// A top-level item always goes at the end. Example: with A, A1, A2, B where A1 and A2
			// are A's children, AddItem(x, A) finds B as A's next sibling at index 3 and inserts
			// there, giving A, A1, A2, x, B.
			if(parent != RootItem)
			{
				for(FSListItem ancestor = parent; nextItem == null && ancestor != null; ancestor = ancestor.Parent)
					nextItem = ancestor.NextSibling;
			}
			if(nextItem == null)
			{
				// Item will be added at end of list.
				_items.Add(item);
			}
			else
			{
				// The new item will be inserted at specific location, depending on item's location in list.
				int idx = _items.IndexOf(nextItem);
				Debug.Assert(idx != -1);
				_items.Insert(idx, item);
			}

			try
			{
				// The tree links are set after the list insert. If they fail, the list entry is
				// taken out again before rethrowing.
				item.Parent = parent;
				item.Parent.ChildrenList.Add(item);
			}
			catch
			{
				_items.Remove(item);
				throw;
			}

			AdjustScrolling();
			Invalidate();
		}

		/// <summary>
		/// Places item just before beforeItem, as a sibling under the same parent. Inserting at
		/// beforeItem's list index keeps depth-first order, because that index directly follows the
		/// previous sibling's subtree.
		/// </summary>
		public void InsertItem(FSListItem item, FSListItem beforeItem)
		{
			if(item == null)
				throw new ArgumentNullException("item");
			if(beforeItem == null)
				throw new ArgumentNullException("beforeItem");
			if(item.Parent != null)
				throw new ArgumentException("You try to add an item that already has a parent. This is not allowed.", "item");
			if(beforeItem.Parent == null)
				throw new ArgumentException("The item must have a parent.", "beforeItem");
			if(_items.Contains(item))
				throw new ArgumentException("The item was already added to this control.", "item");

			int idx = _items.IndexOf(beforeItem);
			Debug.Assert(idx != -1);
			_items.Insert(idx, item);

			try
			{
				// The child order mirrors the list: the new item takes beforeItem's slot in the
				// parent's ChildrenList.
				item.Parent = beforeItem.Parent;
				int i2 = beforeItem.Parent.ChildrenList.IndexOf(beforeItem);
				Debug.Assert(i2 != -1);
				beforeItem.Parent.ChildrenList.Insert(i2, item);
			}
			catch
			{
				_items.Remove(item);
				throw;
			}

			AdjustScrolling();
			Invalidate();
		}

		/// <summary>
		/// The selection is dropped through ClearRemovedSelection, so only SelectedItemChanged is
		/// raised and the change can't be cancelled.
		/// </summary>
		public void RemoveAllItems()
		{
			_items.Clear();
			_rootItem.ChildrenList.Clear();
			if(_selectedItem != null)
				ClearRemovedSelection();
			AdjustScrolling();
			Invalidate();
		}

		public void RemoveItem(FSListItem item)
		{
			if(item == null)
				throw new ArgumentNullException("item");

			// The subtree size is computed before RemoveRange runs, while the descendants are
			// still in the list right after item.
			int i = _items.IndexOf(item);
			if(i == -1)
				throw new ArgumentException("You try to remove an item that's not contained in this control.", "item");

			_items.RemoveRange(i, GetChildCountRecursive(item) + 1);
			item.Parent.ChildrenList.Remove(item);
			// Clears the selection when the removed item or, as IsAncestor reports, something in
			// its subtree was selected.
			if(_selectedItem != null && (_selectedItem == item || item.IsAncestor(_selectedItem)))
				ClearRemovedSelection();
			AdjustScrolling();
			Invalidate();
		}

		/// <summary>
		/// Bypasses the SelectedItem setter so that no cancellable Changing event can keep a
		/// removed item selected. Callers must make sure _selectedItem is not null.
		/// </summary>
		private void ClearRemovedSelection()
		{
			_selectedItem.Selected = false;
			_selectedItem = null;
			OnSelectedItemChanged(EventArgs.Empty);
		}

		/// <summary>
		/// Counts descendants by scanning forward until an item's Level is no greater than item's
		/// Level. Example: for A(0), A1(1), A1a(2), B(0), the scan on A stops at B, so lastChild is
		/// 2 and the result is 2. A leaf returns 0.
		/// </summary>
		public int GetChildCountRecursive(FSListItem item)
		{
			int idx = _items.IndexOf(item);
			Debug.Assert(idx != -1);
			int lastChild = idx;
			for(int i = idx + 1; i < _items.Count; i++)
			{
				if(_items[i].Level <= item.Level)
					break;
				lastChild = i;
			}
			return lastChild - idx;
		}

		/// <summary>
		/// Conditional("DEBUG") removes calls to this from release builds.
		/// </summary>
		[Conditional("DEBUG")]
		public void DumpItems()
		{
			foreach(var item in Items)
				Trace.WriteLine(new string('\t', item.Level) + item);
		}

		/// <summary>
		/// Lays out the visible rows top down and returns the first whose chosen rectangle contains
		/// the point. The rectangles include the scroll offset, so the point is in client
		/// coordinates. Returns null if no row matches.
		/// </summary>
		public FSListItem HitTest(Point ptClient, ItemRectangleType htt)
		{
			if(Items.Count == 0)
				return null;

			using(Graphics g = CreateGraphics())
			{
				int i = 0;
				foreach(var item in GetVisibleItems())
				{
					var rcs = GetRectangles(g, i++, item);
					RectangleF? rcRegion = null;
					switch(htt)
					{
						case ItemRectangleType.Item:
							rcRegion = rcs.RcItem;
							break;
						case ItemRectangleType.ItemFullRow:
							rcRegion = rcs.RcItemFullRow;
							break;
						case ItemRectangleType.Image:
							rcRegion = rcs.RcImage;
							break;
						case ItemRectangleType.Title:
							rcRegion = rcs.RcTitleText;
							break;
						case ItemRectangleType.Subtitle:
							rcRegion = rcs.RcSubtitleText;
							break;
					}
					if(rcRegion != null && rcRegion.Value.Contains(ptClient))
						return item;
				}
			}
			return null;
		}

		public FSListItem HitTest(int xclient, int yclient, ItemRectangleType htt)
		{
			return HitTest(new Point(xclient, yclient), htt);
		}

		/// <summary>
		/// Returns null for a null item, or for one that is not among the visible rows because it
		/// is absent or has a collapsed ancestor. The result is in client coordinates.
		/// </summary>
		public RectangleF? GetBoundingRectangle(FSListItem item, ItemRectangleType htt)
		{
			if(item == null)
				return null;
			int idx = GetVisibleItems().IndexOf(item);
			if(idx == -1)
				return null;

			using(Graphics g = CreateGraphics())
			{
				FSListItemRectangles rects = GetRectangles(g, idx, item);
				switch(htt)
				{
					case ItemRectangleType.Item:
						return rects.RcItem;
					case ItemRectangleType.ItemFullRow:
						return rects.RcItemFullRow;
					case ItemRectangleType.Image:
						return rects.RcImage;
					case ItemRectangleType.Title:
						return rects.RcTitleText;
					case ItemRectangleType.Subtitle:
						return rects.RcSubtitleText;
					default:
						return null;
				}
			}
		}

		/// <summary>
		/// Does nothing if the item can't expand or is already in the requested state.
		/// </summary>
		public void ExpandItem(FSListItem item, bool expand)
		{
			if(item == null)
				throw new ArgumentNullException("item");
			Debug.Assert(Items.IndexOf(item) != -1);

			if(item.CanExpand && item.Expanded != expand)
			{
				if(AutoCollapse)
				{
					// With AutoCollapse, every expanded item that IsAncestor doesn't place above
					// item is collapsed. This happens when collapsing too, leaving only item's
					// chain open.
					foreach(var i in Items)
					{
						if(i.Expanded && !i.IsAncestor(item))
							i.Expanded = false;
					}
				}

				item.Expanded = expand;
				AdjustScrolling();
				Invalidate();
			}
		}

		/// <summary>
		/// Ensures that a specific item is visible. This expands added parent items and scrolls down the control if necessary.
		/// Returns the upper left corner of the item after ensured visibility, its coordinate system is client.
		/// </summary>
		public Point EnsureVisible(FSListItem item)
		{
			if(item == null)
				throw new ArgumentNullException("item");
			if(!Items.Contains(item))
				throw new ArgumentException("The item you passed is not contained by this control.", "item");

			if(!item.IsVisible)
			{
				// Expands each ancestor below the root, from the top down, so the item becomes part
				// of the visible rows before its position is measured.
				var ancestors = new List<FSListItem>();
				// Stops before the root, which is never in Items and so is never passed to
				// ExpandItem.
				for(FSListItem ancestor = item.Parent; ancestor != null && ancestor != _rootItem; ancestor = ancestor.Parent)
				{
					ancestors.Add(ancestor);
				}
				for(int k = ancestors.Count - 1; k >= 0; k--)
					ExpandItem(ancestors[k], true);
			}

			Debug.Assert(item.IsVisible);
			Debug.Assert(GetVisibleItems().IndexOf(item) != -1);

			// The position is measured after scrolling, because GetRectangles reads the current
			// AutoScrollPosition.
			ScrollToItem(item);

			using(Graphics g = CreateGraphics())
			{
				FSListItemRectangles rects = GetRectangles(g, GetVisibleItems().IndexOf(item), item);
				return new Point((int) rects.RcItemFullRow.Location.X, (int) rects.RcItemFullRow.Location.Y);
			}
		}

		/// <summary>
		/// Scrolls down the control, so that the given item is fully visible.
		/// If it is already visible, nothing happens.
		/// Returns true on success, false if the item wasn't added to the control.
		/// </summary>
		public bool ScrollToItem(FSListItem item)
		{
			if(item == null)
				return false;

			ReadOnlyCollection<FSListItem> visibleItems = GetVisibleItems();
			int idx = visibleItems.IndexOf(item);
			if(idx == -1)
				return false;

			using(Graphics g = CreateGraphics())
			{
				FSListItemRectangles rects = GetRectangles(g, idx, item);
				// A positive value scrolls down. Example: with a client height of 100 and a row
				// bottom of 130, vert is 30. A row whose top is -20 gives -20 and scrolls up.
				float vert = 0;
				if(rects.RcItem.Top < 0)
					vert = rects.RcItem.Top;
				else if(rects.RcItem.Bottom > ClientSize.Height)
					vert = rects.RcItem.Bottom - ClientSize.Height;
				// The AutoScrollPosition getter returns negated offsets while the setter takes
				// positive ones, hence the sign flips.
				AutoScrollPosition = new Point(-AutoScrollPosition.X, (int)(-AutoScrollPosition.Y + vert));
				return true;
			}
		}

		/// <summary>
		/// Sets the content size from the unscrolled rows so that scrollbars appear only when that
		/// size exceeds the client area. With no items, the size drops to zero.
		/// </summary>
		private void AdjustScrolling()
		{
			// Calculate the minimum size to display all items without having to scroll.
			int width = 0;
			int height = 0;
			if(Items.Count > 0)
			{
				using(Graphics g = CreateGraphics())
				{
					int i = 0;
					foreach(FSListItem item in GetVisibleItems())
					{
						FSListItemRectangles rcs = GetRectanglesIgnoreScrolling(g, i++, item);
						width = Math.Max(width, (int) Math.Floor(rcs.RcItem.Right));
						height = Math.Max(height, (int) Math.Floor(rcs.RcItem.Bottom));
					}
				}
			}

			// RcItem.Right works out to the text end minus Padding.Left, so adding
			// Padding.Horizontal restores that and adds the right padding. Bottom already includes
			// Padding.Top, so only Padding.Bottom is added.
			AutoScrollMinSize = new Size(width + Padding.Horizontal, height + Padding.Bottom);
		}

		private FSListItem GetFirstVisibleItem()
		{
			ReadOnlyCollection<FSListItem> items = GetVisibleItems();
			return items.Count > 0 ? items[0] : null;
		}

		private FSListItem GetLastVisibleItem()
		{
			ReadOnlyCollection<FSListItem> items = GetVisibleItems();
			return items.Count > 0 ? items[items.Count - 1] : null;
		}

		/// <summary>
		/// Searches the visible rows after item in list order and returns the first. Returns null
		/// for the last item or when nothing after it is visible.
		/// </summary>
		private FSListItem GetNextVisibleItem(FSListItem item)
		{
			Debug.Assert(item != null);
			int idx = Items.IndexOf(item);
			Debug.Assert(idx != -1);

			if(idx == Items.Count - 1)
				return null;

			ReadOnlyCollection<FSListItem> items = GetVisibleItems(idx + 1, Items.Count - 1);
			return items.Count > 0 ? items[0] : null;
		}

		/// <summary>
		/// Scans from the start so that collapsed subtrees before item are skipped correctly, then
		/// takes the last visible row before item.
		/// </summary>
		private FSListItem GetPrevVisibleItem(FSListItem item)
		{
			Debug.Assert(item != null);
			int idx = Items.IndexOf(item);
			Debug.Assert(idx != -1);

			if(idx == 0)
				return null;

			ReadOnlyCollection<FSListItem> items = GetVisibleItems(0, idx - 1);
			return items.Count > 0 ? items[items.Count - 1] : null;
		}

		/// <summary>
		/// Conditional("DEBUG") removes calls to this from release builds.
		/// </summary>
		[Conditional("DEBUG")]
		private void DumpVisibleItems(bool ignoreScrolling)
		{
			int i = 0;
			foreach(FSListItem item in GetVisibleItems())
				DumpVisibleItem(item, i++, ignoreScrolling);
		}

		[Conditional("DEBUG")]
		private void DumpVisibleItem(FSListItem item, int idxVisible, bool ignoreScrolling)
		{
			FSListItemRectangles rects;
			using(Graphics g = CreateGraphics())
			{
				if(ignoreScrolling)
				{
					rects = GetRectanglesIgnoreScrolling(g, idxVisible, item);
				}
				else
				{
					rects = GetRectangles(g, idxVisible, item);
				}
			}
			Trace.WriteLine(string.Format(CultureInfo.InvariantCulture,
				"#### {0} item = {1}, rcItem = {2}, rcItemFullRow = {3}, rcImage = {4}, rcTitleText = {5}, rcSubtitleText = {6}",
				ignoreScrolling ? "IgnScrolling" : string.Empty,
				item.Title, rects.RcItem, rects.RcItemFullRow, rects.RcImage, rects.RcTitleText, rects.RcSubtitleText));
		}

		/// <summary>
		/// System fonts are left undisposed, and null is ignored.
		/// </summary>
		private static void SafeDisposeFont(Font font)
		{
			if(font == null || font.IsSystemFont)
				return;
			font.Dispose();
		}

		[Category("Action"), Description("Raised when another item was selected.")]
		public event EventHandler SelectedItemChanged;

		protected virtual void OnSelectedItemChanged(EventArgs e)
		{
			EventHelper.Fire(SelectedItemChanged, this, e);
		}

		[Category("Action"), Description("Raised when another item is about to be selected. You can cancel the change by setting CancelEventArgs.Cancel to true.")]
		public event EventHandler<FSListControlSelectedItemChangingEventArgs> SelectedItemChanging;

		/// <summary>
		/// Called by the SelectedItem setter before anything changes. The setter reads Cancel
		/// afterwards.
		/// </summary>
		protected virtual void OnSelectedItemChanging(FSListControlSelectedItemChangingEventArgs e)
		{
			EventHelper.Fire(SelectedItemChanging, this, e);
		}

		/// <summary>
		/// The full-row rectangles depend on ClientSize.Width, so a repaint is needed. The scroll
		/// extent uses RcItem, which doesn't, so AdjustScrolling isn't called.
		/// </summary>
		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			Invalidate();
		}

		/// <summary>
		/// Every row's client rectangle shifts, so everything is redrawn.
		/// </summary>
		protected override void OnScroll(ScrollEventArgs se)
		{
			base.OnScroll(se);
			Invalidate();
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);

			if(_dragging)
				return;

			// The drag box is cleared in finally, so one press raises Drag at most once, even if a
			// handler throws.
			if(_dragBox != null && !_dragBox.Value.Contains(e.Location))
			{
				try
				{
					// Protects against re-entry if the Drag handler runs a message loop that
					// delivers more mouse moves.
					_dragging = true;
					OnDrag(new ItemDragEventArgs(e.Button, SelectedItem));
				}
				finally
				{
					_dragBox = null;
					_dragging = false;
				}
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			_dragBox = null;
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);

			// A full-row hit test, so a press beside short text still selects the row. A press on
			// empty space sets null and clears the selection, subject to cancellation.
			SelectedItem = HitTest(e.Location, ItemRectangleType.ItemFullRow);

			// Centred on the press point. For example, with a 4x4 drag size at (100, 50), the box
			// is (98, 48, 4, 4).
			_dragBox = new Rectangle(
				new Point(e.X - SystemInformation.DragSize.Width / 2, e.Y - SystemInformation.DragSize.Height / 2),
				SystemInformation.DragSize);
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			// A left click toggles expansion only in single-click mode. ExpandItem ignores rows
			// that can't expand.
			if(ExpandOnSingleClick && e.Button == MouseButtons.Left)
			{
				FSListItem item = HitTest(e.Location, ItemRectangleType.ItemFullRow);
				if(item != null)
					ExpandItem(item, !item.Expanded);
			}
		}

		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			base.OnMouseDoubleClick(e);
			// Double-click mode is the default, when ExpandOnSingleClick is false.
			if(!ExpandOnSingleClick && e.Button == MouseButtons.Left)
			{
				FSListItem item = HitTest(e.Location, ItemRectangleType.ItemFullRow);
				if(item != null)
					ExpandItem(item, !item.Expanded);
			}
		}

		protected override bool IsInputKey(Keys keyData)
		{
			// Without these cases, focus navigation would consume the arrow and paging keys before
			// OnKeyDown saw them. Prior and Next are PageUp and PageDown. Key combinations with
			// modifiers don't match and go to the base class.
			switch(keyData)
			{
				case Keys.Prior:
				case Keys.Next:
				case Keys.Home:
				case Keys.End:
				case Keys.Left:
				case Keys.Right:
				case Keys.Up:
				case Keys.Down:
					return true;
			}

			return base.IsInputKey(keyData);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			switch(e.KeyCode)
			{
				case Keys.Up:
					// With no selection, Up starts from the bottom row. At the first row the
					// selection stays where it is.
					if(SelectedItem == null)
						SelectedItem = GetLastVisibleItem();
					else
					{
						FSListItem item = GetPrevVisibleItem(SelectedItem);
						if(item != null)
							SelectedItem = item;
					}
					ScrollToItem(SelectedItem);
					break;
				case Keys.Down:
					if(SelectedItem == null)
						SelectedItem = GetFirstVisibleItem();
					else
					{
						FSListItem item = GetNextVisibleItem(SelectedItem);
						if(item != null)
							SelectedItem = item;
					}
					ScrollToItem(SelectedItem);
					break;
				case Keys.Left:
					// Left and Right only collapse or expand the selected row; the selection
					// doesn't move.
					if(SelectedItem != null)
						ExpandItem(SelectedItem, false);
					break;
				case Keys.Right:
					if(SelectedItem != null)
						ExpandItem(SelectedItem, true);
					break;
				case Keys.Home:
					SelectedItem = GetFirstVisibleItem();
					ScrollToItem(SelectedItem);
					break;
				case Keys.End:
					SelectedItem = GetLastVisibleItem();
					ScrollToItem(SelectedItem);
					break;
				case Keys.PageUp:
					if(SelectedItem == null)
					{
						SelectedItem = GetFirstVisibleItem();
						ScrollToItem(SelectedItem);
					}
					else
					{
						// Example for PageUp: with a client height of 100 and an ItemHeight of 30,
						// this is 3. If five visible rows come before the selection, the picked
						// index is 5 - 3 = 2, three rows up. With only two earlier rows, it stops
						// at the first.
						int visibleItems = (int) (ClientSize.Height / ItemHeight);
						int idx = Items.IndexOf(SelectedItem);
						Debug.Assert(idx != -1);
						if(idx > 0)
						{
							ReadOnlyCollection<FSListItem> visible = GetVisibleItems(0, idx - 1);
							if(visible.Count > 0)
							{
								SelectedItem = visible[visible.Count - Math.Min(visible.Count, visibleItems)];
								ScrollToItem(SelectedItem);
							}
						}
					}
					break;
				case Keys.PageDown:
					if(SelectedItem == null)
					{
						SelectedItem = GetLastVisibleItem();
						ScrollToItem(SelectedItem);
					}
					else
					{
						int visibleItems = (int) (ClientSize.Height / ItemHeight);
						int idx = Items.IndexOf(SelectedItem);
						Debug.Assert(idx != -1);
						if(idx < Items.Count - 1)
						{
							ReadOnlyCollection<FSListItem> visible = GetVisibleItems(idx + 1, Items.Count - 1);
							if(visible.Count > 0)
							{
								// Example for PageDown: with 3 rows per page and five visible rows
								// after the selection, index 2 is chosen, the third row down. With
								// fewer rows, the last one is chosen.
								SelectedItem = visible[Math.Min(visible.Count - 1, visibleItems - 1)];
								ScrollToItem(SelectedItem);
							}
						}
					}
					break;
			}
		}

		/// <summary>
		/// Left empty because OnPaint fills the clip area itself with the window colour. BackColor
		/// is not used.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs pevent)
		{
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.FillRectangle(SystemBrushes.Window, e.ClipRectangle);
			DrawItems(e);
		}

		/// <summary>
		/// Rectangles, including text measurement, are computed for every visible row to get its
		/// position. Only rows that intersect the clip are drawn.
		/// </summary>
		private void DrawItems(PaintEventArgs e)
		{
			int i = 0;
			foreach(FSListItem item in GetVisibleItems())
			{
				Debug.Assert(item.IsRootItem == false);
				_currItemRects = GetRectangles(e.Graphics, i++, item);

				var rcItemFullRow = new Rectangle(
					(int) Math.Floor(_currItemRects.RcItemFullRow.X),
					(int) Math.Floor(_currItemRects.RcItemFullRow.Y),
					(int) Math.Floor(_currItemRects.RcItemFullRow.Width),
					(int) Math.Floor(_currItemRects.RcItemFullRow.Height));

				if(e.ClipRectangle.IntersectsWith(rcItemFullRow))
				{
					// The background comes first so that the group and selection fills sit under
					// the glyph, image and text.
					DrawBackground(e, item);
					DrawExpandImage(e, item);
					DrawImage(e, item);
					DrawText(e, item);
				}
			}
		}

		/// <summary>
		/// Group highlight: with a leaf selected, its parent row and its sibling leaves are shaded.
		/// With a non-leaf selected, its leaf children are shaded. The selected row's own fill is
		/// painted afterwards, over the group shade.
		/// </summary>
		private void DrawBackground(PaintEventArgs e, FSListItem item)
		{
			// Check to see if the item should be highlighted because its group is selected.
			if(HighlightSelectionGroup && SelectedItem != null)
			{
				Brush brGroup = SystemBrushes.ControlLight;
				if(item.IsLeaf)
				{
					// Only highlight the areas of the leafs that belong to the selected non-leaf's children.
					if(item.Parent == SelectedItem ||
						(item.Parent == SelectedItem.Parent && SelectedItem.IsLeaf))
					{
						// Highlight from the beginning of the leaf's non-leaf up to the icon.
						int left = AutoScrollPosition.X + GetItemLeft(item.Parent);
						// The width is chosen so the shading ends where the full row ends: left
						// plus Width equals RcItemFullRow.Right.
						var rcLeaf = new RectangleF(left, _currItemRects.RcItem.Top, _currItemRects.RcItemFullRow.Width + (_currItemRects.RcItemFullRow.Left - left), _currItemRects.RcItem.Height);
						e.Graphics.FillRectangle(brGroup, rcLeaf);
					}
				}
				else
				{
					// Non-leaf items are always highlighted if the group is selected.
					if(item == SelectedItem.Parent && SelectedItem.IsLeaf)
						e.Graphics.FillRectangle(brGroup, _currItemRects.RcItemFullRow);
				}
			}

			// Check to see if the item is selected.
			if(item.Selected)
			{
				using(Brush b = new SolidBrush(SelectedItemBackgroundColor))
				{
					e.Graphics.FillRectangle(b, _currItemRects.RcItemFullRow);
				}
			}

			// Draw separator between non-leafs.
			if(ShowSeparatorBetweenNonLeafs && !item.IsLeaf)
			{
				e.Graphics.DrawLine(Pens.Gray,
					new PointF(_currItemRects.RcItemFullRow.Left, _currItemRects.RcItemFullRow.Top),
					new PointF(_currItemRects.RcItemFullRow.Right, _currItemRects.RcItemFullRow.Top));
			}
		}

		private void DrawExpandImage(PaintEventArgs e, FSListItem item)
		{
			if(item.CanExpand)
			{
				// The glyph is scaled into RcExpandImage, which GetRectanglesIgnoreScrolling sizes
				// from the wider of the two images.
				Image img = item.Expanded ? ExpandImage : CollapsedImage;
				e.Graphics.DrawImage(img, _currItemRects.RcExpandImage);
			}
		}
        
		private void DrawImage(PaintEventArgs e, FSListItem item)
		{
			if(item.CurrentImage != null)
			{
				// Drawn at natural size and clipped to RcImage, whose height is capped at the row
				// height minus the image margins.
				e.Graphics.DrawImageUnscaledAndClipped(item.CurrentImage, Rectangle.Round(_currItemRects.RcImage));
			}
		}

		/// <summary>
		/// The fonts must match the ones used by MeasureTitleText and MeasureSubtitleText, so the
		/// text fits the rectangles it was measured for. An empty subtitle is skipped.
		/// </summary>
		private void DrawText(PaintEventArgs e, FSListItem item)
		{
			// Place text right beside image.
			using(Brush br = new SolidBrush(item.Selected ? item.SelectedTextColor : item.TextColor))
			{
				if(item.IsLeaf)
				{
					e.Graphics.DrawString(item.Title, LeafTitleFont, br, _currItemRects.RcTitleText);
					if(!string.IsNullOrEmpty(item.Subtitle))
						e.Graphics.DrawString(item.Subtitle, LeafSubtitleFont, br, _currItemRects.RcSubtitleText);
				}
				else
				{
					e.Graphics.DrawString(item.Title, NonLeafTitleFont, br, _currItemRects.RcTitleText);
					if(!string.IsNullOrEmpty(item.Subtitle))
						e.Graphics.DrawString(item.Subtitle, NonLeafSubtitleFont, br, _currItemRects.RcSubtitleText);
				}
			}
		}

		private ReadOnlyCollection<FSListItem> GetVisibleItems()
		{
			if(Items.Count == 0)
				return new List<FSListItem>().AsReadOnly();
			return GetVisibleItems(0, Items.Count - 1);
		}

		/// <summary>
		/// Walks list indexes from idxStart to idxEnd. A non-expanded item makes the walk jump past
		/// its subtree. IsVisible then decides for each item that is reached, which also covers a
		/// range that starts inside a collapsed subtree.
		/// </summary>
		private ReadOnlyCollection<FSListItem> GetVisibleItems(int idxStart, int idxEnd)
		{
			Debug.Assert(idxStart <= idxEnd);
			Debug.Assert(idxStart >= 0);
			Debug.Assert(idxEnd < Items.Count);

			var items = new List<FSListItem>();
			for(int i = idxStart; i <= idxEnd; i++)
			{
				FSListItem item = Items[i];
				if(!item.Expanded)
				{
					// Go to last child of current item.
					FSListItem sibling = item.NextSibling;
					// Finds the next item outside item's subtree: item's own next sibling, or that
					// of its nearest ancestor that has one. Example: with A collapsed in A, A1,
					// A2, B, the sibling is B at index 3, i becomes 2, and the loop's i++ lands on
					// B.
					for(FSListItem ancestor = item.Parent; sibling == null && ancestor != null; sibling = ancestor.NextSibling, ancestor = ancestor.Parent) { }
					// No such sibling means everything after this item is in its subtree, so the
					// walk ends.
					if(sibling == null)
						i = Items.Count;
					else
						i = Items.IndexOf(sibling) - 1;
				}

				if(item.IsVisible)
					items.Add(item);
			}

			return items.AsReadOnly();
		}

		/// <summary>
		/// AutoScrollPosition holds zero or negative offsets, so adding it converts layout
		/// coordinates to client coordinates.
		/// </summary>
		private FSListItemRectangles GetRectangles(Graphics g, int idxVisible, FSListItem item)
		{
			FSListItemRectangles rects = GetRectanglesIgnoreScrolling(g, idxVisible, item);
			RectangleF rcItem = rects.RcItem, rcItemFullRow = rects.RcItemFullRow, rcExpandImage = rects.RcExpandImage,
					   rcImage = rects.RcImage, rcTitleText = rects.RcTitleText, rcSubtitleText = rects.RcSubtitleText;
			rcItem.X += AutoScrollPosition.X;
			rcItem.Y += AutoScrollPosition.Y;
			rcItemFullRow.X += AutoScrollPosition.X;
			rcItemFullRow.Y += AutoScrollPosition.Y;
			// Widening by the offset keeps the full row's right edge in place. With X scroll at
			// -50, X moves 50 left and Width grows by 50, so the highlight still reaches the
			// client edge.
			rcItemFullRow.Width -= AutoScrollPosition.X;
			rcExpandImage.X += AutoScrollPosition.X;
			rcExpandImage.Y += AutoScrollPosition.Y;
			rcImage.X += AutoScrollPosition.X;
			rcImage.Y += AutoScrollPosition.Y;
			rcTitleText.X += AutoScrollPosition.X;
			rcTitleText.Y += AutoScrollPosition.Y;
			rcSubtitleText.X += AutoScrollPosition.X;
			rcSubtitleText.Y += AutoScrollPosition.Y;
			return new FSListItemRectangles(rcItem, rcItemFullRow, rcExpandImage, rcImage, rcTitleText, rcSubtitleText);
		}

		/// <summary>
		/// Lays out one row from left to right: expand glyph, image, title, and the subtitle under
		/// the title. The position depends only on the row's index among the visible rows.
		/// </summary>
		private FSListItemRectangles GetRectanglesIgnoreScrolling(Graphics g, int idxVisible, FSListItem item)
		{
			Debug.Assert(idxVisible >= 0);
			// A debug-only check that the caller's index matches the item.
			Debug.Assert(GetVisibleItems()[idxVisible] == item);

			// Calculate the left, top corner of the item.
			int y = Padding.Top + (int) (idxVisible * ItemHeight);

			// Calculate the rectangle of the expand image.
			RectangleF rcExpandImage;
			if(item.CanExpand)
			{
				// The box is as wide as the wider glyph. Its height is that width capped at
				// ItemHeight minus ImageMargin.Vertical, so it is square unless the row is too
				// short.
				rcExpandImage = new RectangleF(
					GetItemLeft(item) + ExpandImageMargin.Left,
					y + ExpandImageMargin.Top,
					Math.Max(ExpandImage.Width, CollapsedImage.Width),
					Math.Min(ItemHeight - ImageMargin.Vertical, Math.Max(ExpandImage.Width, CollapsedImage.Width)));
			}
			else
				rcExpandImage = new RectangleF(GetItemLeft(item), y, 0, 0);

			// Calculate the rectangle of the item's image.
			RectangleF rcImage;
			// Example with default margins and no glyph: the image starts 2 + 2 = 4 pixels right
			// of the item's left edge, and the title starts 10 pixels after the image's right
			// edge.
			if(item.CurrentImage != null)
				rcImage = new RectangleF(rcExpandImage.Right + ExpandImageMargin.Right + ImageMargin.Left, y + ImageMargin.Top, item.CurrentImage.Width, Math.Min(item.CurrentImage.Height, ItemHeight - ImageMargin.Vertical));
			else
				rcImage = new RectangleF(rcExpandImage.Right + ExpandImageMargin.Right + ImageMargin.Left, y, 0, 0);

			// Calculate the rectangle of the title text.
			SizeF szTitle = MeasureTitleText(g, item);
			var rcTitleText = new RectangleF(rcImage.Right + ImageMargin.Right + TitleMargin.Left, y + TitleMargin.Top, szTitle.Width, Math.Min(szTitle.Height, ItemHeight - TitleMargin.Vertical));

			// Calculate the rectangle of the subtitle text.
			SizeF szSubtitle = MeasureSubtitleText(g, item);
			// The subtitle shares the title's left edge and sits below it. Its height is capped by
			// what remains of the row after the title and both vertical margins.
			var rcSubtitleText = new RectangleF(rcImage.Right + ImageMargin.Right + SubtitleMargin.Left, rcTitleText.Bottom + TitleMargin.Bottom + SubtitleMargin.Top, szSubtitle.Width, Math.Min(szSubtitle.Height, ItemHeight - (rcTitleText.Height + TitleMargin.Vertical + SubtitleMargin.Vertical)));

			var rcItem = new RectangleF(
				GetItemLeft(item),
				y,
				Math.Max(rcTitleText.Right + TitleMargin.Right, rcSubtitleText.Right + SubtitleMargin.Right) - Padding.Left - GetItemLeft(item),
				ItemHeight);
			var rcItemFullRow = rcItem;
			// Widened to reach the client area's right edge. A row whose text is wider than that
			// keeps the text width.
			rcItemFullRow.Width = Math.Max(rcItemFullRow.Width, ClientSize.Width - rcItemFullRow.Left);

			return new FSListItemRectangles(rcItem, rcItemFullRow, rcExpandImage, rcImage, rcTitleText, rcSubtitleText);
		}

		private int GetItemLeft(FSListItem item)
		{
			// Example: at Level 2 with the default ImageMargin (2 + 10), the row starts at
			// Padding.Left + 2 * 36 = Padding.Left + 72.
			return Padding.Left + item.Level * (LevelIndent + ImageMargin.Horizontal);
		}

		private SizeF MeasureTitleText(Graphics g, FSListItem item)
		{
			if(item.IsLeaf)
			{
				// Leaf and non-leaf rows use different fonts, so they measure differently.
				return g.MeasureString(item.Title, LeafTitleFont);
			}
			return g.MeasureString(item.Title, NonLeafTitleFont);
		}

		private SizeF MeasureSubtitleText(Graphics g, FSListItem item)
		{
			if(item.IsLeaf)
			{
				return g.MeasureString(item.Subtitle, LeafSubtitleFont);
			}
			return g.MeasureString(item.Subtitle, NonLeafSubtitleFont);
		}
		/// <summary>
		/// Counts every item in the control, including rows hidden under collapsed items.
		/// </summary>
		[Browsable(false)]
		public int ItemCount { get { return _items.Count;} }
		/// <summary>
		/// Indexes the depth-first list of all items, not the visible rows. An out-of-range index
		/// throws ArgumentOutOfRangeException from the list indexer.
		/// </summary>
		public FSListItem GetItemAt(int idx)
		{
			return _items[idx];
		}
	}
}
