/*
 * Adapts the UIContext helper to IUiSyncronizer: Post and Send pass the delegate unchanged to
 * UIContext's methods of the same name.
 */
using Dorreren.AppEditor.LogicEditor.Common;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Norvatec.Nessy.Misc.UIControls;
using System.Windows.Forms;

namespace Dorreren.AppEditor.LogicEditorHost
{
  internal sealed class UiSyncronizer : IUiSyncronizer
  {
    #region IUiSyncronizer Members

    public void Post(MethodInvoker method)
    {
      UIContext.Post(method);
    }

    public void Send(MethodInvoker method)
    {
      UIContext.Send(method);
    }

    #endregion
  }
}
