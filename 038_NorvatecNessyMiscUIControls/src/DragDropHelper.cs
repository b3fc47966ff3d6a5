// Missing from the first commit; written from its callers (038 ElementSelector, 081, 092, 097, 109): the drag event
// arguments the views publish on drag start/end, and the drag cursors that show the dragged item's image.
using System.Drawing;
using System.Windows.Forms;

namespace Norvatec.Nessy.Misc.UIControls
{
	/// <summary>
	/// Helpers for drag and drop.
	/// </summary>
	public static class DragDropHelper
	{
		/// <summary>
		/// Drag event arguments for the data at the current mouse position.
		/// </summary>
		public static DragEventArgs CreateDragEventArgs(object data, DragDropEffects allowedEffect, DragDropEffects effect)
		{
			var dataObject = data as IDataObject ?? new DataObject(data);
			var mousePosition = Control.MousePosition;
			return new DragEventArgs(dataObject, (int)Control.ModifierKeys, mousePosition.X, mousePosition.Y, allowedEffect, effect);
		}

		/// <summary>
		/// A cursor showing the arrow, a copy mark and the image beside it.
		/// </summary>
		public static CustomCursor CreateDragCopyCursor(Image image)
		{
			return CreateDragCursor(image, true);
		}

		/// <summary>
		/// A cursor showing the arrow and the image beside it.
		/// </summary>
		public static CustomCursor CreateDragMoveCursor(Image image)
		{
			return CreateDragCursor(image, false);
		}

		private static CustomCursor CreateDragCursor(Image image, bool copy)
		{
			var arrow = Cursors.Arrow;
			var arrowSize = arrow.Size;
			var imageSize = image == null ? Size.Empty : image.Size;
			// The hot spot of the cursor is the centre of the bitmap, so the arrow's hot spot is put there and the
			// picture extends to the lower right of it.
			int halfWidth = arrowSize.Width + imageSize.Width;
			int halfHeight = arrowSize.Height + imageSize.Height;
			var centre = new Point(halfWidth, halfHeight);

			using (var bitmap = new Bitmap(2 * halfWidth, 2 * halfHeight))
			{
				using (var graphics = Graphics.FromImage(bitmap))
				{
					graphics.Clear(Color.Transparent);
					if (image != null)
						graphics.DrawImage(image, new Rectangle(centre.X + arrowSize.Width / 2, centre.Y + arrowSize.Height / 2, imageSize.Width, imageSize.Height));
					arrow.Draw(graphics, new Rectangle(new Point(centre.X - arrow.HotSpot.X, centre.Y - arrow.HotSpot.Y), arrowSize));
					if (copy)
						DrawCopyMark(graphics, new Point(centre.X + arrowSize.Width / 2, centre.Y + arrowSize.Height / 2));
				}
				return new CustomCursor(bitmap);
			}
		}

		/// <summary>
		/// A small box with a plus sign, as the system's copy cursor shows it.
		/// </summary>
		private static void DrawCopyMark(Graphics graphics, Point location)
		{
			const int size = 10;
			var box = new Rectangle(location, new Size(size, size));
			graphics.FillRectangle(Brushes.White, box);
			graphics.DrawRectangle(Pens.Black, box);
			graphics.DrawLine(Pens.Black, box.Left + 2, box.Top + size / 2, box.Right - 2, box.Top + size / 2);
			graphics.DrawLine(Pens.Black, box.Left + size / 2, box.Top + 2, box.Left + size / 2, box.Bottom - 2);
		}
	}
}
