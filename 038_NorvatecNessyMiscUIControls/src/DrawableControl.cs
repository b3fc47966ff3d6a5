// Missing from the first commit; written from its subclass ByteContainerControl: a scrollable control that paints
// IDrawables laid out in scroll (layout) coordinates, hit-tests them and reports drags.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FSInterfaces.V1.Misc;

namespace Norvatec.Nessy.Misc.UIControls
{
	/// <summary>
	/// Base of controls that show <see cref="IDrawable"/>s. The bounding rectangles of the drawables are layout
	/// coordinates; AutoScrollPosition maps them to client coordinates. Drawables are painted in ascending ZIndex
	/// order (equal ZIndex in the order of <see cref="DrawablesCore"/>); hit tests take the topmost one.
	/// </summary>
	public abstract class DrawableControl : ScrollableControl
	{
		private Rectangle? _dragBox;
		private bool _dragging;

		protected DrawableControl()
		{
			DoubleBuffered = true;
			SetStyle(ControlStyles.ResizeRedraw, true);
		}

		/// <summary>
		/// All drawables of the control.
		/// </summary>
		protected abstract IEnumerable<IDrawable> DrawablesCore { get; }

		private IEnumerable<IDrawable> DrawablesInPaintOrder
		{
			get { return DrawablesCore.OrderBy(drawable => drawable.ZIndex); }
		}

		/// <summary>
		/// Converts a layout point into client coordinates.
		/// </summary>
		protected Point CalculateClientCoordinate(Point layoutPoint)
		{
			return new Point(layoutPoint.X + AutoScrollPosition.X, layoutPoint.Y + AutoScrollPosition.Y);
		}

		/// <summary>
		/// Converts a client point into layout coordinates.
		/// </summary>
		private Point CalculateLayoutCoordinate(Point clientPoint)
		{
			return new Point(clientPoint.X - AutoScrollPosition.X, clientPoint.Y - AutoScrollPosition.Y);
		}

		/// <summary>
		/// The topmost drawable of type <typeparamref name="T"/> under the client point, or null.
		/// </summary>
		public T HitTest<T>(Point clientPoint) where T : class, IDrawable
		{
			var layoutPoint = CalculateLayoutCoordinate(clientPoint);
			return DrawablesInPaintOrder.OfType<T>().LastOrDefault(drawable => drawable.BoundingRectangle.Contains(layoutPoint));
		}

		/// <summary>
		/// Repaints the area of the drawable.
		/// </summary>
		protected void Redraw(IDrawable drawable)
		{
			if (drawable == null)
				return;
			var rect = drawable.BoundingRectangle;
			rect.Location = CalculateClientCoordinate(rect.Location);
			Invalidate(rect);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
			foreach (var drawable in DrawablesInPaintOrder)
			{
				drawable.Draw(e.Graphics);
			}
		}

		protected override void OnScroll(ScrollEventArgs se)
		{
			base.OnScroll(se);
			Invalidate();
		}

		/// <summary>
		/// Called when the mouse leaves the system drag rectangle around the mouse-down point with a button held.
		/// </summary>
		protected virtual void OnDrag(ExtendedItemDragEventArgs e)
		{
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			_dragBox = new Rectangle(
				new Point(e.X - SystemInformation.DragSize.Width / 2, e.Y - SystemInformation.DragSize.Height / 2),
				SystemInformation.DragSize);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (_dragging || _dragBox == null || e.Button == MouseButtons.None || _dragBox.Value.Contains(e.Location))
				return;

			var dragPoint = new Point(_dragBox.Value.X + SystemInformation.DragSize.Width / 2, _dragBox.Value.Y + SystemInformation.DragSize.Height / 2);
			try
			{
				_dragging = true;
				OnDrag(new ExtendedItemDragEventArgs(e.Button, HitTest<IDrawable>(dragPoint), dragPoint));
			}
			finally
			{
				_dragBox = null;
				_dragging = false;
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			_dragBox = null;
		}
	}
}
