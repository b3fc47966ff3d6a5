/*
 * Keeps the main editor form's docked tool panes, function-block tool strip and tabbed pages in
 * step with the active editor page and with the online monitor's state. UpdateWindowView is the
 * central routine: it first closes panes and then reopens only those that fit the current page
 * mode and online state. It also records which pane tab was selected so the selection can be
 * restored when the user switches modes. Language changes re-apply the Infragistics strings right
 * away, but pane reloads wait on the shared _reloadLanguage flag while the form is hidden and are
 * applied when it becomes visible. The plausibility handler runs the check, builds report XML,
 * turns it into HTML and shows it in a dialog on the UI thread.
 */
using FSInterfaces.V1.PlausibilityCheck;
using FSInterfaces.V1.Station.Cab;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTabbedMdi;
using log4net;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.CompositeUI.WinForms;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.Forcing.PO;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.OnlineDataView;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using Dorreren.AppEditor.LogicEditor.Common.Simulation;
using Dorreren.AppEditor.LogicEditor.Common.Simulation.PO;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Dorreren.Reporting.BL;
using Dorreren.Reporting.Infrastructure;
using Dorreren.ResourceManagement;
using Norvatec.Nessy.Misc.UIControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DateTime = System.DateTime;
using TextBox = System.Windows.Forms.TextBox;
using Norvatec.Dorreren.Misc.UIControls;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.PO
{
	public partial class MainFramePO : Form, ILogicEditorLayout, IPageManagerGui
	{
	    #region Menu Window

        /// <summary>
        /// Works out which dock panes and tool strip buttons fit the active editor page and the
        /// online state, then applies that. The result depends only on the current page, the
        /// monitor and the two remembered tabs, so it can be called again at any time.
        /// </summary>
        private void UpdateWindowView()
		{
		    // The pane changes below are skipped while the form is hidden or being torn down;
		    // VisibleChanged calls this method again once the form is shown.
		    if (!Visible || _isDisposing)
		    {
                return;
		    }

            // With no active editor page the mode stays FunctionBlockPageType. For example, a null
            // page while monitoring is available skips the first branch and is handled by the
            // function-block branch.
            LogicEditorPageType currentPageMode = LogicEditorPageType.FunctionBlockPageType;
            IEditorPageParameter currentEditorPage = GetActiveEditorView();
            IOnlineMonitorProvider onlineMonitor = _workItem.Services.Get<IOnlineMonitorProvider>();

		    if (currentEditorPage != null)
		    {
                currentPageMode = currentEditorPage.PageMode;
            }

            // Both panes start closed on every call and are reopened further down only where their
            // conditions hold, so a pane shown for an earlier page never stays open.
            SetDockableControlVisibility(_deckWorkspace_EAMatrixControlPanel, DockableControlVisibility.Closed);
            SetDockableControlVisibility(_deckWorkspace_SimulationView, DockableControlVisibility.Closed);

            // Offline, with no editor page and the cause-effect matrix as the last activated
            // content: hide the editing panes and show only the matrix control panel.
            if (currentEditorPage == null
			    && onlineMonitor != null
		        && !onlineMonitor.IsMonitoringAvailable
		        && IsPageNameOfDockControl(_deckWorkspace_CauseEffectMatrix, _lastActivatedContentPageName))
		    {
		        SetDockableControlVisibility(_deckWorkspace_InputsSelector, DockableControlVisibility.Closed);
                SetDockableControlVisibility(_deckWorkspace_OutputsSelector, DockableControlVisibility.Closed);
                SetDockableControlVisibility(_deckWorkspace_PreviewWindow, DockableControlVisibility.Closed);
                SetDockableControlVisibility(_deckWorkspace_FunctionBlockSelector, DockableControlVisibility.Closed);

                SetDockableControlVisibility(_deckWorkspace_FunctionBlockGroup, DockableControlVisibility.Closed);
                SetDockableControlVisibility(_toolStripFunctionBlockGroup, DockableControlVisibility.Closed);
                SetDockableControlVisibility(_deckWorkspace_EAMatrixControlPanel, DockableControlVisibility.Visible);

                // Remembers the function block selector so that the function-block branch
                // reselects it on a later call.
                _lastSelectedEditingModeTab = _deckWorkspace_FunctionBlockSelector;
		    }
		    else if (currentPageMode == LogicEditorPageType.GroupedFunctionBlockPageType || currentPageMode == LogicEditorPageType.GroupedFunctionBlockEditingModePageType)
		    {
                // The tool strip is emptied and refilled below for the current grouped mode, so
                // buttons do not pile up over repeated calls.
                _toolStripFunctionBlockGroup.Items.Clear();

                // Records which tabs are selected before the closing calls below remove them from
                // view. Later checks overwrite earlier ones, so the function block selector check
                // on the last line of this group wins over the others.
                if (IsControlSelectedTab(_deckWorkspace_FunctionBlockGroup))
                {
                    _lastSelectedGroupedFunctionBlockTab = _deckWorkspace_FunctionBlockGroup;
                }

                // The selector is remembered as the grouped tab only when an editing-mode tab has
                // already been recorded.
                if (IsControlSelectedTab(_deckWorkspace_FunctionBlockSelector)
                    && _lastSelectedEditingModeTab != null)
                {
                    _lastSelectedGroupedFunctionBlockTab = _deckWorkspace_FunctionBlockSelector;
                }

                if (IsControlSelectedTab(_deckWorkspace_InputsSelector))
                {
                    _lastSelectedEditingModeTab = _deckWorkspace_InputsSelector;
                }

                if (IsControlSelectedTab(_deckWorkspace_OutputsSelector))
                {
                    _lastSelectedEditingModeTab = _deckWorkspace_OutputsSelector;
                }

                if (IsControlSelectedTab(_deckWorkspace_PreviewWindow))
                {
                    _lastSelectedEditingModeTab = _deckWorkspace_PreviewWindow;
                }

                if (IsControlSelectedTab(_deckWorkspace_FunctionBlockSelector))
                {
                    _lastSelectedEditingModeTab = _deckWorkspace_FunctionBlockSelector;
                }

                // Grouped pages never show the per-page editing panes; the selector alone may be
                // reopened below in editing mode.
                SetDockableControlVisibility(_deckWorkspace_InputsSelector, DockableControlVisibility.Closed);
                SetDockableControlVisibility(_deckWorkspace_OutputsSelector, DockableControlVisibility.Closed);
                SetDockableControlVisibility(_deckWorkspace_PreviewWindow, DockableControlVisibility.Closed);
                SetDockableControlVisibility(_deckWorkspace_FunctionBlockSelector, DockableControlVisibility.Closed);

                // The normal grouped view gets the edit-mode button. Editing mode gets the convert
                // button instead, plus one more button when debug mode is set. Both modes get the
                // in/out view toggle.
                if (currentPageMode == LogicEditorPageType.GroupedFunctionBlockPageType)
                {
                    _toolStripFunctionBlockGroup.Items.Add(_toolStripButtonGfbEditMode);
                    _toolStripFunctionBlockGroup.Items.Add(_toolStripButtonChangeGfbInternalInOutView);
                }
                else
                {
                    // In editing mode the function block selector comes back only while monitoring
                    // is not available.
                    if (onlineMonitor != null && !onlineMonitor.IsMonitoringAvailable)
                    {
                        SetDockableControlVisibility(_deckWorkspace_FunctionBlockSelector, DockableControlVisibility.Visible);
                    }

                    _toolStripFunctionBlockGroup.Items.Add(_toolStripButtonGfbToCfb);
                    _toolStripFunctionBlockGroup.Items.Add(_toolStripButtonChangeGfbInternalInOutView);

                    if (EditorAreaSettings.UseDebugMode)
                    {
                         _toolStripFunctionBlockGroup.Items.Add(_toolStripButtonGfbToEasyApp);
                    }
                }

                SetDockableControlVisibility(_toolStripFunctionBlockGroup, DockableControlVisibility.Visible);

                // The group pane is offered only offline; while monitoring is available it stays
                // closed.
                if (onlineMonitor != null && !onlineMonitor.IsMonitoringAvailable)
                {
                    SetDockableControlVisibility(_deckWorkspace_FunctionBlockGroup, DockableControlVisibility.Visible);
                }
                else
                {
                    SetDockableControlVisibility(_deckWorkspace_FunctionBlockGroup, DockableControlVisibility.Closed);
                }

                // Restores the grouped-mode tab recorded on this or an earlier call.
                if (_lastSelectedGroupedFunctionBlockTab != null)
                {
                    SetSelectedDockControl(_lastSelectedGroupedFunctionBlockTab, true);
                }
            }
		    else if (currentPageMode == LogicEditorPageType.FunctionBlockPageType)
		    {
		        // These checks write into the grouped-tab field, so returning to a grouped page
		        // reselects whichever of these two panes was active here.
		        if (IsControlSelectedTab(_deckWorkspace_FunctionBlockGroup))
		        {
		            _lastSelectedGroupedFunctionBlockTab = _deckWorkspace_FunctionBlockGroup;
		        }

		        if (IsControlSelectedTab(_deckWorkspace_FunctionBlockSelector))
		        {
		            _lastSelectedGroupedFunctionBlockTab = _deckWorkspace_FunctionBlockSelector;
		        }

                SetDockableControlVisibility(_deckWorkspace_FunctionBlockGroup, DockableControlVisibility.Closed);
                SetDockableControlVisibility(_toolStripFunctionBlockGroup, DockableControlVisibility.Closed);
		        // The preview pane is shown for function block pages whatever the online state is.
		        SetDockableControlVisibility(_deckWorkspace_PreviewWindow, DockableControlVisibility.Visible);

                if (onlineMonitor != null && !onlineMonitor.IsMonitoringAvailable)
                {
                    SetDockableControlVisibility(_deckWorkspace_InputsSelector, DockableControlVisibility.Visible);
                    SetDockableControlVisibility(_deckWorkspace_OutputsSelector, DockableControlVisibility.Visible);
                    SetDockableControlVisibility(_deckWorkspace_FunctionBlockSelector, DockableControlVisibility.Visible);
                }
                else
                {
                    SetDockableControlVisibility(_deckWorkspace_InputsSelector, DockableControlVisibility.Closed);
                    SetDockableControlVisibility(_deckWorkspace_OutputsSelector, DockableControlVisibility.Closed);
                    SetDockableControlVisibility(_deckWorkspace_FunctionBlockSelector, DockableControlVisibility.Closed);
                }

                // The remembered editing tab is reselected once and then cleared, so a later call
                // reselects a tab only if another branch records one again.
                if (_lastSelectedEditingModeTab != null)
                {
                    SetSelectedDockControl(_lastSelectedEditingModeTab, true);
                }
                _lastSelectedEditingModeTab = null;
            }

            // Online counterpart of the first branch: the matrix control panel is shown again,
            // while the editing panes keep the state set above.
            if (currentEditorPage == null
             && onlineMonitor != null
             && onlineMonitor.IsMonitoringAvailable
             && IsPageNameOfDockControl(_deckWorkspace_CauseEffectMatrix, _lastActivatedContentPageName))
            {
                SetDockableControlVisibility(_deckWorkspace_EAMatrixControlPanel, DockableControlVisibility.Visible);
            }

            // Online: the simulation view appears only in simulation mode. The additional online
            // pane is shown, brought to front, and the online data view is rebuilt when that
            // service is registered.
            if (onlineMonitor != null && onlineMonitor.IsMonitoringAvailable)
            {
                if (onlineMonitor.DeviceOperationState == DeviceOnlineStates.OperationMode.Simulation)
                {
                    ISimulationViewProvider _simulationViewProvider = _workItem.Services.Get<ISimulationViewProvider>();
                    if (_simulationViewProvider != null)
                    {
                        // The simulation controls are refreshed before their pane is made visible.
                        _simulationViewProvider.UpdateSimulationControlView();
                    }
                    SetDockableControlVisibility(_deckWorkspace_SimulationView, DockableControlVisibility.Visible);
                }

                SetDockableControlVisibility(_deckWorkspace_AdditionalComponentOnline, DockableControlVisibility.Visible);
                SetSelectedDockControl(_deckWorkspace_AdditionalComponentOnline, true);

                if (_workItem.Services.Contains<IOnlineDataViewProvider>())
                {
                    _workItem.Services.Get<IOnlineDataViewProvider>().BuildUpOnlineView();
                }

            }
            else
            {
                // Offline: the additional online pane is closed, but only if it is currently
                // visible.
                if (GetDockableControlVisibility(_deckWorkspace_AdditionalComponentOnline) == DockableControlVisibility.Visible)
                {
                    SetDockableControlVisibility(_deckWorkspace_AdditionalComponentOnline, DockableControlVisibility.Closed);
                }
            }
        }

        /// <summary>
        /// Keeps the dock area that hosts the sequence generator as tall as the control's preferred
        /// height and leaves its width unchanged. It does nothing when the control is not in a pane
        /// or the pane has no dock area.
        /// </summary>
        private void CtrlSequenceGenerator_Layout(object sender, LayoutEventArgs e)
        {
            DockableControlPane pane = _ultraDockManager.PaneFromControl(_ctrlSequenceGenerator);
            if (pane != null && pane.DockAreaPane != null)
            {
                Size preferredSize = _ctrlSequenceGenerator.GetPreferredSize(pane.DockAreaPane.Size);
                pane.DockAreaPane.Size = new Size(pane.DockAreaPane.Size.Width, preferredSize.Height);
            }
        }

        /// <summary>
        /// Turns the report XML into HTML. Any exception from building the XML or the HTML is
        /// swallowed and null is returned, so the dialog receives a null report.
        /// </summary>
        private string CreateHtmlReport(PlausibilityResultCollection results)
        {
            try
            {
                return HtmlGenerator.CreateHtmlReport(CreateReportXml(results));
            }
            catch
            {
            }

            return null;
        }

        /// <summary>
        /// Builds report XML by gathering the ReportXml fragments of invalid or incompatible
        /// results, one per line and skipping nulls, into the chapters placeholder of the default
        /// report template. With no such results the placeholder is filled with an empty string.
        /// </summary>
        public static string CreateReportXml(PlausibilityResultCollection results)
        {
            ReportTemplate xmlStructure = new ReportTemplate(DefaultResourceFile, 
                                                             ResourceHelper.ResourcePackage); 

            var chapters = new StringBuilder();
            foreach (PlausibilityResult checkResult in results.GetInvalidOrIncompatibleResults())
            {
                if (checkResult.ReportXml != null)
                {
                    chapters.AppendLine(checkResult.ReportXml);
                }
            }
            
            xmlStructure.FillVariable("<!-- $Chapters$ -->", chapters.ToString(), false);
            return xmlStructure.ToString();
        }

        /// <summary>
        /// Hands the current language's strings from ResourceHelper to the dock, tabbed-MDI and
        /// shared Infragistics customizers. It runs at load and again on every language change, so
        /// the built-in menus and tooltips follow the chosen language.
        /// </summary>
        private void CustomizeInfragisticsStrings()
        {
            var customizer = Infragistics.Win.UltraWinDock.Resources.Customizer;
            customizer.SetCustomizedString("ContextMenuAutoHide", ResourceHelper.cl0AppGenLeUltraWinDockContextMenuAutoHide);
            customizer.SetCustomizedString("ContextMenuDockable", ResourceHelper.cl0AppGenLeUltraWinDocContextMenuDockable);
            customizer.SetCustomizedString("ContextMenuFloating", ResourceHelper.cl0AppGenLeUltraWinDocContextMenuFloating);
            customizer.SetCustomizedString("ContextMenuHide", ResourceHelper.cl0AppGenLeUltraWinDocContextMenuHide);
            customizer.SetCustomizedString("PaneButtonToolTipMenu", ResourceHelper.cl0AppGenLeUltraWinDocPaneButtonToolTipMenu);
            customizer.SetCustomizedString("PaneButtonToolTipPin", ResourceHelper.cl0AppGenLeUltraWinDocPaneButtonToolTipPin);
            customizer.SetCustomizedString("PaneButtonToolTipUnpin", ResourceHelper.cl0AppGenLeUltraWinDocPaneButtonToolTipUnpin);

            var customizerMdi = Infragistics.Win.UltraWinTabbedMdi.Resources.Customizer;
            customizerMdi.SetCustomizedString("MenuItemMoveToNextGroup", ResourceHelper.cl0AppGenLeUltraTabbedMdiMenuItemMoveToNextGroup);
            customizerMdi.SetCustomizedString("MenuItemMoveToPreviousGroup", ResourceHelper.cl0AppGenLeUltraTabbedMdiMenuItemMoveToPreviousGroup);
            customizerMdi.SetCustomizedString("MenuItemNewHorizontalGroup", ResourceHelper.cl0AppGenLeUltraTabbedMdiMenuItemNewHorizontalGroup);
            customizerMdi.SetCustomizedString("MenuItemNewVerticalGroup", ResourceHelper.cl0AppGenLeUltraTabbedMdiMenuItemNewVerticalGroup);
            customizerMdi.SetCustomizedString("MenuItemCancel", ResourceHelper.cl0AppGenLeUltraTabbedMdiMenuItemCancel);
            
            var customizerWinTabbedMdi = Infragistics.Win.Resources.Customizer;
            customizerWinTabbedMdi.SetCustomizedString("TabManagerTabListButton", ResourceHelper.cl0AppGenLeUltraTabbedMdiTabManagerTabListButton);
            customizerWinTabbedMdi.SetCustomizedString("TabManagerScrollFirst", ResourceHelper.cl0AppGenLeUltraTabbedMdiTabManagerScrollFirst);
            customizerWinTabbedMdi.SetCustomizedString("TabManagerScrollLast", ResourceHelper.cl0AppGenLeUltraTabbedMdiTabManagerScrollLast);
            customizerWinTabbedMdi.SetCustomizedString("TabManagerScrollNext", ResourceHelper.cl0AppGenLeUltraTabbedMdiTabManagerScrollNext);
            customizerWinTabbedMdi.SetCustomizedString("TabManagerScrollNextPage", ResourceHelper.cl0AppGenLeUltraTabbedMdiTabManagerScrollNextPage);
            customizerWinTabbedMdi.SetCustomizedString("TabManagerScrollPrevious", ResourceHelper.cl0AppGenLeUltraTabbedMdiTabManagerScrollPrevious);
            customizerWinTabbedMdi.SetCustomizedString("TabManagerScrollPreviousPage", ResourceHelper.cl0AppGenLeUltraTabbedMdiTabManagerScrollPreviousPage);
        } 
        #endregion

        #region MainFrame Handler

        /// <summary>
        /// Applies the localized Infragistics strings before the form is first shown.
        /// </summary>
        private void MainFramePO_Load(object sender, EventArgs e)
	    {
            CustomizeInfragisticsStrings();
        }

        /// <summary>
        /// Re-localizes the Infragistics strings and the tooltip of the in/out view toggle.
        /// Reloading the language-dependent panes happens now if the form is visible; otherwise the
        /// flag defers it until VisibleChanged.
        /// </summary>
        private void ResourcePackage_LanguageChanged(object sender, EventArgs e)
        {
            CustomizeInfragisticsStrings();

	        if (_toolStripButtonChangeGfbInternalInOutView != null)
	        {
	            // The tooltip text is chosen by the toggle's current Checked state.
	            if (_toolStripButtonChangeGfbInternalInOutView.Checked)
                {
                    _toolStripButtonChangeGfbInternalInOutView.ToolTipText = ResourceHelper.cl0AppGenLeToolStripButtonChangeGfbInternalInOutViewUnChecked;
                }
                else
                {
                    _toolStripButtonChangeGfbInternalInOutView.ToolTipText = ResourceHelper.cl0AppGenLeToolStripButtonChangeGfbInternalInOutViewChecked;
                }
            }

            if (Visible)
            {
                ReloadInfragisticsLanguageDependentPanes();
            }
            else
            {
                // VisibleChanged sees this flag on the next show, calls LocalizePanes and resets
                // it.
                _reloadLanguage = true;
            }
        }

        /// <summary>
        /// Runs a full plausibility check and keeps every result except Unavailable ones. A report
        /// dialog opens only when some kept result is not valid; with no check service registered
        /// nothing happens.
        /// </summary>
        private void PlausiCheckShowReportClick(object sender, EventArgs e)
        {
            IPlausibilityCheck checkPlausi = _workItem.Services.Get<IPlausibilityCheck>();
            if (checkPlausi != null)
            {
                PlausibilityResultCollection results = new PlausibilityResultCollection();
                // The hourglass covers all open forms only while the check runs, because it is
                // disposed at the end of this block, before the dialog is shown.
                using (HourGlass.EnableForOpenForms())
                {
                    PlausibilityOptions options = new PlausibilityOptions(true, (uint)LogicEditorPlausibility.FullPlausibilityCheck);
                    PlausibilityResultCollection result = checkPlausi.CheckPlausibility(options);
                    results.AddRange(result.Where(result1 => result1.State != PlausibilityState.Unavailable));
                }

                if (!results.ContainsOnlyValidResults)
                {
                    // The dialog is opened through the UI synchronizer, and any exception raised
                    // while building or showing it is swallowed.
                    _workItem.Services.Get<IUiSyncronizer>().Send(delegate
                    {
                        try
                        {
                            using (PlausibilityCheckReportDialog dlg = new PlausibilityCheckReportDialog())
                            {
                                dlg.ReportHtml = CreateHtmlReport(results);
                                dlg.ShowDialog(this);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    });
                }
            }
        }
        
        /// <summary>
        /// On show: the info line is refreshed first, then any deferred localization is applied,
        /// and then the pane layout is rebuilt. UpdateWindowView still runs on hide but returns at
        /// once.
        /// </summary>
        private void MainFramePO_VisibleChanged(object sender, EventArgs e)
        {
	        if (Visible)
	        {
	            UpdateInfoLine();
	        }
            
            if (Visible && _reloadLanguage)
            {
                LocalizePanes();
                _reloadLanguage = false;
            }
		    UpdateWindowView();
        }

        /// <summary>
        /// Tracks the control most recently added to the additional online pane. The previous
        /// control's TextChanged handler is removed first, so only the latest control drives the
        /// pane caption.
        /// </summary>
        private void DeckWorkspaceAdditionalComponentOnlineControlAdded(object sender, ControlEventArgs e)
        {
            if (_controlOnAdditionalSite != null)
            {
                _controlOnAdditionalSite.TextChanged -= ControlOnAdditionalSiteTextChanged;
            }

            _controlOnAdditionalSite = e.Control;
            if (Visible)
            {
                ChangeAdditionalComponentOnlineHeadText(_controlOnAdditionalSite.Text);    
            }
            else
            {
                // Hidden form: the caption is refreshed later through the deferred language reload
                // instead of now.
                _reloadLanguage = true;
            }
            
            _controlOnAdditionalSite.TextChanged += ControlOnAdditionalSiteTextChanged;
        }

        /// <summary>
        /// Copies the tracked control's new text to the pane caption, or defers it while the form
        /// is hidden.
        /// </summary>
        private void ControlOnAdditionalSiteTextChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                ChangeAdditionalComponentOnlineHeadText(_controlOnAdditionalSite.Text);
            }
            else
            {
                _reloadLanguage = true;
            }
        }

        /// <summary>
        /// Sets the caption of the dock pane that hosts the additional online workspace; when that
        /// workspace is not in a pane the text is dropped.
        /// </summary>
        private void ChangeAdditionalComponentOnlineHeadText(string text)
        {
            DockableControlPane pane = _ultraDockManager.PaneFromControl(_deckWorkspace_AdditionalComponentOnline);
            if (pane == null)
            {
                return;
            }

            pane.Text = text;
        }

        /// <summary>
        /// Handles the global view-active-page event: activates the page with the given number,
        /// then asks the page manager, if any, to redraw the visible pages.
        /// </summary>
        [EventSubscription(GlobalEvents.ViewActivePage)]
        public void ViewActivePage(object sender, DataEventArgs<int> e)
        {
            ActivatePage(e.Data);

            // redraw grafic of visible pages
            var pageManager = _workItem.Services.Get<IPageManager>();
         
            if (pageManager != null)
            {
                pageManager.RedrawPages();
            }
        }

        /// <summary>
        /// Enables or disables every dock workspace, the main toolbar, the forcing control and the
        /// sequence generator together. The change is marshalled through the UI synchronizer,
        /// because the event may arrive off the UI thread.
        /// </summary>
        [EventSubscription("GlobalCabEvents.LockUI")]
        public void LockUIHandler(object sender, LockUIEventArgs e)
        {
            _workItem.Services.Get<IUiSyncronizer>().Send(delegate
            { 
                _deckWorkspace_AdditionalComponentOnline.Enabled            = !e.IsLocked;
                _deckWorkspace_CauseEffectMatrix.Enabled                    = !e.IsLocked;
                _deckWorkspace_EAMatrixControlPanel.Enabled                 = !e.IsLocked;
                _deckWorkspace_FunctionBlockGroup.Enabled                   = !e.IsLocked;
                _deckWorkspace_FunctionBlockSelector.Enabled                = !e.IsLocked;
                _deckWorkspace_InOutSummaryPage.Enabled                     = !e.IsLocked;
                _deckWorkspace_InputsSelector.Enabled                       = !e.IsLocked;
                _deckWorkspace_OutputsSelector.Enabled                      = !e.IsLocked;
                _deckWorkspace_PreviewWindow.Enabled                        = !e.IsLocked;
                toolBarMainFrame.Enabled                                    = !e.IsLocked;
                _ctrlforcingControl.Enabled                                 = !e.IsLocked;
                _ctrlSequenceGenerator.Enabled                              = !e.IsLocked;
            });
        }
        #endregion

        #region Infragistics Ultra Events

        /// <summary>
        /// Colours a new MDI tab by its page mode, looking the page up by the tab's resolved text.
        /// Function block pages and tabs with no matching page keep the default look.
        /// </summary>
        private void UltraTabbedMdiManagerInitializeTab(object sender, MdiTabEventArgs e)
        {
            string pageName = e.Tab.TextResolved;
            IEditorPageParameter page = GetPageParameterFromName(pageName);
            if (page != null)
            {
                if (page.PageMode == LogicEditorPageType.GroupedFunctionBlockPageType)
                {
                    e.Tab.Settings.TabAppearance.BackColor = EditorAreaSettings.EditorViewBackgroundColorGroupedFunctionBlock;
                }
                else if (page.PageMode == LogicEditorPageType.GroupedFunctionBlockEditingModePageType)
                {
                    e.Tab.Settings.TabAppearance.BackColor = EditorAreaSettings.EditorViewBackgroundColorGroupedFunctionBlockEditingMode;
                }
            }
        }

        /// <summary>
        /// After a tab is dragged, the new order is saved first and then a global event asks the
        /// in/out summary page to redraw.
        /// </summary>
        private void UltraTabbedMdiManagerTabMoved(object sender, MdiTabEventArgs e)
        {
            SaveTabPositions();
            _workItem.EventTopics[GlobalEvents.RedrawInOutSummaryPage].Fire(this, EventArgs.Empty, _workItem, PublicationScope.Global);
        }

        #endregion

        #region Handler Tabs

        /// <summary>
        /// Returns the index, in the first tab group, of the first tab whose page is not a function
        /// block page, so normal pages are inserted before grouped ones. For example, tabs [FB, FB,
        /// grouped] give 2. Tabs with no page are skipped, and -1 comes back when there is no group
        /// or no such tab.
        /// </summary>
        private int GetPosToInsertNormalPage()
        {
            if (_ultraTabbedMdiManager.TabGroups.Count == 0)
            {
                return -1;
            }

            using (MdiTabsBaseCollection.MdiTabEnumerator enumerator = _ultraTabbedMdiManager.TabGroups[0].Tabs.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    MdiTab tab = enumerator.Current;
                    IEditorPageParameter page = GetPageParameterFromTab(tab);
                    if (page != null)
                    {
                        if (page.PageMode != LogicEditorPageType.FunctionBlockPageType)
                        {
                            return tab.Index;
                        }
                    }
                }
            }

            return -1;
        }

        /// <summary>
        /// Returns the index, in the first tab group, of the first tab the new page should go
        /// before, or -1 when no tab qualifies or there is no group.
        /// </summary>
        private int GetPosToInsertPage(IEditorPageParameter pageToInsert)
        {
            if (_ultraTabbedMdiManager.TabGroups.Count == 0)
            {
                return -1;
            }
            
            using (MdiTabsBaseCollection.MdiTabEnumerator enumerator = _ultraTabbedMdiManager.TabGroups[0].Tabs.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    MdiTab tab = enumerator.Current;
                    IEditorPageParameter page = GetPageParameterFromTab(tab);
                    if (page != null)
                    {
                        // A tab with a higher order number comes after the new page. For example,
                        // orders [1, 3, 5] and a new page with order 2 give index 1.
                        if (page.PageOrderNumber > pageToInsert.PageOrderNumber)
                        {
                            return tab.Index;
                        }

                        // A numbered function block page goes before the first tab whose order is
                        // -1. Together with the next check this holds whatever that tab's mode is:
                        // orders [1, 3, -1] and a function block page with order 5 give index 2.
                        if (  page.PageOrderNumber         == -1
                           && pageToInsert.PageOrderNumber != -1
                           && pageToInsert.PageMode == LogicEditorPageType.FunctionBlockPageType
                           && page.PageMode != LogicEditorPageType.FunctionBlockPageType)
                        {
                            return tab.Index;
                        }

                        if (   page.PageOrderNumber         == -1
                            && pageToInsert.PageOrderNumber != -1
                            && pageToInsert.PageMode == LogicEditorPageType.FunctionBlockPageType
                            && page.PageMode == LogicEditorPageType.FunctionBlockPageType)
                        {
                            return tab.Index;
                        }
                    }
                }
            }

            return -1;
        }

        /// <summary>
        /// Maps a displayed page name back to its page parameter. Every pair in _pageNameList whose
        /// value matches is tried, and its key is passed to the page manager; the first non-null
        /// page wins. Null is returned when there is no page manager or no pair resolves.
        /// </summary>
        private IEditorPageParameter GetPageParameterFromName(string pageName)
        {
            IPageManager pageManager = _workItem.Services.Get<IPageManager>();
            if (pageManager == null)
            {
                return null;
            }

            foreach (KeyValuePair<string, string> listPair in _pageNameList)
            {
                if (listPair.Value == pageName)
                {
                    IEditorPageParameter page = pageManager.GetEditorAreaView(listPair.Key);
                    if (page != null)
                    {
                        return page;
                    }
                }
            }

            return null;
        }

        #endregion

        #region Export / Import

        /// <summary>
        /// Inserts a new blank page with an empty name, page number -1 and an empty workspace name.
        /// The insertion is recorded for undo and redo.
        /// </summary>
        private void AddPageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IEditorPageParameter page = new EditorPageParameter();
            page.PageName        = "";
            page.PageNumber      = -1;
            page.WorkspaceName   = "";
            page.SaveInUndoRedo  = true;
            InsertPage(page);
        }

        #endregion
    }
}
