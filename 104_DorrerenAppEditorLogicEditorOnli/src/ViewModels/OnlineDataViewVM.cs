/*
 * Builds the online monitoring list for the logic editor's view and serves as that view's data
 * context. Reading OnlineElementList rebuilds the whole list from the configured function blocks
 * and disposes the previous entries first, so each read invalidates earlier results.
 * BuildUpOnlineView triggers that rebuild by resetting the view's data context, and Dispose
 * detaches the view and releases the entries.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using Microsoft.Practices.CompositeUI;
using Dorreren.AppEditor.LogicEditor.Common.Common;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Helper;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.OnlineDataView;
using Dorreren.AppEditor.LogicEditor.OnlineDataView.BL;
using Dorreren.AppEditor.LogicEditor.OnlineDataView.Views;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.AppEditor.LogicEditor.OnlineDataView.ViewModels
{
  /// <summary>
  /// ViewModel für Onlineansicht.
  /// </summary>
  internal sealed class OnlineDataViewVM : IOnlineDataViewProvider, IDisposable
  {
    /// <summary>
    /// Owns every FeOnlineInfo it holds; entries are disposed before they are removed.
    /// </summary>
    private readonly List<FeOnlineInfo> _onlineElementList;
    private readonly LogicEditorWorkItem _workItem;

    public OnlineDataViewVM(LogicEditorWorkItem workItem)
    {
      _workItem = workItem;
      _onlineElementList = new List<FeOnlineInfo>();
      // The view is created here and bound to this instance, so View stays non-null until Dispose.
      View = new Views.OnlineDataView { DataContext = this };
    }

    public UserControl View { get; private set; }

    public IEnumerable<FeOnlineInfo> OnlineElementList
    {
      get
      {
        // Entries handed out by a previous read are disposed here, so a binding that reads twice
        // leaves the elements of the first result disposed.
        ClearOnlineList();
        var onlineMonitor = _workItem.Services.Get<IOnlineMonitorProvider>();
        var fbListProvider = _workItem.Services.Get<IConfiguredFunctionBlockListProvider>();
        // Missing services or unavailable monitoring give an empty list, never null.
        if (fbListProvider == null || onlineMonitor == null || !onlineMonitor.IsMonitoringAvailable)
        {
          return _onlineElementList;
        }
        foreach (var fb in fbListProvider.FunctionBlockList)
        {
          var onlineElements = new List<FunctionElementOnlineElement>();
          var monitor = fb.Description as IFunctionElementOnlineMonitor;
          // Blocks whose description cannot supply online elements are left out entirely.
          if (monitor == null) continue;
          for (int i = 0; i < fb.FunctionBlockInOutputs.Inputs.Count; i++)
            if (((IInOutParamter)fb.GetInputPoint(i)).Activated)
            {
              onlineElements.AddRange(monitor.GetInputOnlineElements(fb, i));
            }
          for (int i = 0; i < fb.FunctionBlockInOutputs.Outputs.Count; i++)
            if (((IInOutParamter)fb.GetOutputPoint(i)).Activated)
            {
              onlineElements.AddRange(monitor.GetOutputOnlineElements(fb, i));
            }
          // Diagnostic elements are added regardless of which inputs or outputs are activated.
          onlineElements.AddRange(monitor.GetDiagnoseOnlineElements(fb.FunctionBlockConfiguration.FunctionElementRI as Dorreren.FE.Interfaces.IFEBase));
          var userComment = string.IsNullOrEmpty(fb.UserComment) ? string.Empty : fb.UserComment + " - ";
          // For comment "Pump", name "AND" and number 3 the title becomes "Pump - (AND [3])";
          // without a comment it is "(AND [3])".
          FeOnlineInfo feOnlineInfo = new FeOnlineInfo(StringHelper.SafeFormat("{2}({0} [{1}])", fb.Description.FunctionBlockInfo.Name, fb.Number, userComment), ImageHelper.LoadBitmap((System.Drawing.Bitmap)fb.Description.FunctionBlockInfo.Icon, false), onlineElements);
          _onlineElementList.Add(feOnlineInfo);
        }
        return _onlineElementList;
      }
    }

    private void ClearOnlineList()
    {
      foreach (var feOnlineInfo in _onlineElementList)
      {
        feOnlineInfo.Dispose();
      }
      _onlineElementList.Clear();
    }
    public void BuildUpOnlineView()
    {
      if (View == null) return;
      // Clearing and then reassigning the same context makes WPF re-evaluate the bindings, which
      // reads OnlineElementList again and so rebuilds the list.
      View.DataContext = null;
      // ReSharper disable once Mvvm.ViewModelNotAssigned
      View.DataContext = this;
    }

    public void UpdateOnlineView()
    {
    }

    public void Dispose()
    {
      if (View != null)
      {
        View.DataContext = null;
        View = null;
      }
      ClearOnlineList();
    }

  }
}
