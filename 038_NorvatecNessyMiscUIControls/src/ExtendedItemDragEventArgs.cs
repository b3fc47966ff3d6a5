// Missing from the first commit; written from its caller ByteContainerControl.OnDrag (the drag item and the point
// where the drag started).
using System.Drawing;
using System.Windows.Forms;

namespace Norvatec.Nessy.Misc.UIControls
{
	/// <summary>
	/// <see cref="ItemDragEventArgs"/> with the client point where the drag started.
	/// </summary>
	public class ExtendedItemDragEventArgs : ItemDragEventArgs
	{
		private readonly Point _dragPoint;

		public ExtendedItemDragEventArgs(MouseButtons button, object item, Point dragPoint)
			: base(button, item)
		{
			_dragPoint = dragPoint;
		}

		/// <summary>
		/// The mouse-down point of the drag, in client coordinates.
		/// </summary>
		public Point DragPoint
		{
			get { return _dragPoint; }
		}
	}
}
