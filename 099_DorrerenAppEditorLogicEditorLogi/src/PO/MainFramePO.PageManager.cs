/*
 * Manages the editor pages hosted in the main form. Each page is tracked by workspace name in
 * three dictionaries (page names, deck workspaces and dock area panes), and DeletePage removes a
 * page from all three after announcing the removal globally. DeleteAllPages deletes pages one at a
 * time until the name list is empty. Dispose calls SaveTabPositions before DeleteAllPages, so each
 * page's tab order is written into its page parameters while the tabs still exist. After that,
 * Dispose detaches handlers, withdraws event publications, unregisters workspaces and services,
 * and clears the shared state.
 */
using System.Windows.Forms;
using Infragistics.Win;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.CompositeUI.WinForms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.AppEditor.LogicEditor.LogicEditor;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Infragistics.Win.UltraWinDock;
using Norvatec.Nessy.Misc.Utils;
using FSInterfaces.V1.Station;
using FSInterfaces.V1.Station.UI;
using Infragistics.Win.UltraWinTabbedMdi;
using System.Collections.Generic;
using System;
using System.Resources;
using Dorreren.AppEditor.LogicEditor.Common;
using log4net;
using System.Xml.Linq;
using Dorreren.Applications.CodeGenerator;



namespace Dorreren.AppEditor.LogicEditor.LogicEditor.PO
{
	/// <summary>
	/// Fromulardarstellung der LogicEditor Oberfläche
	/// </summary>
	public partial class MainFramePO
		: System.Windows.Forms.Form, ILogicEditorLayout,IPageManagerGui
	{
		public void DeleteAllPages()
		{
		    // Each pass deletes only the first entry and then breaks, because DeletePage removes
		    // that entry from _pageNameList. Starting a fresh enumeration each pass avoids
		    // changing the dictionary while a foreach is still enumerating it.
		    while (_pageNameList.Count > 0)
		    {
		        foreach (KeyValuePair<string, string> pageName in _pageNameList)
		        {
                    IEditorPageParameter arg = new EditorPageParameter();
		            arg.WorkspaceName = pageName.Key;
		            // The flag travels with the parameter into DeletePage and the RemoveEditorView
		            // event it fires.
		            arg.SaveInUndoRedo = false;
		            DeletePage(arg);
		            break;
                }
		    }
		}
		/// <summary>
        /// Löscht die Page 
        /// </summary>
        /// <param name="pageParamter"></param>
        public void DeletePage(IEditorPageParameter pageParamter)
        {
            DeckWorkspace workspace;
            // An unknown workspace name returns here silently, so no event is fired and no list is
            // changed.
            if (!_workspaceDeckList.TryGetValue(pageParamter.WorkspaceName, out workspace))
                return;
            //muss vor removePublication korinen, da die Views ansonsten nicht entfernt werden
            _workItem.EventTopics[GlobalEvents.RemoveEditorView].Fire(this, new DataEventArgs<IEditorPageParameter>(pageParamter), _workItem, PublicationScope.Global);



            if (_workItem.Workspaces.ContainsObject(workspace))
            {
				_workItem.Workspaces.Remove(workspace);
            }
            DockAreaPane obj;
            // The TryGetValue result is ignored. When no pane exists, obj stays null, and the null
            // check further down skips closing it.
            _dockAreaPaneList.TryGetValue(pageParamter.WorkspaceName, out obj);
            // All three dictionaries are cleared of the name before the count check below, because
            // GetDeleteablePageCount iterates _dockAreaPaneList. For example, with two test
            // component pages, deleting one leaves a count of 1, which is below 2, so the remove
            // button is disabled.
            _pageNameList.Remove(pageParamter.WorkspaceName);
            _workspaceDeckList.Remove(pageParamter.WorkspaceName);
            _dockAreaPaneList.Remove(pageParamter.WorkspaceName);

            if (GetDeleteablePageCount() < 2)
            {
                toolStripButtonRemovePage.Enabled = false;
            }
            // The workspace is disposed only after it has been removed from the work item and from
            // the lists.
            workspace.Dispose();

			if (obj != null)
			{
				obj.Close(true);
			}
            UpdateWindowView();
        }
      
        /// <summary>
        /// Zugriff auf DeckWorkspace
        /// </summary>
        /// <param name="workspace"></param>
        /// <returns></returns>
        public object GetWorkspace(string workspace)
		{
			// Only this one site name is recognised. Any other name yields null.
			if (workspace == "Nessy.LogicEditorWorkspaces.AdditionalComponentMainFrameSite")
			{
				return _deckWorkspace_AdditionalComponentOnline;
			}

			return null;
		}

		public void SaveTabPositions()
		{
			// After Dispose has cleared _workItem, this method does nothing.
			if (_workItem == null)
				return;

			var pageManager = _workItem.Services.Get<IPageManager>();

			if (pageManager != null && pageManager.WorkSpaceList != null)
			{
				// Every known page is first reset to -1, so a page without a tab in the group
				// keeps -1 rather than a stale order number.
				foreach (string key in pageManager.WorkSpaceList)
				{
					var pageParams = pageManager.GetEditorAreaView(key) as IEditorPageParameter;

					if (pageParams != null)
					{
						pageParams.PageOrderNumber = -1;
					}
				}
			}

			if (_ultraTabbedMdiManager.TabGroups.Count != 0)
			{
				// Each tab's zero-based position is stored, so the third tab in the group gets
				// PageOrderNumber 2.
				foreach (MdiTab tab in _ultraTabbedMdiManager.TabGroups[0].Tabs) // ALWAYS index 0 as we have only one unified tabgroup
				{
					IEditorPageParameter pageParams = GetPageParameterFromTab(tab);
					if (pageParams != null)
					{
						pageParams.PageOrderNumber = tab.Index;
					}
				}
			}
		}

        public int GetDeleteablePageCount()
        {
            int pageCount = 0;
            // This method is also called from DeletePage while pages are removed during Dispose,
            // before _workItem is cleared.
            IPageManager pageManager = _workItem.Services.Get<IPageManager>();
            if (pageManager != null)
            {
                foreach (KeyValuePair<string, DockAreaPane> pair in _dockAreaPaneList)
                {
                    // the additional pages can be deleted
                    var pageParams = pageManager.GetEditorAreaView(pair.Key) as IEditorPageParameter;
                    // Only pages whose parameters report AdditionalComponentOnlineTestComponent
                    // mode are counted. Panes with no parameters are skipped, and the method
                    // returns 0 when no page manager is registered.
                    if (pageParams != null && pageParams.PageMode == LogicEditorPageType.AdditionalComponentOnlineTestComponent)
                    {
                        pageCount++;
                    }
                    
                }
            }
            return pageCount;
        }

        public void HideFragmentPage(string workSpace)
        {
            // The dictionary indexer throws KeyNotFoundException for an unknown name, unlike
            // IsFragmentPageVisible.
            HideFragmentPage(_workspaceDeckList[workSpace]);
        }

        public void ShowFragmentPage(string workSpace)
        {
            ShowFragmentPage(_workspaceDeckList[workSpace]);
        }

        public bool IsFragmentPageVisible(string workSpace)
        {
            // An unknown workspace name is reported as visible.
            return !_workspaceDeckList.ContainsKey(workSpace) || IsFragmentPageVisible(_workspaceDeckList[workSpace]);
        }

        /// <summary>
        /// The menu is cancelled when the tab text matches either localized page name, so renaming
        /// those resources changes which tabs lose their menu.
        /// </summary>
        private void UltraTabbedMdiManagerInitializeContextMenu(object sender, MdiTabContextMenuEventArgs e)
        {
            // suppress the context menu for the summary and cause effect matrix page
            e.Cancel = e.Tab.TextResolved == ResourceHelper.cl0AppGenLeSummaryPageDockContentName ||
                       e.Tab.TextResolved == ResourceHelper.cl0AppGenLeCauseEffectMatrixPageDockContentName;
        }

        /// <summary>
        /// Gets called on dispose (unload).
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
		{
		    // A second Dispose call returns at once, so pages and handlers are not torn down
		    // twice.
		    if (IsDisposed)
		    {
		        return;
		    }
			if (disposing)
			{
				// The flag is set before any page is deleted, so it is already true during the
				// teardown below.
				_isDisposing = true;

				// Positions must be saved before DeleteAllPages, because deleting the pages closes
				// their panes and tabs.
				SaveTabPositions();
				DeleteAllPages();

				// The designer components are released before the handlers below are detached.
				MemberDisposer.Dispose(ref components);

				// deregister events
				_undoRedoProvider.ConfigurationChanged -= ConfigurationChanged;
			    _undoRedoProvider.UndoRedoActionPerformed -= UndoRedoProvider_UndoRedoActionPerformed;

			    // Detaching the Layout handler in the next step keeps it from running against the
			    // dock manager after that manager has been disposed.
			    _ultraDockManager.PaneActivate -= UltraDockManager_PaneActivate;
			    // The sequence generator is laid out while the controls are disposed (under Mono), after the dock
			    // manager is gone.
			    _ctrlSequenceGenerator.Layout -= CtrlSequenceGenerator_Layout;

				_ultraTabbedMdiManager.TabSelected -= UltraTabbedMdiManager_TabSelected;
				_ultraTabbedMdiManager.InitializeTab -= UltraTabbedMdiManagerInitializeTab;
				_ultraTabbedMdiManager.TabMoving -= UltraTabbedMdiManagerTabMoving;
				_ultraTabbedMdiManager.TabMoved -= UltraTabbedMdiManagerTabMoved;
				_ultraTabbedMdiManager.TabActivated -= UltraTabbedMdiManagerTabActivated;

			    VisibleChanged -= MainFramePO_VisibleChanged;

            

				// The text handler on _controlOnAdditionalSite is detached below only if that
				// control was ever set.
				_deckWorkspace_AdditionalComponentOnline.ControlAdded -= DeckWorkspaceAdditionalComponentOnlineControlAdded;

				// De-register to language changes
				ResourceHelper.ResourcePackage.LanguageChanged -= ResourcePackage_LanguageChanged;

				if (_controlOnAdditionalSite != null)
				{
					_controlOnAdditionalSite.TextChanged -= ControlOnAdditionalSiteTextChanged;
				}

				if (_onlineMonitorProvider != null)
				{
					_onlineMonitorProvider.OnlineStateChanged -= OnlineProviderOnlineStateChanged;
				}

				if (_stationUI != null)
				{
					_stationUI.ActiveViewChanged -= StationUiActiveViewChanged;
				}

				if (_uiControlProvider != null)
				{
					_uiControlProvider.EditorUiParamChanged -= UIControlProviderOnEditorUiParamChanged;
				}

				// The disposed event is fired while _workItem and its publications are still in
				// place.
				_workItem.EventTopics[GlobalEvents.LogicEditorMainFrameDisposed].Fire(this, EventArgs.Empty, _workItem, PublicationScope.Global);

				// remove the RenamePage eventTopicName.
				_workItem.EventTopics[GlobalEvents.RenamePage].RemovePublication(this, "RenamePageHandler");
				// remove the ViewActivePage eventTopicName.
				_workItem.EventTopics[GlobalEvents.ViewActivePage].RemovePublication(this, "ViewActivePage");
				// remove the NewInfoMessageForInfoLine eventTopicName.
				_workItem.EventTopics[GlobalEvents.NewInfoMessageForInfoLine].RemovePublication(this, "NewInfoMessageForInfoLineHandler");
				// remove the StartOfflineTestMode eventTopicName.
				_workItem.EventTopics[GlobalEvents.StartSimulationMode].RemovePublication(this, "StartSimulationModeHandler");
				// remove the StopOfflineTestMode eventTopicName.
				_workItem.EventTopics[GlobalEvents.StopSimulationMode].RemovePublication(this, "StopSimulationModeHandler");
				// remove the InsertPage eventTopicName.
				_workItem.EventTopics[GlobalEvents.InsertPage].RemovePublication(this, "InsertPageHandler");
				// remove the LockUI eventTopicName.
				_workItem.EventTopics["GlobalCabEvents.LockUI"].RemovePublication(this, "LockUIHandler");
				// remove the UIParamsReceived eventTopicName.
				_workItem.EventTopics[GlobalEvents.UIParamsReceived].RemovePublication(this, "UIParamsReceived");

				// The test functions provider is detached and closed only in debug mode.
				if (EditorAreaSettings.UseDebugMode && _testFunctionsProvider != null)
				{
					// De-register to test functions
					_testFunctionsProvider.Click -= TestFunctionsProvider_Click;
					_testFunctionsProvider.Close();
				}

				// unregister UI control extension
				UnRegisterUIExtension();
				// Workspaces and services are unregistered before the dock and tab managers are
				// disposed.
				UnregisterWorkspaces();
				RemoveServices();

				// These two managers are disposed after every handler on them has been removed.
				MemberDisposer.Dispose(ref _ultraDockManager);
				MemberDisposer.Dispose(ref _ultraTabbedMdiManager);

				_imageResourceHelper.Dispose();

				// The lists are cleared again here, which covers any entries that DeleteAllPages
				// did not remove.
				_pageNameList.Clear();
				_workspaceDeckList.Clear();
				_dockAreaPaneList.Clear();

				_stationUI = null;
				_imageResourceHelper = null;
				_onlineMonitorProvider = null;
				_undoRedoProvider = null;
				_testFunctionsProvider = null;
				_lastSelectedGroupedFunctionBlockTab = null;
				// _workItem is cleared last, so SaveTabPositions returns early if it is called
				// after disposal.
				_workItem = null;
			}
			base.Dispose(disposing);
		}
    }
}
