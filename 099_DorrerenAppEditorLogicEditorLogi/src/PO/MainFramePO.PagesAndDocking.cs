/*
 * Manages the editor's pages as docked MDI tabs, and sets the toolbar state for online monitoring.
 * Pages are tracked by workspace name in several collections: _pageNameList maps to display names,
 * _dockAreaPaneList to dock area panes, _workspaceDeckList to DeckWorkspace controls, and
 * _hiddenWorkspaces holds the workspaces that are taken out of view. InsertPage creates and
 * registers a workspace, then fires AddEditorView. It then either hides the page or docks it and
 * moves its tab into position. EditorPaneChanged maps a tab title back to a workspace name and
 * announces the active page. Tabs are found by their displayed text, so display names are kept
 * unique through GetFreePageName.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel.Design;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using log4net;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinDock;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.EditorArea.PO;
using Dorreren.AppEditor.LogicEditor.FunctionBlockPreview.PO;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.AppEditor.LogicEditor.InOutSelector.PO;
using Dorreren.AppEditor.LogicEditor.InputOutputSummmaryPage.PO;
using Dorreren.AppEditor.LogicEditor.LogicEditor.LogicEditor;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Dorreren.ResourceManagement;
using Dorreren.FE;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.WinForms;
using Microsoft.Practices.CompositeUI.Utility;
using Norvatec.Nessy.Misc.Utils;
using Dorreren.AppEditor.LogicEditor.OnlineDataView.PO;
using Microsoft.Practices.CompositeUI.EventBroker;
using WeakEventHandler = System.EventHandler;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.PO
{
    public partial class MainFramePO : Form, ILogicEditorLayout, IPageManagerGui
    {
        #region button
        /// <summary>
        /// This instance will be called, if user clicks on the toolbar button "Start/Stop online monitoring".
        /// </summary>
        /// <param name="onlineMonitor">Interface for the online function</param>
        /// <param name="startMonitor">Flag for starting online view directly</param>
        public void SetOnlineInterface(IOnlineMonitor onlineMonitor, bool startMonitor)
        {
            // Without a work item there are no services to reach. The method returns before
            // BeginUpdate, so no EndUpdate is left unmatched.
            if (_workItem == null)
            {
                return;
            }

            // Paired with EndUpdate(true) at the end, so all the toolbar and window view changes
            // below are applied to the dock layout as one batch.
            _ultraDockManager.BeginUpdate();

            // The info line is hidden by default. Only the branch where a monitor is given but not
            // started shows it again.
            toolStripInfoLine.Visible = false;

            // Deactivate certain functionality, if module in online
            if (onlineMonitor != null)
            {
                // A non-null monitor means the editor is online, so adding or removing pages and
                // the grouped-function-block actions are disabled.
                toolStripButtonAddPage.Enabled = false;
                toolStripButtonRemovePage.Enabled = false;
                _toolStripButtonGfbEditMode.Enabled = false;
                _toolStripButtonGfbToCfb.Enabled = false;
                _toolStripButtonGfbToEasyApp.Enabled = false;
            }
            else
            {
                _toolStripButtonGfbEditMode.Enabled = true;
                _toolStripButtonGfbToCfb.Enabled = true;
                _toolStripButtonGfbToEasyApp.Enabled = true;

                toolStripButtonAddPage.Enabled = true;
                // Remove stays enabled only while more than one deletable page exists. For
                // example, with a count of 1 the last page cannot be removed from the toolbar.
                if (GetDeleteablePageCount() > 1)
                {
                    toolStripButtonRemovePage.Enabled = true;
                }
                else
                {
                    toolStripButtonRemovePage.Enabled = false;
                }

                // Going offline resets the remembered tabs to the inputs selector and the function
                // block group panes.
                _lastSelectedEditingModeTab = _deckWorkspace_InputsSelector;
                _lastSelectedGroupedFunctionBlockTab = _deckWorkspace_FunctionBlockGroup;
            }

            // execute Go online/offline method from provider
            if (_workItem.Services.Contains<IOnlineMonitorProvider>())
            {
                // The provider is fetched once and the OnlineStateChanged handler is subscribed
                // once. Later calls reuse the stored reference, so the handler is not attached
                // again.
                if (_onlineMonitorProvider == null)
                {
                    _onlineMonitorProvider = _workItem.Services.Get<IOnlineMonitorProvider>();
                    _onlineMonitorProvider.OnlineStateChanged += OnlineProviderOnlineStateChanged;
                }

                // The monitor is passed even when it is null, which is how the provider is
                // switched to offline.
                _workItem.Services.Get<IOnlineMonitorProvider>().SetOnlineMonitorInterface(onlineMonitor);

                // There are three outcomes here. A monitor with startMonitor starts monitoring. A
                // monitor without it shows a warning and stops monitoring. A null monitor neither
                // starts nor stops monitoring at this point.
                if (startMonitor && onlineMonitor != null)
                {
                    _workItem.Services.Get<IOnlineMonitorProvider>().StartOnlineMonitoring();
                }
                else if (onlineMonitor != null)
                {
                    // The warning tells the user that device values differ from the configuration
                    // values.
                    toolStripInfoLine.Image = _imageResourceHelper.CachedGlobalWarnungen;
                    toolStripInfoLine.ToolTipText = ResourceHelper.cl0AppGenLeToolbarItemHintDeviceValuesDifferentToConfigurationValues;
                    toolStripInfoLine.Text = ResourceHelper.cl0AppGenLeToolbarItemDeviceValuesDifferentToConfigurationValues;
                    toolStripInfoLine.Visible = true;
                    _workItem.Services.Get<IOnlineMonitorProvider>().StopOnlineMonitoring();
                }
            }

            UpdateInfoLine();
            UpdateWindowView();

            _ultraDockManager.EndUpdate(true);
        }

        #endregion
        #region workitem
        /// <summary>
        /// Adds smart part services.
        /// </summary>
        private void AddServices()
        {
            // add undo/redo provider service to MainFramePO
            _undoRedoProvider = _workItem.CreateNew<UndoRedoProvider>();
            // The undo/redo provider gets this form as its page manager GUI before it is
            // registered. Its ConfigurationChanged event marks this form dirty.
            _undoRedoProvider.SetPageManagerGui(this);
            _undoRedoProvider.ConfigurationChanged += ConfigurationChanged;
            _undoRedoProvider.UndoRedoActionPerformed += UndoRedoProvider_UndoRedoActionPerformed;
            _workItem.Services.Add<IUndoRedoProvider>(_undoRedoProvider);

            // The form registers itself under IPageManagerGui. RemoveServices removes both this
            // registration and the undo/redo one.
            _workItem.Services.Add<IPageManagerGui>(this);
        }

        /// <summary>
        /// Removes smart part services.
        /// </summary>
        private void RemoveServices()
        {
            // Counterpart of AddServices; it removes the same two service registrations.
            _workItem.Services.Remove<IUndoRedoProvider>();
            _workItem.Services.Remove<IPageManagerGui>();
        }

        /// <summary>
        /// Listens to the event when the undo or redo providers' configuration changed.
        /// </summary>
        private void ConfigurationChanged()
        {
            // Any configuration change reported by the undo/redo provider marks the document as
            // dirty.
            IsDirty = true;
        }

        /// <summary>
        /// Handles the change of the active editor pane.
        /// </summary>
        /// <param name="paneTitle">Editor view title</param>
        private void EditorPaneChanged(string paneTitle)
        {
            // Reset first, so a title that matches no editor page leaves no stale workspace name
            // behind.
            _lastActivatedContent = "";
            _lastActivatedContentPageName = paneTitle;
            // Reverse lookup: _pageNameList maps workspace name to display name, and the first
            // entry whose display name equals the pane title supplies the key. This is unambiguous
            // because GetFreePageName keeps display names unique.
            foreach (KeyValuePair<string, string> currentDictionaryObject in _pageNameList)
            {
                if (currentDictionaryObject.Value == paneTitle)
                {
                    _lastActivatedContent = currentDictionaryObject.Key;
                    break;
                }
            }

            // Only editor pages are found in _pageNameList. Any other pane leaves the key empty,
            // and that disables Remove.
            if (_lastActivatedContent != "")
            {
                // This only enables the button. With one or fewer deletable pages, the button
                // keeps its previous state here.
                if (GetDeleteablePageCount() > 1)
                {
                    toolStripButtonRemovePage.Enabled = true;
                }
                // Available online monitoring overrides the page count and disables Remove.
                if (_workItem.Services.Contains<IOnlineMonitorProvider>() &&
                    _workItem.Services.Get<IOnlineMonitorProvider>().IsMonitoringAvailable)
                {
                    toolStripButtonRemovePage.Enabled = false;
                }
                var activateEventArgs = new DataEventArgs<string>(_lastActivatedContent);
                // ActivePageChanged carries the workspace name, not the display name, to all
                // global subscribers.
                _workItem.EventTopics[GlobalEvents.ActivePageChanged].Fire(this, activateEventArgs, _workItem, PublicationScope.Global);

            }
            else
            {
                toolStripButtonRemovePage.Enabled = false;
            }

            UpdateTabIcon();
            UpdateWindowView();

        }

        /// <summary>
        /// Returns view of active editor page. Visiblity has to be true! Else no view active!
        /// </summary>
        /// <returns>Active IEditorAreaView</returns>
        private IEditorAreaView GetActiveEditorView()
        {
            // Only pages that currently have an entry in _dockAreaPaneList can match. Hidden
            // fragment pages are removed from that list, so they never count as active.
            foreach (KeyValuePair<string, DockAreaPane> dockPaneObject in _dockAreaPaneList)
            {
                if (dockPaneObject.Key == _lastActivatedContent)
                {
                    // The view itself comes from the IPageManager service, looked up by workspace
                    // name.
                    return _workItem.Services.Get<IPageManager>().GetEditorAreaView(dockPaneObject.Key);
                }
            }
            // Null when no editor page is active or the active page is hidden.
            return null;
        }

        /// <summary>
        /// Activates page with pageNumber and brings the page into view
        /// </summary>
        /// <param name="pageNumber">number of page</param>
        private void ActivatePage(int pageNumber)
        {
            if (_workItem.Services.Contains<IPageManager>())
            {
                // Get workspace name from page number
                string workspaceName = _workItem.Services.Get<IPageManager>().GetWorkspaceFromPageNumber(pageNumber);
                _workspaceDeckList.TryGetValue(workspaceName, out DeckWorkspace tempDeckWorkspace);
                tempDeckWorkspace.Focus();
            }
        }

        /// <summary>
        /// Activates page and brings it to front
        /// </summary>
        /// <param name="workspace">name of workspace</param>
        private void ActivatePage(string workspace)
        {
            if (_workItem.Services.Contains<IPageManager>())
            {
                // Same precondition as the overload above: the workspace name must be a key in
                // _workspaceDeckList.
                _workspaceDeckList.TryGetValue(workspace, out DeckWorkspace deckWorkspaceType);
                deckWorkspaceType.Focus();
            }
        }

        /// <summary>
        /// Returns visiblity of dockable control
        /// </summary>
        /// <param name="control">instance of control</param>
        /// <returns>visibility of control</returns>
        private DockableControlVisibility GetDockableControlVisibility(Control control)
        {
            // A control that has no dock pane is reported as Visible.
            DockableControlPane controlPane = _ultraDockManager.PaneFromControl(control);
            if (controlPane == null)
            {
                return DockableControlVisibility.Visible;
            }

            // Closed is checked before pinning, so a pane that is both closed and unpinned reports
            // Closed.
            if (controlPane.Closed)
            {
                return DockableControlVisibility.Closed;
            }
            else if (!controlPane.Pinned)
            {
                return DockableControlVisibility.Unpinned;
            }
            return DockableControlVisibility.Visible;
        }

        /// <summary>
        /// Returns free page name, if pageNameToCheck is empty,
        /// the page name is generated.
        /// </summary>
        /// <param name="pageNameToCheck">Page name to check</param>
        /// <returns>Valid page name</returns>
        private string GetFreePageName(string pageNameToCheck)
        {
            if (string.IsNullOrEmpty(pageNameToCheck))
            {
                // Counting starts at the number of docked pages plus one. For example, with 3
                // entries it tries the default description followed by " 4", then " 5", and so on,
                // until a name not yet in _pageNameList is found.
                for (int pageCounter = _dockAreaPaneList.Count + 1; pageCounter <= int.MaxValue - 1; pageCounter++)
                {
                    string tempPageName = ResourceHelper.cl0AppGenLeEditorViewDefaultPageDescription + " " + pageCounter;
                    if (!_pageNameList.Values.Contains(tempPageName))
                    {
                        return tempPageName;
                    }
                }
            }
            else
            {
                // A taken name gets a numbered suffix, always built from the original name. For
                // example, "Page" with "Page" and "Page [1]" taken yields "Page [2]".
                string newPageName = pageNameToCheck;
                int counter = 1;
                while (_pageNameList.Values.Contains(newPageName))
                {
                    newPageName = pageNameToCheck + " [" + counter + "]";
                    counter++;
                }
                return newPageName;
            }
            // Reached only if the counter loop runs out without finding a free name.
            return pageNameToCheck;
        }

        /// <summary>
        /// Reloads strings of language dependent dock controls.
        /// </summary>
        private void ReloadInfragisticsLanguageDependentPanes()
        {
            // Reload panes
            LocalizePanes();

            // After the panes are relocalized, the head text of the additional online component is
            // reapplied from its control's current text.
            if (_controlOnAdditionalSite != null)
            {
                this.ChangeAdditionalComponentOnlineHeadText(_controlOnAdditionalSite.Text);
            }
        }

        #endregion
        #region virtual

        /// <summary>
        /// Inserts the fixed pages and creates a first editor page, if none has been inserted.
        /// </summary>
        protected override void InitLayout()
        {
            base.InitLayout();

            // The active tab is remembered so that inserting the two fixed pages does not leave a
            // different tab active; it is reactivated right after.
            MdiTab activeTab = _ultraTabbedMdiManager.ActiveTab;

            //Workspaces created with "UltraWinTabbedMdi":
            InsertMdiPage(_deckWorkspace_CauseEffectMatrix, 0);
            // The cause-effect matrix is inserted with index 0 and the summary page with index 1.
            InsertMdiPage(_deckWorkspace_InOutSummaryPage, 1);
            if (activeTab != null)
            {
                activeTab.Activate();
            }

            // check if editor area has been added
            if (_pageInserted == false)
            {
                // No page has been inserted, create new page
                IEditorPageParameter newPageParam = new EditorPageParameter
                                                            {
                                                                PageName = "",
                                                                WorkspaceName = "",
                                                                PageNumber = -1,
                                                                SaveInUndoRedo = false
                                                            };
                // _pageInserted is set only by InsertPage once a page is docked. If it is still
                // false, one editor page is created. The empty names and page number -1 leave
                // naming to the creation path, and SaveInUndoRedo false keeps this first page out
                // of the undo history.
                CreateNewPage(newPageParam);
            }

            // show TestFunctionsPalette in MainFramePO
            if (EditorAreaSettings.UseDebugMode)
            {
                // The test functions palette appears only in debug mode, and only when a
                // TestFunctionsProvider.txt file sits next to the executing assembly.
                if (File.Exists(Path.Combine(
                    Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                    "TestFunctionsProvider.txt")))
                {
                    _testFunctionsProvider = _workItem.CreateNew<TestFunctionsProvider>();
                    _testFunctionsProvider.Click += TestFunctionsProvider_Click;
                    _testFunctionsProvider.Show();
                }
            }

            DataEventArgs<string> mainFrameEventDataArg = new DataEventArgs<string>("Main Frame Created");
            // Announces globally that the main frame has been created.
            _workItem.EventTopics[GlobalEvents.LogicEditorMainFrameCreated].Fire(this, mainFrameEventDataArg, _workItem, PublicationScope.Global);

            // If the form is not visible yet, this only records through _reloadLanguage that
            // localization is still due.
            LocalizePanes();
            UpdateWindowView();
        }
        #endregion
        #region ControlHelper

        /// <summary>
        /// Checks if fragment page is visible
        /// </summary>
        /// <param name="workspace">Workspace to check</param>
        /// <returns>If page is visible</returns>
        private bool IsFragmentPageVisible(DeckWorkspace workspace)
        {
            // A workspace counts as visible whenever it is not in _hiddenWorkspaces, including one
            // that was never shown.
            return !_hiddenWorkspaces.Contains(workspace);
        }

        /// <summary>
        /// Hides fragment page
        /// </summary>
        /// <param name="workspace">Workspace to hide</param>
        private void HideFragmentPage(DeckWorkspace workspace)
        {
            // Only visible workspaces are hidden, so calling this twice has no further effect.
            if (IsFragmentPageVisible(workspace))
            {
                workspace.Visible = false;
                // The workspace is reparented to the form, so it stays owned by the form after its
                // MDI tab is closed.
                workspace.Parent = this;

                // The tab is found by the display name stored for the workspace. The workspace
                // name must be a key in _pageNameList, otherwise the indexer throws.
                MdiTab fragmentTab = GetMdiTab(_pageNameList[workspace.Name]);
                if (fragmentTab != null)
                    fragmentTab.Close();

                // Removing the entry means GetActiveEditorView will no longer return this page.
                _dockAreaPaneList.Remove(workspace.Name);

                _hiddenWorkspaces.Add(workspace);
            }
        }


        /// <summary>
        /// Shows fragment page
        /// </summary>
        /// <param name="workspace">Workspace to show</param>
        private void ShowFragmentPage(DeckWorkspace workspace)
        {
            // Only workspaces recorded as hidden are shown again; a visible one is left untouched.
            if (IsFragmentPageVisible(workspace))
            {
                return;
            }

            workspace.Visible = true;

            // A fresh dockable pane and dock area are created each time. The pane title is taken
            // from _pageNameList.
            var paneToShow = new DockableControlPane(Guid.NewGuid(), Guid.NewGuid(), -1, Guid.NewGuid(), 0)
            {
                Control = workspace,
                IsMdiChild = true,
                Text = _pageNameList[workspace.Name]
            };
            DockAreaPane groupPane = new DockAreaPane(DockedLocation.DockedLeft, Guid.NewGuid());
            groupPane.Panes.Add(paneToShow);
            _ultraDockManager.DockAreas.Add(groupPane);

            _hiddenWorkspaces.Remove(workspace);
            // The entry removed by HideFragmentPage is added back, keeping _dockAreaPaneList in
            // step with the docked pages.
            _dockAreaPaneList.Add(workspace.Name, groupPane);

            UpdateWindowView();
        }
        private void InsertPage(IEditorPageParameter editorParameter)
        {
            // The page limit applies only to Main pages; other page modes bypass it. For example,
            // with MaxPageNumber 10 and 10 deletable pages, a new Main page shows the message and
            // nothing is created.
            if (GetDeleteablePageCount() >= EditorAreaSettings.MaxPageNumber
                && editorParameter.PageMode == LogicEditorPageType.Main)
            {
                MessageBox.Show(ResourceHelper.cl0AppGenLeCouldNotAddNewPage, ResourceHelper.cl0AppGenLeCouldNotAddNewPageMessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The display name is made unique, because tabs are later looked up by their text.
            editorParameter.PageName = GetFreePageName(editorParameter.PageName);

            // Only an empty string triggers a new workspace name built from a GUID, so each
            // generated name is distinct.
            if (editorParameter.WorkspaceName == "")
                editorParameter.WorkspaceName = "Dorreren.LogicEditorWorkspaces.EditorArea" + Convert.ToString(Guid.NewGuid().ToString());

            var workspaceInstance = new DeckWorkspace()
            {
                Dock = DockStyle.Fill,
                Name = editorParameter.WorkspaceName,
                Text = editorParameter.WorkspaceName
            };
            // The workspace is registered both with the work item and in _workspaceDeckList. The
            // ActivatePage overloads look it up in _workspaceDeckList.
            _workItem.Workspaces.Add(workspaceInstance, editorParameter.WorkspaceName);
            _workspaceDeckList.Add(editorParameter.WorkspaceName, workspaceInstance);

            // A workspace that is already known keeps its existing display name.
            if (!_pageNameList.ContainsKey(editorParameter.WorkspaceName))
            {
                _pageNameList.Add(editorParameter.WorkspaceName, editorParameter.PageName);
            }

            // Fire private event to notify that a new editor view can/must be added
            var addEditorPageEventDataArg = new DataEventArgs<IEditorPageParameter>(editorParameter);
            // The event fires before visibility is decided, so subscribers add the editor view
            // even for a page that will stay hidden.
            _workItem.EventTopics[GlobalEvents.AddEditorView].Fire(this, addEditorPageEventDataArg, _workItem, PublicationScope.Global);

            // Hide new page, if it is a password encrypted function block
            bool makeVisible = true;
            IConfiguredFunctionBlockListProvider provider = _workItem.Services.Get<IConfiguredFunctionBlockListProvider>();
            // Only custom function block pages whose grouped function block has a non-empty
            // password start hidden. Without the provider or the block, the page is shown.
            if (provider != null && editorParameter.PageMode == LogicEditorPageType.CustomFunctionBlock)
            {
                IFunctionBlockGroup gfb = provider.GetGroupedFunctionBlock(editorParameter.WorkspaceName);
                if (gfb != null)
                {
                    makeVisible = string.IsNullOrEmpty(gfb.CustomFunctionBlockPassword);
                }
            }

            if (!makeVisible)
            {
                // A hidden page gets no dock pane. EditorPaneChanged with the previous page name
                // refreshes the Remove button and the active page for the page that was active
                // before.
                this.HideFragmentPage(workspaceInstance);
                EditorPaneChanged(_lastActivatedContentPageName);
                return;
            }

            var controlPane = new DockableControlPane(Guid.NewGuid(), Guid.NewGuid(), -1, Guid.NewGuid(), 0)
            {
                Control = workspaceInstance,
                IsMdiChild = true
            };
            DockAreaPane groupPane = new DockAreaPane(DockedLocation.DockedLeft, Guid.NewGuid());
            controlPane.Text = editorParameter.PageName;
            groupPane.Panes.Add(controlPane);
            // The dock area is registered under the workspace name before it is added to the dock
            // manager below.
            _dockAreaPaneList.Add(editorParameter.WorkspaceName, groupPane);

            if (GetDeleteablePageCount() > 1)
            {
                toolStripButtonRemovePage.Enabled = true;
            }
            if (_workItem.Services.Contains<IOnlineMonitorProvider>() &&
                _workItem.Services.Get<IOnlineMonitorProvider>().IsMonitoringAvailable)
            {
                toolStripButtonRemovePage.Enabled = false;
            }
            //Remember: which tab is activated:
            MdiTab activeTabOld = _ultraTabbedMdiManager.ActiveTab;


            //Add page to document manager:
            _ultraDockManager.DockAreas.Add(groupPane);
            // Tells InitLayout that an editor page exists, so it creates no default page.
            _pageInserted = true;

            //Get tab position, to insert new tabs at right position:
            int posToInsertIndex = -1;
            // The new tab is found by the unique page name assigned above.
            MdiTab mdiTabNewPage = GetMdiTab(editorParameter.PageName);

            // Non-Main pages are added without taking focus, because the previous tab is
            // reactivated. A Main page becomes _lastActivatedContent instead.
            if (editorParameter.PageMode != LogicEditorPageType.Main)
            {
                if (activeTabOld != null)
                {
                    activeTabOld.Activate();
                }
            }
            else
            {
                if (_ultraTabbedMdiManager.TabGroups.Count != 0 && _ultraTabbedMdiManager.TabGroups[0].Tabs.Contains(mdiTabNewPage) &&
                    editorParameter.PageOrderNumber == -1 && mdiTabNewPage != null)
                {
                    // A Main page without an explicit order number (-1) is placed at the
                    // normal-page position.
                    posToInsertIndex = GetPosToInsertNormalPage();
                }

                _lastActivatedContent = editorParameter.WorkspaceName;
            }

            // An explicit PageOrderNumber decides the position when none has been set yet. This
            // applies to every page mode, because non-Main pages still have -1 here.
            if (_ultraTabbedMdiManager.TabGroups.Count != 0 && posToInsertIndex == -1 &&
                _ultraTabbedMdiManager.TabGroups[0].Tabs.Contains(mdiTabNewPage) &&
                editorParameter.PageOrderNumber != -1 && mdiTabNewPage != null)
            {
                //position isn't set and group contains this tab and parameter >= 0
                posToInsertIndex = GetPosToInsertPage(editorParameter);
            }

            // -1 leaves the tab wherever the dock manager placed it.
            if (posToInsertIndex != -1)
            {
                //Insert current tab at computed index:
                mdiTabNewPage.MoveToGroup(_ultraTabbedMdiManager.TabGroups[0], posToInsertIndex);
            }

            UpdateWindowView();
        }

        /// <summary>
        /// Gets Infragistics control for page name
        /// </summary>
        /// <param name="pageName">Page name</param>
        /// <returns>Found MdiTab or null</returns>
        private MdiTab GetMdiTab(string pageName)
        {
            // Visible tab groups are searched first, then hidden tabs. The first tab whose
            // resolved text matches is returned.
            foreach (var group in _ultraTabbedMdiManager.TabGroups)
            {
                foreach (var tab in group.Tabs)
                {
                    if (tab.TextResolved == pageName)
                    {
                        return tab;
                    }
                }
            }

            foreach (var tabHidden in _ultraTabbedMdiManager.HiddenTabs)
            {
                if (tabHidden.TextResolved == pageName)
                {
                    return tabHidden;
                }
            }
            return null;
        }
        /// <summary>
        /// Fills IEditorPageParameter with page name of tab
        /// </summary>
        /// <param name="tab">MdiTab instance</param>
        /// <returns>IEditorPageParameter instance</returns>
        private IEditorPageParameter GetPageParameterFromTab(MdiTab tab)
        {
            // A null tab gives a null parameter. Otherwise the lookup goes by the tab's resolved
            // text through GetPageParameterFromName.
            if (tab == null)
            {
                return null;
            }

            IEditorPageParameter editorParameter = GetPageParameterFromName(tab.TextResolved);

            if (editorParameter != null)
            {
                return editorParameter;
            }

            return null;
        }
        #endregion
        #region language ToolStrip
        /// <summary>
        /// Localize tool stripe button hints
        /// </summary>
        private void LocalizeHints()
        {
            // Each pair tells the localizer which property to set and which resource id to use.
            // The page buttons localize their tooltips, while the grouped function block buttons
            // localize their Text.
            genericLocalizer1.SetProperty(toolStripButtonAddPage, "ToolTipText");
            genericLocalizer1.SetResourceId(toolStripButtonAddPage, ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHintAddPage);

            genericLocalizer1.SetProperty(toolStripButtonRemovePage, "ToolTipText");
            genericLocalizer1.SetResourceId(toolStripButtonRemovePage, ResourceHelper.ResourceIds.cl0AppGenLeToolbarItemHintRemovePage);

            genericLocalizer1.SetProperty(_toolStripButtonGfbEditMode, "Text");
            genericLocalizer1.SetResourceId(_toolStripButtonGfbEditMode, ResourceHelper.ResourceIds.cl0AppGenLeGroupedFunctionBlockToolStripButtonEditMode);

            genericLocalizer1.SetProperty(_toolStripButtonGfbToCfb, "Text");
            genericLocalizer1.SetResourceId(_toolStripButtonGfbToCfb, ResourceHelper.ResourceIds.cl0AppGenLeGroupedFunctionBlockToolStripButtonSaveCustomFunctionBlock);

            genericLocalizer1.SetProperty(_toolStripButtonChangeGfbInternalInOutView, "Text");
            genericLocalizer1.SetResourceId(_toolStripButtonChangeGfbInternalInOutView, ResourceHelper.ResourceIds.cl0AppGenLeToolStripButtonChangeGfbInternalInOutViewText);
        }
        #endregion
        #region language docking
        /// <summary>
        /// Localize fixed dock controls
        /// </summary>
        private void LocalizePanes()
        {
            // While the form is invisible nothing is applied; _reloadLanguage records that the
            // pane texts are still due.
            if (!Visible)
            {
                _reloadLanguage = true;
                return;
            }

            SetLocalizedPaneText(_deckWorkspace_InOutSummaryPage, ResourceHelper.ResourceIds.cl0AppGenLeSummaryPageDockContentName);
            SetLocalizedPaneText(_deckWorkspace_CauseEffectMatrix, ResourceHelper.ResourceIds.cl0AppGenLeCauseEffectMatrixPageDockContentName);
            // The EA matrix control panel uses the same resource id as the cause-effect matrix
            // page, so both panes show the same title.
            SetLocalizedPaneText(_deckWorkspace_EAMatrixControlPanel, ResourceHelper.ResourceIds.cl0AppGenLeCauseEffectMatrixPageDockContentName);
            SetLocalizedPaneText(_deckWorkspace_FunctionBlockSelector, ResourceHelper.ResourceIds.cl0AppGenLeFunctionBlockListDockContentName);
            SetLocalizedPaneText(_deckWorkspace_InputsSelector, ResourceHelper.ResourceIds.cl0AppGenLeInputSelectorDockContentName);
            SetLocalizedPaneText(_deckWorkspace_OutputsSelector, ResourceHelper.ResourceIds.cl0AppGenLeOutputSelectorDockContentName);
            SetLocalizedPaneText(_deckWorkspace_PreviewWindow, ResourceHelper.ResourceIds.cl0AppGenLeFunctionBlockPreviewDockContentName);
            SetLocalizedPaneText(_deckWorkspace_FunctionBlockGroup, ResourceHelper.ResourceIds.cl0AppGenLeFunctionBlockGroupDockContentName);
            SetLocalizedPaneText(_deckWorkspace_AdditionalComponentOnline, ResourceHelper.ResourceIds.cl0AppGenLeDiagnoseOnlineViewDockContentName);
            SetLocalizedPaneText(_deckWorkspace_SimulationView, ResourceHelper.ResourceIds.cl0AppGenLeSimulationDockContentName);
        }

        /// <summary>
        /// Sets localized text for fixed dock controls
        /// </summary>
        /// <param name="control">controll to localize</param>
        /// <param name="resId">resourceId</param>
        private void SetLocalizedPaneText(Control control, string resId)
        {
            // Controls that are not hosted in a dock pane are skipped.
            DockableControlPane pane = _ultraDockManager.PaneFromControl(control);

            if (pane == null)
            {
                return;
            }

            pane.Text = this.genericLocalizer1.ResourcePackage.GetString(resId);
        }

        #endregion
        #region dock state
        /// <summary>
        /// Change icon in pane of patched docking control.
        /// </summary>
        ///       
        /// ### <param name="control">Dock control</param>
        /// ### <param name="icon">Icon</param>
        private void SetDockableControlIcon(Control control, Image icon)
        {
            DockableControlPane pane = _ultraDockManager.PaneFromControl(control);

            if (pane == null)
            {
                return;
            }

            // The icon goes into the pane's tab appearance, so it shows on the pane's tab.
            pane.Settings.TabAppearance.Image = icon;
        }


        /// <summary>
        /// Sets visibility of dock control
        /// </summary>
        /// <param name="control">dock control to set visible state</param>
        /// <param name="visibility">visible state</param>
        private void SetDockableControlVisibility(Control control, DockableControlVisibility visibility)
        {
            // The input and output selectors cannot be shown or unpinned while the control
            // provider reports that the matching tree is not used. Closing them is always allowed.
            // With no provider there is no restriction.
            if (_uiControlProvider != null)
            {
                if (control == _deckWorkspace_InputsSelector
                    && visibility != DockableControlVisibility.Closed && !_uiControlProvider.UseInputTree)
                {
                    return;
                }

                if (control == _deckWorkspace_OutputsSelector
                    && visibility != DockableControlVisibility.Closed && !_uiControlProvider.UseOutputTree)
                {
                    return;
                }
            }

            DockableControlPane pane = _ultraDockManager.PaneFromControl(control);

            if (pane == null)
            {
                return;
            }

            switch (visibility)
            {
                case DockableControlVisibility.Closed:
                    pane.Close();
                    break;
                case DockableControlVisibility.Unpinned:
                    // A closed pane is shown first and then unpinned, so it ends up open but
                    // unpinned.
                    if (pane.Closed)
                    {
                        pane.Show();
                    }
                    pane.Unpin();
                    break;
                case DockableControlVisibility.Visible:
                    pane.Show();
                    break;
            }
        }

        /// <summary>
        /// Returns if dock control is selected
        /// </summary>
        /// <param name="control">Dock control instance</param>
        /// <returns>Selected state</returns>
        private bool IsControlSelectedTab(Control control)
        {
            // A control without a dock pane is never reported as selected.
            DockableControlPane pane = _ultraDockManager.PaneFromControl(control);

            if (pane == null)
            {
                return false;
            }

            return pane.IsSelectedTab;
        }

        /// <summary>
        /// Sets selected state of dock control
        /// </summary>
        /// <param name="control">dock control instance</param>
        /// <param name="selectState">selected state</param>
        private void SetSelectedDockControl(Control control, bool selectState)
        {
            DockableControlPane pane = _ultraDockManager.PaneFromControl(control);
            if (pane == null)
            {
                return;
            }
            // Does nothing for a control that has no dock pane.
            pane.IsSelectedTab = selectState;
        }

        /// <summary>
        /// Checks differenece between pagename of control and reference pagename
        /// </summary>
        /// <param name="control">control to check</param>
        /// <param name="pageName">pageName to check</param>
        /// <returns>Of pagenames differenz</returns>
        private bool IsPageNameOfDockControl(Control control, string pageName)
        {
            // Returns false while no dock manager exists.
            if (_ultraDockManager == null)
            {
                return false;
            }

            DockableControlPane pane = _ultraDockManager.PaneFromControl(control);
            if (pane == null)
            {
                return false;
            }

            // Exact, case-sensitive comparison of the pane title with the given name.
            if (pane.Text == pageName)
            {
                return true;
            }

            return false;
        }
        #endregion
    }
}
