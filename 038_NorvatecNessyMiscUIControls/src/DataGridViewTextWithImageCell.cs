/*
 * Draws a grid text cell with an image at the left of its content area and the formatted text to
 * its right. The image is the cell's own or, when the cell has none, its
 * DataGridViewTextWithImageColumn's default. Both size measurement and painting read it through
 * the Image property. The preferred width adds the image and text widths, the height takes the
 * taller of the two, and padding and borders are added to both.
 */
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Norvatec.Nessy.Misc.UIControls
{
  /// <summary>
  /// <see cref="DataGridViewTextBoxCell"/> extension to enable image drawing next to the text.
  /// </summary>
  public sealed class DataGridViewTextWithImageCell : DataGridViewTextBoxCell
  {
    /// <summary>
    /// Holds only the cell's own image; the column fallback is applied in the getter and not
    /// stored.
    /// </summary>
    private Image _image;

    #region Properties

    /// <summary>
    /// Gets or sets the image displayed next to the formatted value.
    /// </summary>
    [DefaultValue(null)]
    [Category("Appearance")]
    [Description("The image displayed next to the formatted value. If no image is specified, the default image of the DataGridViewTextWithImageColumn is used.")]
    public Image Image
    {
      get
      {
        if (_image == null)
        {
          var dataGridViewColumn = OwningColumn as DataGridViewTextWithImageColumn;
          if (dataGridViewColumn != null)
            return dataGridViewColumn.DefaultImage;
        }
        return _image;
      }
      set
      {
        _image = value;
      }
    }
    
    #endregion
    
    /// <inheritdoc />
    public override object Clone()
    {
      var dataGridViewCell = (DataGridViewTextWithImageCell)base.Clone();
      // Copies the cell's own image reference and not the fallback, so a clone still follows its
      // column's default.
      dataGridViewCell._image = _image;
      return dataGridViewCell;
    }
    
    /// <inheritdoc />
    protected override Size GetPreferredSize(Graphics graphics, DataGridViewCellStyle cellStyle, int rowIndex, Size constraintSize)
    {
      // Without a grid there is no border style to measure against, so -1 by -1 is returned.
      if (DataGridView == null)
        return new Size(-1, -1);
      var stringObject = GetFormattedValue(GetValue(rowIndex), rowIndex, ref cellStyle, null, null, DataGridViewDataErrorContexts.Formatting | DataGridViewDataErrorContexts.PreferredSize) as string;
      // A formatted value that is not a string is measured as empty text.
      if (stringObject == null)
        stringObject = string.Empty;
      var size = new Size();
      if (Image != null)
        size = Image.Size;
      Debug.Assert(cellStyle.Font != null);
      var sizeFmtStr = Size.Ceiling(graphics.MeasureString(stringObject, cellStyle.Font));
      // Example: a 16x16 image and text measuring 40x13, with 4 of horizontal and vertical padding
      // and border widths of 2, gives 16+40+4+2 = 62 by max(16,13)+4+2 = 22.
      size.Width += sizeFmtStr.Width;
      size.Height = System.Math.Max(size.Height, sizeFmtStr.Height);
      var borderAndPaddingWidths = BorderWidths(DataGridView.AdvancedCellBorderStyle);
      size.Width = size.Width + (cellStyle.Padding.Horizontal + borderAndPaddingWidths.Width);
      size.Height = size.Height + (cellStyle.Padding.Vertical + borderAndPaddingWidths.Height);
      return size;
    }

    /// <inheritdoc />
    protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
    {
      // Background, border, image and text are all drawn here; the base Paint is never called.
      if ((paintParts & DataGridViewPaintParts.Background) == DataGridViewPaintParts.Background)
      {
        Color backgroundBrushColor = (cellState & DataGridViewElementStates.Selected) != 0 ? cellStyle.SelectionBackColor : cellStyle.BackColor;
        using (SolidBrush cellBackground = new SolidBrush(backgroundBrushColor))
        {
          graphics.FillRectangle(cellBackground, cellBounds);
        }
      }
      if ((paintParts & DataGridViewPaintParts.Border) == DataGridViewPaintParts.Border)
      {
        PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
      }
      // The content area is the cell inset by the padding and border widths.
      var valBounds = cellBounds;
      var borderWidthsRect = BorderWidths(advancedBorderStyle);
      valBounds.X = valBounds.X + (cellStyle.Padding.Left + borderWidthsRect.X);
      valBounds.Y = valBounds.Y + (cellStyle.Padding.Top + borderWidthsRect.Y);
      valBounds.Width = valBounds.Width - (cellStyle.Padding.Horizontal + borderWidthsRect.Width);
      valBounds.Height = valBounds.Height - (cellStyle.Padding.Vertical + borderWidthsRect.Height);
      if (Image != null)
      {
        // The image is drawn unscaled at the top left of the content area and clipped to it; the
        // text area starts right after the drawn width.
        var imageRect = new Rectangle(valBounds.X, valBounds.Y, System.Math.Min(valBounds.Width, Image.Width), System.Math.Min(valBounds.Height, Image.Height));
        graphics.DrawImageUnscaledAndClipped(Image, imageRect);
        valBounds.X += imageRect.Width;
        valBounds.Width -= imageRect.Width;
      }
      // A null formatted value paints no text, but the background, border and image are still
      // drawn.
      if (formattedValue != null)
      {
        Color foreBrushColor = (cellState & DataGridViewElementStates.Selected) != 0 ? cellStyle.SelectionForeColor : cellStyle.ForeColor;
        using (SolidBrush valBrush = new SolidBrush(foreBrushColor))
        {
          // Text stays on one line, is centred vertically and is cut with an ellipsis when too
          // wide.
          StringFormat format = new StringFormat(StringFormat.GenericDefault);
          format.FormatFlags |= StringFormatFlags.NoWrap;
          format.LineAlignment = StringAlignment.Center;
          format.Trimming = StringTrimming.EllipsisCharacter;
          Debug.Assert(cellStyle.Font != null);
          graphics.DrawString(formattedValue.ToString(), cellStyle.Font, valBrush, valBounds, format);
        }
      }
    }
  }
}
