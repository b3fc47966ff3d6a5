/*
 * Draws a TagNameData value as an optional image followed by a bold title with a regular subtitle
 * beneath it, indented by the item's level. The indent width and text offset come from the owning
 * DataGridViewTagNameDataColumn. GetPreferredSize measures the image, the indent and both text
 * lines so auto-sizing can fit the content. Values of any other type fall back to normal text box
 * painting. Each cell creates its two fonts on first use and keeps them until it is disposed.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Norvatec.Nessy.Misc.UIControls
{
	public sealed class DataGridViewTagNameDataCell : DataGridViewTextBoxCell
	{
		#region Private Fields

		private const string FontFamilyName = "Arial";

		private Font _subTitleFont;
		private Font _titleFont;

		#endregion Private Fields

		#region Private Properties

		/// <summary>
		/// Extra horizontal shift applied only to the text, not to the image; it is 0 when the cell
		/// is not in a DataGridViewTagNameDataColumn.
		/// </summary>
		private int TextOffset
		{
			get
			{
				var col = OwningColumn as DataGridViewTagNameDataColumn;

				return col != null ? col.TextOffset : 0;
			}
		}

		/// <summary>
		/// Created lazily on the first measure or paint and released in Dispose; every cell
		/// instance holds its own font.
		/// </summary>
		private Font SubTitleFont
		{
			get
			{
				if (_subTitleFont == null)
					_subTitleFont = new Font(FontFamilyName, 8.25f, FontStyle.Regular);

				return _subTitleFont;
			}
		}

		private Font TitleFont
		{
			get
			{
				if (_titleFont == null)
					_titleFont = new Font(FontFamilyName, 8.25f, FontStyle.Bold, GraphicsUnit.Point);

				return _titleFont;
			}
		}

		#endregion Private Properties

		#region Private Methods

		/// <summary>
		/// The indent is the column's IndentWidth times the item's Level, e.g. 24 * 3 = 72 pixels;
		/// it is 0 when the column is of another type or the value is not a TagNameData.
		/// </summary>
		private int CalculateIndent()
		{
			var indent = 0;
			var col = OwningColumn as DataGridViewTagNameDataColumn;
			var data = Value as TagNameData;

			if (col != null &&
				data != null)
			{
				indent = col.IndentWidth*data.Level;
			}

			return indent;
		}

		#endregion Private Methods

		#region Protected Methods

		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing)
				{
					if (_titleFont != null)
					{
						_titleFont.Dispose();
						_titleFont = null;
					}

					if (_subTitleFont != null)
					{
						_subTitleFont.Dispose();
						_subTitleFont = null;
					}
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Width is image width plus indent plus the wider of title and subtitle. Height is the
		/// larger of the image height and the title plus subtitle height. Padding is added to both.
		/// Example: a 16x16 image, level 2 with indent 24, a title of 80x14, a subtitle of 100x13
		/// and padding 2 give a width of 16+48+100+4 = 168 and a height of max(16, 27)+4 = 31. The
		/// result is -1,-1 for a cell outside a grid or in a shared row, and an empty size when the
		/// value is not a TagNameData.
		/// </summary>
		protected override Size GetPreferredSize(Graphics graphics,
												 DataGridViewCellStyle cellStyle,
												 int rowIndex,
												 Size constraintSize)
		{
			if (DataGridView == null ||
				RowIndex == -1)
			{
				return new Size(-1, -1);
			}

			var preferredSize = new Size();
			var data = Value as TagNameData;

			if (data != null)
			{
				if (data.Image != null)
					preferredSize = data.Image.Size;

				preferredSize.Width += CalculateIndent();

				var titleSize = Size.Ceiling(graphics.MeasureString(data.Title, TitleFont));
				var subTitleSize = Size.Ceiling(graphics.MeasureString(data.SubTitle, SubTitleFont));

				preferredSize.Width += Math.Max(titleSize.Width, subTitleSize.Width);
				preferredSize.Height = Math.Max(preferredSize.Height, titleSize.Height + subTitleSize.Height);

				preferredSize.Width = preferredSize.Width + cellStyle.Padding.Horizontal;
				preferredSize.Height = preferredSize.Height + cellStyle.Padding.Vertical;
			}

			return preferredSize;
		}

		protected override void Paint(Graphics graphics,
									  Rectangle clipBounds,
									  Rectangle cellBounds,
									  int rowIndex,
									  DataGridViewElementStates cellState,
									  object value,
									  object formattedValue,
									  string errorText,
									  DataGridViewCellStyle cellStyle,
									  DataGridViewAdvancedBorderStyle advancedBorderStyle,
									  DataGridViewPaintParts paintParts)
		{
			var data = value as TagNameData;

			if (data == null)
			{
				base.Paint(graphics,
						   clipBounds,
						   cellBounds,
						   rowIndex,
						   cellState,
						   value,
						   formattedValue,
						   errorText,
						   cellStyle,
						   advancedBorderStyle,
						   paintParts);
			}
			else
			{
				// The background is filled by hand, in the selection color when the cell is
				// selected, because base painting is skipped for TagNameData values.
				if ((paintParts & DataGridViewPaintParts.Background) == DataGridViewPaintParts.Background)
				{
					var cellBackColor = (cellState & DataGridViewElementStates.Selected) != 0 ? cellStyle.SelectionBackColor : cellStyle.BackColor;
					using (var brush = new SolidBrush(cellBackColor))
					{
						graphics.FillRectangle(brush, cellBounds);
					}
				}

				if ((paintParts & DataGridViewPaintParts.Border) == DataGridViewPaintParts.Border)
				{
					PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
				}

				// The content area is the cell minus padding and border widths, then moved right
				// by the level indent.
				var externalBounds = cellBounds;
				var borderWidths = BorderWidths(advancedBorderStyle);

				externalBounds.X += cellStyle.Padding.Left + borderWidths.X;
				externalBounds.X += CalculateIndent();
				externalBounds.Y += cellStyle.Padding.Top + borderWidths.Y;

				externalBounds.Width -= cellStyle.Padding.Horizontal + borderWidths.Width;
				externalBounds.Height -= cellStyle.Padding.Vertical + borderWidths.Height;

				if (data.Image != null)
				{
					// Draw the image clipped to the Bounds.
					var dbounds = new Rectangle(externalBounds.X,
												externalBounds.Y,
												Math.Min(externalBounds.Width, data.Image.Width),
												Math.Min(externalBounds.Height, data.Image.Height));

					graphics.DrawImageUnscaledAndClipped(data.Image, dbounds);
				}

				// The text starts TextOffset pixels past the image position, so titles line up
				// across rows with and without an image.
				externalBounds.X += TextOffset;
				externalBounds.Width -= TextOffset;

				var textColor = (cellState & DataGridViewElementStates.Selected) != 0 ? cellStyle.SelectionForeColor : cellStyle.ForeColor;

				using (var brush = new SolidBrush(textColor))
				{
					// Measuring against the available width gives the wrapped title height, which
					// is where the subtitle line begins.
					var titleSize = Size.Ceiling(graphics.MeasureString(data.Title, TitleFont, externalBounds.Width));

					graphics.DrawString(data.Title, TitleFont, brush, externalBounds);

					externalBounds.Y += titleSize.Height;
					externalBounds.Height -= titleSize.Height;

					graphics.DrawString(data.SubTitle, SubTitleFont, brush, externalBounds);
				}
			}
		}

		#endregion Protected Methods
	}
}
