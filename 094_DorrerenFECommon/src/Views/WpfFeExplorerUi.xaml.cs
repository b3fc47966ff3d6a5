/*
 * Hosts a Windows Forms FE explorer control inside WPF, filling the host area and passing the
 * selected FE straight through to it.
 */
using System;
using System.Windows.Forms;
using Dorreren.FE.FEExplorer;

namespace Dorreren.FE.Common.Views
{
  public partial class WpfFeExplorerUi : IDisposable
  {
    private readonly FEExplorerUI _feControl = new FEExplorerUI();

    public WpfFeExplorerUi()
    {
      InitializeComponent();

      _feControl.Dock = DockStyle.Fill;
      // The host takes the control's minimum size, so WPF layout does not size it smaller.
      _ctrlHost.MinHeight = _feControl.MinimumSize.Height;
      _ctrlHost.MinWidth = _feControl.MinimumSize.Width;
      _ctrlHost.Child = _feControl;
    }

    public object SelectedFE {
      get { return _feControl.SelectedFE; }
      set { _feControl.SelectedFE = value;  }
    }

    /// <summary>
    /// Disposes the hosted Forms control first and then the host.
    /// </summary>
    public void Dispose()
    {
      _feControl.Dispose();
      _ctrlHost.Dispose();
    }
  }
}
