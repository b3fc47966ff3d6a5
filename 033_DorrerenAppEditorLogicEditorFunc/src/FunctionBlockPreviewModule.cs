namespace Dorreren.AppEditor.LogicEditor.FunctionBlockPreview {
  using System;
  using System.Windows.Forms;
  using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
  using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
  using Dorreren.AppEditor.LogicEditor.FunctionBlockPreview.PO;
  using Microsoft.Practices.CompositeUI;
  using Microsoft.Practices.CompositeUI.EventBroker;
  using Microsoft.Practices.CompositeUI.Utility;
  using Microsoft.Practices.ObjectBuilder;

  /// <summary>
  /// Module for the function block preview
  /// </summary>
  public class FunctionBlockPreviewModule {
    #region members

    private LogicEditorWorkItem _parentWorkItem;
    private LogicEditorWorkItem _workItem;
    private FunctionBlockPreviewPO _po;

    #endregion members

    /// <summary>
    /// Initializes a new instance of the <see cref="FunctionBlockPreviewModule"/> class.
    /// </summary>
    /// <param name="parentWorkItem">The parent work item.</param>
    [InjectionConstructor]
    public FunctionBlockPreviewModule([ServiceDependency]LogicEditorWorkItem parentWorkItem) {
      _parentWorkItem = parentWorkItem;
      _parentWorkItem.Disposed += _parentWorkItem_Disposed;

      // add the work item
      _workItem = _parentWorkItem.WorkItems.AddNew<LogicEditorWorkItem>(this.GetType().FullName);
    }

    /// <summary>
    /// Handler for the <see cref="WorkItem.Disposed"/> event from the parent work item
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">Event arguments.</param>
    private void _parentWorkItem_Disposed(object sender, System.EventArgs e) {
      // Event topics were registered against this instance by its subscription attributes, so they
      // are detached first, while _workItem is still set, or later events would reach a handler
      // whose fields are null.
      _workItem.EventTopics[GlobalEvents.LogicEditorMainFrameCreated].RemovePublication(this, "LogicEditorMainFrameCreated");
      _workItem.EventTopics[GlobalEvents.ShowFunctionBlockInPreviewWindow].RemovePublication(this, "ShowFunctionBlockInPreviewWindowHandler");
      _workItem.EventTopics[GlobalEvents.RedrawPreviewWindow].RemovePublication(this, "RedrawPreviewWindowHandler");

      // Unhooked before the references are cleared, so this handler runs at most once per parent
      // work item.
      _parentWorkItem.Disposed -= _parentWorkItem_Disposed;
      if (_po != null) {
        // _po is only created once the main frame exists; if the parent goes away earlier, _po is
        // null and there is nothing to remove.
        if (_workItem.SmartParts.ContainsObject(_po)) {
          _workItem.SmartParts.Remove(_po);
        }
      }
      // The child work item was added under this type's full name, so it must be removed from the
      // parent here or it stays registered.
      _parentWorkItem.WorkItems.Remove(_workItem);
      _po = null;
      _workItem = null;
      _parentWorkItem = null;
    }

    /// <summary>
    /// Handler for the event raised when the logic editor main frame has been created.
    ///<remarks> Method is not named according to the naming convention because of attribute EventSubscriptionAttribute </remarks>
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="Microsoft.Practices.CompositeUI.Utility.DataEventArgs&lt;T&gt;"/> instance
    /// containing the event data.</param>
    [EventSubscription(GlobalEvents.LogicEditorMainFrameCreated)]
    public void LogicEditorMainFrameCreated(object sender, DataEventArgs<string> e) {
      try {
        // The preview is created on this event rather than in the constructor because the
        // workspace it is shown in only exists once the main frame is built.
        _po = _workItem.SmartParts.AddNew<FunctionBlockPreviewPO>();
        _parentWorkItem.Workspaces[LogicEditorWorkspaces.FunctionBlockPreviewWindow].Show(_po);
      } catch (Exception exception) {
        // The user sees the message, but the exception is rethrown so the publisher still learns
        // the preview failed.
        MessageBox.Show(exception.Message);
        throw;
      }
    }

    /// <summary>
    /// Sets the given drawable item as the item to show in the preview window.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The event arguments holding the drawable item.</param>
    [EventSubscription(GlobalEvents.ShowFunctionBlockInPreviewWindow)]
    public void ShowFunctionBlockInPreviewWindowHandler(object sender, DataEventArgs<IDrawable> e) {
      // Events can be published from any thread; Send runs the update synchronously on the UI
      // thread, as the control requires.
      _workItem.Services.Get<IUiSyncronizer>().Send(new MethodInvoker(
        () => {
          // _po is null until the main frame has been created, so this assumes the frame-created
          // event came first.
          _po.DrawableItem = e.Data;
          _po.Invalidate(true);
        }
        )
      );
    }

    /// <summary>
    /// Handler for the event that informs the preview windows to redraw itself.
    ///<remarks> Method is not named according to the naming convention because of attribute EventSubscriptionAttribute </remarks>
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The m_arguments.</param>
    [EventSubscription(GlobalEvents.RedrawPreviewWindow)]
    public void RedrawPreviewWindowHandler(object sender, DataEventArgs<string> e) {
      _workItem.Services.Get<IUiSyncronizer>().Send(new MethodInvoker(
        () => {
          // Clearing DrawableItem empties the pane; Invalidate(true) repaints child controls as
          // well.
          _po.DrawableItem = null;
          _po.Invalidate(true);
        }
        )
      );
    }
  }
}
