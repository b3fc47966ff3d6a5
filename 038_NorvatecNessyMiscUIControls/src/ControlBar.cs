using System;
using System.Drawing;
using System.Windows.Forms;
using Norvatec.Nessy.Misc.Utils;

namespace Norvatec.Nessy.Misc.UIControls
{
  /// <summary>
  /// This control is intended to hold <see cref="SideBar"/>s with <see cref="ToolStripButton"/>s.
  /// It has a defined layout in the hich the toolstrips are placed into the control in the order of their registration.
  /// </summary>
  public class ControlBar : UserControl
  {
    #region Fields

    private ToolTip _toolTip;

    #endregion

    #region Constructors

    /// <summary>Initializes a new instance of the <see cref="ControlBar"/> class.</summary>
    public ControlBar()
    {
      InitializeComponent();
    }

    #endregion

    #region Dispose

    protected override void Dispose(bool disposing)
    {
      try
      {
        if (disposing)
        {
          // Dispose MANAGED ressources here ...

          _toolTip.Popup -= ToolTip_Popup;
          MemberDisposer.Dispose(ref _toolTip);
        }
      }
      finally
      {
        base.Dispose(disposing);
      }
    }

    #endregion

    /// <summary>
    /// Gives every child a placeholder tooltip so the popup handler fires and swaps in the
    /// control's Text.
    /// </summary>
    protected override void OnControlAdded(ControlEventArgs e)
    {
      base.OnControlAdded(e);

      _toolTip.SetToolTip(e.Control, "dummy-tooltip");
    }

    /// <summary>
    /// Custom layout: centers each visible child horizontally, stacks Dock.Bottom children upward
    /// from the bottom padding and all others downward from the top.
    /// </summary>
    protected override void OnLayout(LayoutEventArgs e)
    {
      this.SuspendLayout();

      int topY = this.Padding.Top;
      int bottomY = this.Height - this.Padding.Bottom;
      foreach (Control child in this.Controls)
      {
        if (!child.Visible)
          continue;

        // Example: width 52 with a 24 wide child gives left 14.
        int left = (int) ((this.Width - child.Width)/2.0);
        // Bottom children are placed in Controls order, so the first one registered sits lowest.
        if (child.Dock == DockStyle.Bottom)
        {
          bottomY -= child.Margin.Bottom;
          bottomY -= child.Height;
          child.Bounds = new Rectangle(left, bottomY, child.Width, child.Height);
          bottomY -= child.Margin.Top;
        }
        else
        {
          topY += child.Margin.Top;
          child.Bounds = new Rectangle(left, topY, child.Width, child.Height);
          topY += child.Height;
          topY += child.Margin.Bottom;
        }
      }

      this.ResumeLayout(false);
    }

    /// <summary>
    /// Replaces the text only when it differs, so repeated popups do not reset the tooltip.
    /// </summary>
    private void ToolTip_Popup(object sender, PopupEventArgs e)
    {
      // hack: avoid flickering on mouse move over active tooltip control
      if (_toolTip.GetToolTip(e.AssociatedControl) != e.AssociatedControl.Text)
        _toolTip.SetToolTip(e.AssociatedControl, e.AssociatedControl.Text);
    }

    public override string ToString()
    {
      return StringHelper.Format("{0} controls", this.Controls.Count);
    }

    private void InitializeComponent()
    {
      this._toolTip = new ToolTip();
      this.SuspendLayout();
      // 
      // _toolTip
      // 
      this._toolTip.Popup += new PopupEventHandler(this.ToolTip_Popup);
      // 
      // ControlBar
      // 
      this.AllowDrop = true;
      this.AutoScroll = true;
      this.Name = "ConfigurationAreaToolStrip2";
      this.Size = new Size(52, 211);
      this.ResumeLayout(false);
    }
  }
}
