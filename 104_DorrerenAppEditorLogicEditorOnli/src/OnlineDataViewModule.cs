/*
 * Switches the logic editor's online-data panel between a WPF view hosted in a WinForms element
 * host and a WinForms tree used for debugging. The choice depends on whether monitoring is
 * available and on a debug toolbar button. Whichever variant is built registers itself under
 * IOnlineDataViewProvider in the parent work item's services, and the presence of that service
 * tells a repeated state change that a view already exists. Each Create method first tears down
 * the other variant. Disposing the parent work item unhooks every handler and removes the provider
 * service.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.WinForms;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.FunctionElement;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.OnlineDataView;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Dorreren.AppEditor.LogicEditor.OnlineDataView.PO;
using Dorreren.AppEditor.LogicEditor.OnlineDataView.ViewModels;
using Dorreren.LogicEditor.Interfaces;
using Norvatec.Nessy.Misc.UIControls;
using Microsoft.Practices.ObjectBuilder;

namespace Dorreren.AppEditor.LogicEditor.OnlineDataView
{
  public class OnlineDataViewModule
  {
    private readonly LogicEditorWorkItem _parentWorkItem;
    private OnlineDataViewPO _onlineDataViewPo;
    private ToolStripButton _toolStripButtonUseDebugOnlineView;
    // Control: a field of the WPF host type would keep the module from loading where WPF is absent (Mono).
    private Control _elementHostOnlineView;
    private IOnlineMonitorProvider _onlineMonitorProvider;

    /// <summary>
    /// The IOnlineMonitorProvider service must already be registered, because the result of Get is
    /// dereferenced right away to subscribe.
    /// </summary>
    [InjectionConstructor]
    public OnlineDataViewModule([ServiceDependency] LogicEditorWorkItem parentWorkItem)
    {
      _parentWorkItem = parentWorkItem;
      _parentWorkItem.Disposed += ParentWorkItemOnDisposed;
      _onlineMonitorProvider = _parentWorkItem.Services.Get<IOnlineMonitorProvider>();
      _onlineMonitorProvider.OnlineStateChanged += _onlineMonitorProvider_OnlineStateChanged;
    }

    private void _onlineMonitorProvider_OnlineStateChanged()
    {
      // When monitoring is lost, both variants are torn down. Each dispose method returns early if
      // its field is null, so calling both works whichever one was shown.
      if (!_onlineMonitorProvider.IsMonitoringAvailable)
      {
        DisposeOnlineDebugView();
        DisposeOnlineView();
        return;
      }
       
      // A registered provider means a view is already on screen, so another state change does not
      // build a second one.
      if (_parentWorkItem.Services.Contains<IOnlineDataViewProvider>())
        return;

      // The button exists only in debug mode; without it the WPF view is always chosen.
      if (_toolStripButtonUseDebugOnlineView != null && _toolStripButtonUseDebugOnlineView.Checked)
        CreateOnlineDebugView();
      else
        CreateOnlineView();
    }

    /// <summary>
    /// Reverses the constructor's hookups and drops the provider service when the parent work item
    /// goes away.
    /// </summary>
    private void ParentWorkItemOnDisposed(object sender, EventArgs eventArgs)
    {
      _parentWorkItem.EventTopics[GlobalEvents.LogicEditorMainFrameCreated].RemovePublication(this, "LogicEditorMainFrameCreated");
      _parentWorkItem.Disposed -= ParentWorkItemOnDisposed;
      _onlineMonitorProvider.OnlineStateChanged -= _onlineMonitorProvider_OnlineStateChanged;
      _parentWorkItem.Services.Remove<IOnlineDataViewProvider>();
    }

    [EventSubscription(GlobalEvents.LogicEditorMainFrameCreated)]
    public void LogicEditorMainFrameCreatedHandler(object sender, EventArgs e)
    {
      try
      {
        // Outside debug mode no button is created, and the online view can only be the WPF
        // variant.
        if (!EditorAreaSettings.UseDebugMode)
          return;

        _toolStripButtonUseDebugOnlineView = new ToolStripButton("")
        {
          Image = ImageResourceHelper.DebugOnlineView,
          Name = "Show Debug Online View",
          ToolTipText = "Show Debug Online View",
          Checked = false,
          CheckOnClick = true
        };
        _toolStripButtonUseDebugOnlineView.Click += ToolStripButtonUseDebugOnlineViewOnClick;

        // The button is added to the debug-functions extension site only if it is not already
        // there.
        if (_parentWorkItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.UIDebugFunctions"].Contains(_toolStripButtonUseDebugOnlineView) == false &&
            _parentWorkItem.UIExtensionSites.Contains("Dorreren.LogicEditorUIExtensions.UIDebugFunctions"))
        {
          _parentWorkItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.UIDebugFunctions"].Add(_toolStripButtonUseDebugOnlineView);
        }
      }
      catch (Exception)
      {
        throw;
      }
    }

    private void CreateOnlineView()
    {
      DisposeOnlineDebugView();
      
      // AddNew builds the view model and registers it as the IOnlineDataViewProvider that later
      // checks and disposal look up.
      var onlineDataViewVM = _parentWorkItem.Services.AddNew<OnlineDataViewVM, IOnlineDataViewProvider>();
      _elementHostOnlineView = new FSElementHost
      {
        Child = onlineDataViewVM.View,
        Dock = DockStyle.Fill,
        Text = ResourceHelper.cl0AppGenLeDiagnoseOnlineViewDockContentName,

      };
      _parentWorkItem.Workspaces["Dorreren.LogicEditorWorkspaces.AdditionalComponentMainFrameSite"].Show(_elementHostOnlineView);
      // The view is filled only after it has been placed in the workspace.
      onlineDataViewVM.BuildUpOnlineView();     
    }

    private void DisposeOnlineView()
    {
      if (_elementHostOnlineView == null)
        return;

      
      // The provider is fetched before Remove so it can still be disposed afterwards. The cast
      // yields null when the provider does not implement IDisposable.
      var onlineDataViewProvider = _parentWorkItem.Services.Get<IOnlineDataViewProvider>() as IDisposable;
      
      _parentWorkItem.Services.Remove<IOnlineDataViewProvider>();

      if (onlineDataViewProvider != null)
        onlineDataViewProvider.Dispose();

      DetachOnlineViewChild();
      _parentWorkItem.Workspaces["Dorreren.LogicEditorWorkspaces.AdditionalComponentMainFrameSite"].Close(_elementHostOnlineView);
      _elementHostOnlineView.Dispose();
      _elementHostOnlineView = null;
    }

    /// <summary>
    /// The WPF child is detached before the host is disposed, so disposing the host does not take the view model's
    /// view with it. Apart, so that the WPF host type loads only when that view exists (Mono has no WPF).
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void DetachOnlineViewChild()
    {
      ((FSElementHost)_elementHostOnlineView).Child = null;
    }

    private void CreateOnlineDebugView()
    {
      DisposeOnlineView();

      // CreateNew builds the control inside the work item, which passes itself to the control's
      // constructor. The presenter is then registered as provider, given the control and asked to
      // fill the tree.
      _onlineDataViewPo = _parentWorkItem.CreateNew<OnlineDataViewPO>();
      _onlineDataViewPo.Text = string.Format("{0} (Debug)", ResourceHelper.cl0AppGenLeDiagnoseOnlineViewDockContentName);
      _parentWorkItem.Workspaces["Dorreren.LogicEditorWorkspaces.AdditionalComponentMainFrameSite"].Show(_onlineDataViewPo);
      var onlineDataViewPresenter = _parentWorkItem.Services.AddNew<OnlineDataViewPresenter, IOnlineDataViewProvider>();
      onlineDataViewPresenter.Control = _onlineDataViewPo;
      onlineDataViewPresenter.BuildUpOnlineView();
    }

    private void DisposeOnlineDebugView()
    {
      if (_onlineDataViewPo == null)
        return;

      // Closing in the workspace, removing the service and disposing the control mirror the three
      // steps of CreateOnlineDebugView.
      _parentWorkItem.Workspaces["Dorreren.LogicEditorWorkspaces.AdditionalComponentMainFrameSite"].Close(_onlineDataViewPo);
      _parentWorkItem.Services.Remove<IOnlineDataViewProvider>();
      _onlineDataViewPo.Dispose();
      _onlineDataViewPo = null;
    }

    /// <summary>
    /// CheckOnClick has already flipped Checked before Click is raised. Checking therefore switches
    /// to the debug tree, and unchecking switches back to the WPF view.
    /// </summary>
    private void ToolStripButtonUseDebugOnlineViewOnClick(object sender, EventArgs eventArgs)
    {
      if (_toolStripButtonUseDebugOnlineView.Checked)
        CreateOnlineDebugView();
      else
        CreateOnlineView();      
    }
  }
}
