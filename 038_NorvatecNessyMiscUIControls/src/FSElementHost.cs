/*
 * Extends ElementHost so that a change to Enabled is also applied, through user32 EnableWindow, to
 * the first child window returned by GetWindow.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using FSInterfaces.V1.Element;

namespace Norvatec.Nessy.Misc.UIControls
{
  public class FSElementHost : ElementHost
  {

    // Keeps the enabled state of the hosted child window in sync with the ElementHost.

    [DllImport("user32.dll")]
    private static extern IntPtr GetWindow(IntPtr hWnd, uint uCmd);

    [DllImport("user32.dll")]
    private static extern bool EnableWindow(IntPtr hWnd, bool bEnable);

    protected override void OnEnabledChanged(EventArgs e)
    {
      // The child is updated before base.OnEnabledChanged raises EnabledChanged, so handlers
      // already see the child in its new state.
      SynchChildEnableState();
      base.OnEnabledChanged(e);
    }

    private void SynchChildEnableState()
    {
      IntPtr hWndChild = GetWindow(this.Handle, GW_CHILD);
      if (hWndChild != IntPtr.Zero)
      {
        EnableWindow(hWndChild, this.Enabled);
      }
    }

    const uint GW_CHILD = 5;
  }
}
