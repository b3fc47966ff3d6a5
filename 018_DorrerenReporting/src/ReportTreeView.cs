/*
 * A tree view that swallows left-button double-clicks before TreeView handles them.
 */
using System.Windows.Forms;

namespace Dorreren.Reporting {
  internal sealed class ReportTreeView : TreeView {
    #region Fields
    private const int WM_LBUTTONDBLCLK = 0x0203;
    #endregion
    #region Protected Methods
    protected override void WndProc(ref Message m) {
      // Returning early keeps base WndProc from seeing the message.
      if(m.Msg == WM_LBUTTONDBLCLK) {
        return;
      }

      base.WndProc(ref m);
    }
    #endregion
  }
} // namespace Dorreren.Reporting
