using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FSInterfaces.V1.Misc;
using Norvatec.Nessy.Misc.Utils;

namespace Norvatec.Nessy.Misc.UIControls.ByteContainer
{
	/// <summary>
	/// The UI control for <see cref="Norvatec.Nessy.Misc.UIControls.ByteContainer.ByteContainerDrawable"/>s. This control can be used to show
	/// all of these objects and offers mouse cursor interaction on these drawables.
	/// </summary>
	public class ByteContainerControl : DrawableControl
	{
		#region Members

		private readonly List<ByteContainerDrawable> _byteContainerDrawables = new List<ByteContainerDrawable>();

		private readonly List<ByteDrawable> _byteDrawables = new List<ByteDrawable>();

		private readonly List<BitListDrawable> _bitListDrawables = new List<BitListDrawable>();

		private IDrawable _selectedDrawable;

		private ByteContainerUISettings _settings = ByteContainerUISettings.Default;

		private ByteDrawable _dropByteDrawable;

		#endregion

		#region Constructors

		/// <summary>
		/// Creates a new instance of this control
		/// </summary>
		public ByteContainerControl()
		{
			InitializeComponent();

			SetStyle(ControlStyles.Selectable, true);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Returns all bit drawables that are available.
		/// </summary>
		[Description("Returns all bit drawables that are available.")]
		[Category("Data")]
		public IList<BitListDrawable> BitListDrawables
		{
			get { return _bitListDrawables; }
		}

		/// <summary>
		/// Returns all byte container drawables that are available.
		/// </summary>
		[Description("Returns all byte container drawables that are available.")]
		[Category("Data")]
		public IList<ByteContainerDrawable> ByteContainerDrawables
		{
			get { return _byteContainerDrawables; }
		}

		/// <summary>
		/// Returns all byte drawables that are available.
		/// </summary>
		[Description("Returns all byte drawables that are available.")]
		[Category("Data")]
		public IList<ByteDrawable> ByteDrawables
		{
			get { return _byteDrawables; }
		}

		/// <summary>
		/// overriden from DrawableControl
		/// </summary>
		protected override IEnumerable<IDrawable> DrawablesCore
		{
			get
			{
				// Containers are yielded first so that, for drawables with equal z-index, they
				// come before the bytes and bit lists placed on them.
				foreach (var drawable in _byteContainerDrawables)
				{
					yield return drawable;
				}

				foreach (var drawable in _byteDrawables)
				{
					yield return drawable;
				}

				foreach (var drawable in _bitListDrawables)
				{
					yield return drawable;
				}
			}
		}

		/// <summary>
		/// Byte which is used for drop operation.
		/// </summary>
		private ByteDrawable DropByteDrawable
		{
			get { return _dropByteDrawable; }
			set
			{
				// Only a change of target clears the old mark and sets the new one, so repeated
				// drag-over events on the same byte cause no redraw.
				if (_dropByteDrawable != value)
				{
					if (_dropByteDrawable != null)
					{
						_dropByteDrawable.MarkForDrop = false;
						Redraw(_dropByteDrawable);
					}

					_dropByteDrawable = value;

					if (_dropByteDrawable != null)
					{
						_dropByteDrawable.MarkForDrop = true;
						Redraw(_dropByteDrawable);
					}
				}
			}
		}

		/// <summary>
		/// The currently selected drawable.
		/// </summary>
		[Description("The currently selected drawable.")]
		[Category("Appearance")]
		[DefaultValue(null)]
		public IDrawable SelectedDrawable
		{
			get { return _selectedDrawable; }
			set
			{
				// Old selection is cleared before the field changes, so at most one drawable
				// carries Selected; setting the same value again raises no event.
				if (_selectedDrawable != value)
				{
					SetSelected(_selectedDrawable, false);
					_selectedDrawable = value;
					SetSelected(_selectedDrawable, true);
					OnSelectedDrawableChanged(EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// The currently selected byte.
		/// </summary>
		private ByteDrawable SelectedByteDrawable
		{
			get { return SelectedDrawable as ByteDrawable; }
		}

		/// <summary>
		/// The settings of this control, most visuals of this container can be customized with this.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public ByteContainerUISettings Settings
		{
			get { return _settings; }
			set
			{
				// Every drawable already added gets the new instance, so all of them keep sharing
				// one settings object.
				if (value == null) throw new ArgumentNullException("value");

				_settings = value;

				foreach(var item in _byteDrawables)
				{
					item.Settings = _settings;
				}
				foreach (var item in _bitListDrawables)
				{
					item.Settings = _settings;
				}
				foreach (var item in _byteContainerDrawables)
				{
					item.Settings = _settings;
				}
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Adds a byte container to the list of item
		/// </summary>
		/// <param name="byteContainerDrawable">Byte container to add.</param>
		public virtual void AddByteContainer(ByteContainerDrawable byteContainerDrawable)
		{
			if (byteContainerDrawable == null) throw new ArgumentNullException("byteContainerDrawable");

			byteContainerDrawable.Settings = Settings;
			byteContainerDrawable.ZIndex = 0;
			_byteContainerDrawables.Add(byteContainerDrawable);
		}

		/// <summary>
		/// Adds a byte to the given container.
		/// </summary>
		/// <param name="byteContainerDrawable">Byte container that the new byte should be added to.</param>
		/// <param name="byteDrawable">New byte to add.</param>
		public virtual void AddByte(ByteContainerDrawable byteContainerDrawable, ByteDrawable byteDrawable)
		{
			if (byteContainerDrawable == null) throw new ArgumentNullException("byteContainerDrawable");
			if (byteDrawable == null) throw new ArgumentNullException("byteDrawable");

			byteDrawable.Settings = Settings;
			byteDrawable.TextColor = Settings.ByteTextColor;
			byteDrawable.BackgroundColor = Settings.ByteBackgroundColor;
			// Only the first byte added to a container is marked; this depends on calling AddByte
			// in display order.
			byteDrawable.IsFirstByte = (byteContainerDrawable.ByteDrawables.Count == 0);
			// Bytes and bit lists use z-index 10, above containers at 0, so they are drawn over
			// their container.
			byteDrawable.ZIndex = 10;
			// A byte goes both into the flat control list, which drives keyboard navigation and
			// hit testing, and into its container's list, which drives layout.
			_byteDrawables.Add(byteDrawable);
			byteContainerDrawable.ByteDrawables.Add(byteDrawable);
		}

		/// <summary>
		/// Adds a bit list to the given byte container.
		/// </summary>
		/// <param name="byteContainerDrawable">Byte container that the new bit list should be added.</param>
		/// <param name="bitListDrawable">New bit list to add.</param>
		public virtual void AddBitList(ByteContainerDrawable byteContainerDrawable, BitListDrawable bitListDrawable)
		{
			if (byteContainerDrawable == null) throw new ArgumentNullException("byteContainerDrawable");
			if (bitListDrawable == null) throw new ArgumentNullException("bitListDrawable");

			bitListDrawable.Settings = Settings;
			bitListDrawable.ZIndex = 10;
			_bitListDrawables.Add(bitListDrawable);
			byteContainerDrawable.BitListDrawables.Add(bitListDrawable);
		}

		/// <summary>
		/// overriden from <see cref="Control"/>
		/// </summary>
		protected override bool IsInputKey(Keys keyData)
		{
			switch (keyData)
			{
				// Up and Down are claimed as input keys so they reach OnKeyDown instead of moving
				// focus to another control.
				case Keys.Up:
				case Keys.Down:
					return true;
			}

			return base.IsInputKey(keyData);
		}

		/// <summary>
		/// Calculates the position and size of all the drawables. Needs to be called after
		/// items were added.
		/// </summary>
		public virtual void LayoutDrawables()
		{
			// All bytes share the widest offset width, so their offset columns line up across
			// containers.
			float offSetWidth = MeasureMaximumByteOffsetWidth();

			int nextTop = Settings.ByteContainerDistance;

			foreach (var byteContainerDrawable in _byteContainerDrawables)
			{
				var byteContainerRect = new Rectangle
				{
					X = Settings.ByteContainerLeft,
					Y = nextTop,
					Width = Settings.ByteAreaWidth + Settings.OnlineMonitorAreaWidth,
					Height = byteContainerDrawable.ByteDrawables.Count * Settings.ByteHeight + (int)(1.5 * Settings.ByteContainerTitleHeight) + Settings.ShadowWidth,
				};

				byteContainerDrawable.BoundingRectangle = byteContainerRect;

				var titleBounds = new Rectangle
				{
					X = Settings.ByteLeftMargin,
					Y = 3,
					Width = Settings.ByteAreaWidth - Settings.ByteLeftMargin - 3,
					Height = Settings.ByteContainerTitleHeight - 3,
				};

				byteContainerDrawable.TitleBounds = titleBounds;

				var tagNameBounds = new Rectangle
				{
					X = Settings.ByteAreaWidth + Settings.BitListLeftMargin,
					Y = 3,
					Width = Settings.OnlineMonitorAreaWidth - Settings.BitListLeftMargin - 8,
					Height = Settings.ByteContainerTitleHeight - 3,
				};

				byteContainerDrawable.TagNameBounds = tagNameBounds;

				int nextByteTop = nextTop + Settings.ByteContainerTitleHeight;
				foreach (var byteDrawable in byteContainerDrawable.ByteDrawables)
				{
					var byteRect = new Rectangle
					{
						X = byteContainerRect.X + Settings.ByteLeftMargin,
						Y = nextByteTop,
						Width = Settings.ByteAreaWidth - Settings.ByteLeftMargin +1,
						Height = Settings.ByteHeight,
					};

					byteDrawable.BoundingRectangle = byteRect;
					byteDrawable.OffsetWidth = offSetWidth;

					nextByteTop += byteRect.Height;
				}

				// Bit lists start at the same top as the bytes but in the right-hand area, so both
				// columns run side by side.
				int nextBitListTop = nextTop + Settings.ByteContainerTitleHeight;
				foreach (var bitListDrawable in byteContainerDrawable.BitListDrawables)
				{
					var bitListRect = new Rectangle
					{
						X = byteContainerRect.X + Settings.ByteAreaWidth + Settings.BitListLeftMargin,
						Y = nextBitListTop,
						Width = Settings.OnlineMonitorAreaWidth - Settings.BitListLeftMargin,
						Height = Settings.BitListHeight,
					};

					bitListDrawable.BoundingRectangle = bitListRect;

					nextBitListTop += bitListRect.Height;
				}

				nextTop += byteContainerRect.Height;
				nextTop += Settings.ByteContainerDistance;
			}

			// Width and height cover all containers and the gaps, so AutoScroll can reach the last
			// container.
			AutoScrollMinSize = new Size(Settings.ByteContainerLeft + Settings.ByteAreaWidth + Settings.OnlineMonitorAreaWidth, nextTop);
		}

		/// <summary>
		/// Uses all byte drawables to measure the 
		/// maximum offset width of all drawables.
		/// </summary>
		/// <returns>Calculated maximum width in pixels.</returns>
		private float MeasureMaximumByteOffsetWidth()
		{
			// A Graphics from the control is needed because text width depends on the device; it
			// is released when measuring ends.
			using (var graphics = CreateGraphics())
			{
				float maxWidth = 0;

				foreach(var item in _byteDrawables)
				{
					var width = item.MeasureOffsetWidth(graphics);

					maxWidth = Math.Max(maxWidth, width);
				}

				return maxWidth;
			}
		}

		/// <summary>
		/// Removes all previously added byte containers.
		/// </summary>
		public virtual void RemoveAllByteContainers()
		{
			_byteContainerDrawables.Clear();
			_byteDrawables.Clear();
			_bitListDrawables.Clear();
		}

		/// <summary>
		/// Scrolls the given <see cref="ByteDrawable"/> into view.
		/// </summary>
		/// <param name="byteDrawable">Drawable to scroll into view.</param>
		public void ScrollIntoView(ByteDrawable byteDrawable)
		{
			if (byteDrawable != null)
			{
				// Layout coordinates are turned into client coordinates; scrolling happens only
				// when the byte top lies above or below the visible area.
				var scrollPosition = CalculateClientCoordinate(byteDrawable.BoundingRectangle.Location);

				if (scrollPosition.Y < 0 || scrollPosition.Y > ClientSize.Height)
					AutoScrollPosition = new Point(-AutoScrollPosition.X, byteDrawable.BoundingRectangle.Y);
			}
		}

		/// <summary>
		/// Selects the previous <see cref="ByteDrawable"/>, which can be 
		/// the last byte if no previous drawable was selected.
		/// </summary>
		public void SelectPreviousByte()
		{
			// IndexOf returns -1 when nothing or a container is selected, so the search then
			// starts from the last byte; from the first byte it wraps to the last.
			int index = _byteDrawables.IndexOf(SelectedByteDrawable);
			if (index == -1)
			{
				if (_byteDrawables.Count > 0)
					SelectedDrawable = _byteDrawables[_byteDrawables.Count - 1];
			}
			else
			{
				if (index - 1 >= 0)
					SelectedDrawable = _byteDrawables[index - 1];
				else if (_byteDrawables.Count > 0)
					SelectedDrawable = _byteDrawables[_byteDrawables.Count - 1];
			}

			ScrollIntoView(SelectedByteDrawable);
		}

		/// <summary>
		/// Selects the next <see cref="ByteDrawable"/>, which can be 
		/// the first byte if no previous drawable was selected.
		/// </summary>
		public void SelectNextByte()
		{
			// With no byte selected the first byte is chosen; from the last byte it wraps to the
			// first. With no bytes nothing changes.
			int index = _byteDrawables.IndexOf(SelectedByteDrawable);
			if (index == -1)
			{
				if (_byteDrawables.Count > 0)
					SelectedDrawable = _byteDrawables[0];
			}
			else
			{
				if (index + 1 < _byteDrawables.Count)
					SelectedDrawable = _byteDrawables[index + 1];
				else if (_byteDrawables.Count > 0)
					SelectedDrawable = _byteDrawables[0];
			}

			ScrollIntoView(SelectedByteDrawable);
		}

		private void SetSelected(IDrawable drawable, bool selected)
		{
			// Only bytes and containers carry a selection mark; other drawables and null are
			// ignored.
			var singleByte = drawable as ByteDrawable;
			if (singleByte != null)
			{
				singleByte.Selected = selected;
				Redraw(singleByte);
			}
			else
			{
				var byteContainer = drawable as ByteContainerDrawable;
				if (byteContainer != null)
				{
					byteContainer.Selected = selected;
					Redraw(byteContainer);
				}
			}
		}

		#region Drag support

		/// <summary>
		/// overriden from Control
		/// </summary>
		protected override void OnDragDrop(DragEventArgs drgevent)
		{
			base.OnDragDrop(drgevent);
			var dropData = drgevent.Data.GetData(typeof(IByteContainerDropData)) as IByteContainerDropData;
			// A drop is accepted only over a byte that the last DragOver marked as a valid target;
			// the mark is always cleared afterwards.
			if (dropData != null && DropByteDrawable != null)
			{
				dropData.SetDropTarget(DropByteDrawable);
				drgevent.Effect = drgevent.AllowedEffect;
			}
			else
			{
				drgevent.Effect = DragDropEffects.None;
			}

			DropByteDrawable = null;
		}

		/// <summary>
		/// overriden from Control
		/// </summary>
		protected override void OnDragEnter(DragEventArgs drgevent)
		{
			base.OnDragEnter(drgevent);

			// A new drag starts with no marked target, so a mark left from an earlier drag cannot
			// be used.
			DropByteDrawable = null;
		}

		/// <summary>
		/// overriden from Control
		/// </summary>
		protected override void OnDragLeave(EventArgs e)
		{
			base.OnDragLeave(e);

			DropByteDrawable = null;
		}

		/// <summary>
		/// overriden from Control
		/// </summary>
		protected override void OnDragOver(DragEventArgs drgevent)
		{
			base.OnDragOver(drgevent);

			// Data of other types is left alone here, so its effect stays as the base handler set
			// it.
			var dropData = drgevent.Data.GetData(typeof(IByteContainerDropData)) as IByteContainerDropData;
			if (dropData != null)
			{
				// Drag event coordinates are in screen space and must be converted before hit
				// testing.
				var clientPoint = PointToClient(new Point(drgevent.X, drgevent.Y));
				var byteDrawable = HitTest<ByteDrawable>(clientPoint);
				if (byteDrawable != null && dropData.CanDropAt(byteDrawable))
				{
					DropByteDrawable = byteDrawable;
					drgevent.Effect = drgevent.AllowedEffect;
				}
				else
				{
					DropByteDrawable = null;
					drgevent.Effect = DragDropEffects.None;
				}
			}
		}

		#endregion

		/// <summary>
		/// overriden from Control
		/// </summary>
		protected override void OnDrag(ExtendedItemDragEventArgs e)
		{
			base.OnDrag(e);
			var dragDrawable = HitTest<ByteDrawable>(e.DragPoint);
			if (dragDrawable != null)
			{
				var args = new DragByteEventArgs(dragDrawable);
				OnDragByte(args);
			}
		}

		/// <summary>
		/// overriden from Control
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			switch (e.KeyCode)
			{
				case Keys.Down:
					SelectNextByte();
					break;
				case Keys.Up:
					SelectPreviousByte();
					break;
			}
		}

		/// <summary>
		/// overriden from Control
		/// </summary>
		protected override void OnMouseClick(MouseEventArgs e)
		{
			// Focus is taken first so the arrow keys work right after a click.
			Focus();

			base.OnMouseClick(e);

			var byteDrawable = HitTest<ByteDrawable>(e.Location);
			// A byte hit wins over its container, since the byte lies inside it; a click on empty
			// space sets the selection to null.
			if (byteDrawable != null)
				SelectedDrawable = byteDrawable;
			else
				SelectedDrawable = HitTest<ByteContainerDrawable>(e.Location);

			// The context menu event follows the selection update, so handlers see the clicked
			// item as selected.
			if ((e.Button & MouseButtons.Right) == MouseButtons.Right)
			{
				OnShowByteContextMenu(e);
			}
		}

		#endregion

		#region Event handling

		/// <summary>
		/// Raised when the user drags a routed CPU byte.
		/// </summary>
		[Description("Raised when the user drags a routed CPU byte.")]
		[Category("Action")]
		public event EventHandler<DragByteEventArgs> DragByte;

		/// <summary>
		/// Raises the <see cref="DragByte"/> event.
		/// </summary>
		protected virtual void OnDragByte(DragByteEventArgs e)
		{
			EventHelper.Fire(DragByte, this, e);
		}

		/// <summary>
		/// Raised when SelectedDrawable has changed.
		/// </summary>
		[Description("Raised when SelectedDrawable has changed.")]
		[Category("Action")]
		public event EventHandler SelectedDrawableChanged;

		/// <summary>
		/// Raises the <see cref="SelectedDrawableChanged"/> event.
		/// </summary>
		protected virtual void OnSelectedDrawableChanged(EventArgs args)
		{
			EventHelper.Fire(SelectedDrawableChanged, this, args);
		}

		/// <summary>
		/// Raised when the user right clicks on a byte.
		/// </summary>
		[Description("Raised when the user right clicks on a byte.")]
		[Category("Action")]
		public event MouseEventHandler ShowByteContextMenu;

		/// <summary>
		/// Raises the <see cref="ShowByteContextMenu"/> event.
		/// </summary>
		protected virtual void OnShowByteContextMenu(MouseEventArgs args)
		{
			EventHelper.UnsafeFire(ShowByteContextMenu, this, args);
		}

		#endregion

		#region Components

		private void InitializeComponent()
		{
			SuspendLayout();
			// 
			// ByteContainerControl
			// 
			AllowDrop = true;
			AutoScroll = true;
			BackColor = Color.Ivory;
			Size = new Size(376, 393);
			ResumeLayout(false);
		}

		#endregion
	}
}
