using System.Windows.Forms;

namespace Norvatec.Nessy.Misc.UIControls
{
  /// <summary>
  /// <see cref="DataGridView"/> extension that enables double buffering.
  /// Use this dataGridView to prevent flickering in user interface when the list with all items is changed.
  /// </summary>
  public class DoubleBufferedDataGridView : DataGridView
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="DoubleBufferedDataGridView"/> class.
    /// Performance can be improved by double buffering which uses an offscreen bufer / image for painting.
    /// When DoubleBuffering is disabled the painting calls are performed directly on the visible area.
    /// </summary>
    public DoubleBufferedDataGridView()
    {
      // Paints into an offscreen buffer to avoid flicker when rows change.
      DoubleBuffered = true;
    }
  }
}
