/*
 * Forwards view rebuild and update requests to an attached control, handing each of the control's
 * methods to the UI synchronizer instead of calling it directly. Until Control is set, both
 * requests do nothing.
 */
using System.Windows.Forms;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.OnlineDataView;

namespace Dorreren.AppEditor.LogicEditor.OnlineDataView.PO
{
  class OnlineDataViewPresenter : IOnlineDataViewProvider
  {
    private readonly IUiSyncronizer _uiSyncronizer;

    /// <summary>
    /// Control to be called by Presenter to render new data.
    /// </summary>
    private OnlineDataViewPO _control;

    public OnlineDataViewPresenter(IUiSyncronizer uiSyncronizer)
    {
      _uiSyncronizer = uiSyncronizer;
    }

    /// <summary>
    /// Write-only; assigning null detaches the control, and later requests are then dropped.
    /// </summary>
    public OnlineDataViewPO Control
    {
      set { _control = value; }
    }

    public void BuildUpOnlineView()
    {
      if (_control != null)
      {
        _uiSyncronizer.Send(new MethodInvoker(_control.BuildUpOnlineView));
      }
    }

    public void UpdateOnlineView()
    {
      if (_control != null)
      {
        _uiSyncronizer.Send(new MethodInvoker(_control.UpdateOnlineView));
      }
    }

  }
}
