using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Norvatec.Nessy.Misc.UIControls
{
  /// <summary>
  /// <see cref="DataGridViewTextBoxColumn"/> extension to enable image drawing next to the text.
  /// </summary>
  public sealed class DataGridViewTextWithImageColumn : DataGridViewTextBoxColumn
  {
    private Image _defaultImage;

    #region Properties

    /// <summary>
    /// Gets or sets the default image displayed next to the formatted value.
    /// If no default image is specified the cell image property is used.
    /// </summary>
    /// <value>
    /// The default image.
    /// </value>
    [DefaultValue(null)]
    [Category("Appearance")]
    [Description("The default image displayed next to the formatted value of the cells.")]
    public Image DefaultImage
    {
      // The default image is read through cells whose own image is null.
      get { return _defaultImage; }
      set { _defaultImage = value; }
    }

    /// <inheritdoc />
    public override DataGridViewCell CellTemplate
    {
      // Every call returns a new cell and assignments are ignored, so cells are always
      // DataGridViewTextWithImageCell.
      get
      {
        return new DataGridViewTextWithImageCell();
      }
      set
      {
        // nothing to do
      }
    }

    #endregion

    /// <inheritdoc />
    public override object Clone()
    {
      // Copies the default image reference to the clone.
      var dataGridViewColumn = (DataGridViewTextWithImageColumn)base.Clone();
      dataGridViewColumn._defaultImage = _defaultImage;
      return dataGridViewColumn;
    }
  }
}
