/*
 * Registers the main frame's deck workspaces and toolbar UI extension sites with the work item
 * under fixed names, removes them again, and refreshes the toolbar info line and page tab icons
 * from the plausibility check. Registration looks each entry up by name first and adds it only
 * when it is missing, so calling it twice adds nothing new. RegisterUIExtension ends by firing a
 * global UIExtensionsRegistered event. UpdateInfoLine hands UpdateInfoLineCore to the
 * IUiSyncronizer service; the core either shows the fixed _infoLineText or runs the plausibility
 * check, swaps between the info line and the invalid-config button, and then calls UpdateTabIcon.
 * All of these methods work on the shared _workItem, and the info line and tab icon code also read
 * _isDisposing, _infoLineText and _pageNameList.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Dorreren.AppEditor.LogicEditor.Common;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Infragistics.Win.UltraWinTabbedMdi;
using Norvatec.Nessy.Misc.Utils;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using FSInterfaces.V1;
using log4net;
using FSInterfaces.V1.PlausibilityCheck;
using Dorreren.FE;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.LogicEditor.PO;
using Dorreren.Interfaces;
using Dorreren.Interfaces.V1;
using Dorreren.Interfaces.V1.Implementations;
using Infragistics.Win.UltraWinDock;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.PO
{
    public partial class MainFramePO : Form,
                                       IPageManagerGui,
                                       ILogicEditorLayout
    {
        /// <summary>
        /// Each deck workspace is added under a fixed name only if no workspace of that name exists
        /// yet. Because the check is by name and not by object, a different workspace already
        /// stored under one of these names is kept, and this form's workspace is then not added.
        /// </summary>
        private void RegisterWorkspaces()
        {
            if (!_workItem.Workspaces.Contains("Dorreren.LogicEditorWorkspaces.FunctionBlockSelector"))
            {
                _workItem.Workspaces.Add(_deckWorkspace_FunctionBlockSelector, "Dorreren.LogicEditorWorkspaces.FunctionBlockSelector");
            }
            if (!_workItem.Workspaces.Contains("Dorreren.LogicEditorWorkspaces.InputSelector"))
            {
                _workItem.Workspaces.Add(_deckWorkspace_InputsSelector, "Dorreren.LogicEditorWorkspaces.InputSelector");
            }
            if (!_workItem.Workspaces.Contains("Dorreren.LogicEditorWorkspaces.OutputSelector"))
            {
                _workItem.Workspaces.Add(_deckWorkspace_OutputsSelector, "Dorreren.LogicEditorWorkspaces.OutputSelector");
            }
            if (!_workItem.Workspaces.Contains("Dorreren.LogicEditorWorkspaces.FunctionBlockPreviewWindow"))
            {
                _workItem.Workspaces.Add(_deckWorkspace_PreviewWindow, "Dorreren.LogicEditorWorkspaces.FunctionBlockPreviewWindow");
            }
            if (!_workItem.Workspaces.Contains("Dorreren.LogicEditorWorkspaces.InputOutputSummaryPage"))
            {
                _workItem.Workspaces.Add(_deckWorkspace_InOutSummaryPage, "Dorreren.LogicEditorWorkspaces.InputOutputSummaryPage");
            }
            if (!_workItem.Workspaces.Contains("Dorreren.LogicEditorWorkspaces.FunctionBlockGroupConfigurationWindow"))
            {
                _workItem.Workspaces.Add(_deckWorkspace_FunctionBlockGroup, "Dorreren.LogicEditorWorkspaces.FunctionBlockGroupConfigurationWindow");
            }
            if (!_workItem.Workspaces.Contains("Dorreren.LogicEditorWorkspaces.CauseEffectMatrix"))
            {
                _workItem.Workspaces.Add(_deckWorkspace_CauseEffectMatrix, "Dorreren.LogicEditorWorkspaces.CauseEffectMatrix");
            }
            if (!_workItem.Workspaces.Contains("Dorreren.LogicEditorWorkspaces.CauseEffectMatrixControlPanel"))
            {
                _workItem.Workspaces.Add(_deckWorkspace_EAMatrixControlPanel, "Dorreren.LogicEditorWorkspaces.CauseEffectMatrixControlPanel");
            }
            if (!_workItem.Workspaces.Contains("Dorreren.LogicEditorWorkspaces.AdditionalComponentMainFrameSite"))
            {
                _workItem.Workspaces.Add(_deckWorkspace_AdditionalComponentOnline, "Dorreren.LogicEditorWorkspaces.AdditionalComponentMainFrameSite");
            }
            if (!_workItem.Workspaces.Contains("Dorreren.LogicEditorWorkspaces.SimulationControl"))
            {
                _workItem.Workspaces.Add(_deckWorkspace_SimulationView, "Dorreren.LogicEditorWorkspaces.SimulationControl");
            }
        }

        /// <summary>
        /// Toolbar items are registered as anchors for named extension sites, each only when its
        /// name is not yet registered. Some anchors serve two sites: toolStripButtonRemovePage
        /// anchors both UIEditPageFunctions and UIToolBarFunctions, and toolStripSeparatorUndoRedo
        /// anchors both UIGrid and UIEditorMarkFunctions.
        /// </summary>
        public void RegisterUIExtension()
        {
            if (!_workItem.UIExtensionSites.Contains("Dorreren.LogicEditorUIExtensions.UIEditPageFunctions"))
            {
                _workItem.UIExtensionSites.RegisterSite("Dorreren.LogicEditorUIExtensions.UIEditPageFunctions", toolStripButtonRemovePage);
            }

            if (!_workItem.UIExtensionSites.Contains("Dorreren.LogicEditorUIExtensions.UIGrid"))
            {
                _workItem.UIExtensionSites.RegisterSite("Dorreren.LogicEditorUIExtensions.UIGrid", toolStripSeparatorUndoRedo);
            }
            if (!_workItem.UIExtensionSites.Contains("Dorreren.LogicEditorUIExtensions.UIEditFunctions"))
            {
                _workItem.UIExtensionSites.RegisterSite("Dorreren.LogicEditorUIExtensions.UIEditFunctions", toolStripSeparatorPageSettings);
            }
            if (!_workItem.UIExtensionSites.Contains("Dorreren.LogicEditorUIExtensions.UIToolBarFunctions"))
            {
                _workItem.UIExtensionSites.RegisterSite("Dorreren.LogicEditorUIExtensions.UIToolBarFunctions", toolStripButtonRemovePage);
            }
            if (!_workItem.UIExtensionSites.Contains("Dorreren.LogicEditorUIExtensions.UIEditorMarkFunctions"))
            {
                _workItem.UIExtensionSites.RegisterSite("Dorreren.LogicEditorUIExtensions.UIEditorMarkFunctions", toolStripSeparatorUndoRedo);
            }
            if (!_workItem.UIExtensionSites.Contains("Dorreren.LogicEditorUIExtensions.UIUndoRedoFunctions"))
            {
                _workItem.UIExtensionSites.RegisterSite("Dorreren.LogicEditorUIExtensions.UIUndoRedoFunctions", toolStripEditFunctions);
            }
            if (!_workItem.UIExtensionSites.Contains("Dorreren.LogicEditorUIExtensions.OnlineOps"))
            {
                _workItem.UIExtensionSites.RegisterSite("Dorreren.LogicEditorUIExtensions.OnlineOps", toolStripSeparatorOnlineOps);
            }
            // In debug mode the debug separator is shown and becomes the anchor of the
            // UIDebugFunctions site. The nine debug buttons below are then added to that site one
            // by one.
            if (GlobalConfiguration.EditorAreaSettings.UseDebugMode)
            {
                toolStripSeparatorDebugFunctions.Visible = true;
                if (!_workItem.UIExtensionSites.Contains("Dorreren.LogicEditorUIExtensions.UIDebugFunctions"))
                {
                    _workItem.UIExtensionSites.RegisterSite("Dorreren.LogicEditorUIExtensions.UIDebugFunctions", toolStripSeparatorDebugFunctions);
                }
                // The Contains check on the site's item collection keeps a button from being added
                // a second time when RegisterUIExtension runs again. The same pattern repeats for
                // each of the following debug buttons.
                if (!_workItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.UIDebugFunctions"].Contains(_toolStripButtonNextGenLineAlgProperties) &&
                    _workItem.UIExtensionSites.Contains("Dorreren.LogicEditorUIExtensions.UIDebugFunctions"))
                {
                    _workItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.UIDebugFunctions"].Add(_toolStripButtonNextGenLineAlgProperties);
                }
                if (!_workItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.UIDebugFunctions"].Contains(_toolStripButtonGenerateGenericUi) &&
                    _workItem.UIExtensionSites.Contains("Dorreren.LogicEditorUIExtensions.UIDebugFunctions"))
                {
                    _workItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.UIDebugFunctions"].Add(_toolStripButtonGenerateGenericUi);
                }
                if (!_workItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.UIDebugFunctions"].Contains(_toolStripButtonExportLogic) &&
                    _workItem.UIExtensionSites.Contains("Dorreren.LogicEditorUIExtensions.UIDebugFunctions"))
                {
                    _workItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.UIDebugFunctions"].Add(_toolStripButtonExportLogic);
                }
                if (!_workItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.UIDebugFunctions"].Contains(_toolStripButtonImportLogic) &&
                    _workItem.UIExtensionSites.Contains("Dorreren.LogicEditorUIExtensions.UIDebugFunctions"))
                {
                    _workItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.UIDebugFunctions"].Add(_toolStripButtonImportLogic);
                }
                if (!_workItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.UIDebugFunctions"].Contains(_toolStripButtonShowExtendedParameterXml) &&
                    _workItem.UIExtensionSites.Contains("Dorreren.LogicEditorUIExtensions.UIDebugFunctions"))
                {
                    _workItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.UIDebugFunctions"].Add(_toolStripButtonShowExtendedParameterXml);
                }
                if (!_workItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.UIDebugFunctions"].Contains(_toolStripButtonDisableRestrictions) &&
                    _workItem.UIExtensionSites.Contains("Dorreren.LogicEditorUIExtensions.UIDebugFunctions"))
                {
                    _workItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.UIDebugFunctions"].Add(_toolStripButtonDisableRestrictions);
                }
                if (!_workItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.UIDebugFunctions"].Contains(_toolStripButtonShowConfigStream) &&
                    _workItem.UIExtensionSites.Contains("Dorreren.LogicEditorUIExtensions.UIDebugFunctions"))
                {
                    _workItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.UIDebugFunctions"].Add(_toolStripButtonShowConfigStream);
                }
                if (!_workItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.UIDebugFunctions"].Contains(_toolStripButtonTestSimulationErrorSpace) &&
                    _workItem.UIExtensionSites.Contains("Dorreren.LogicEditorUIExtensions.UIDebugFunctions"))
                {
                    _workItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.UIDebugFunctions"].Add(_toolStripButtonTestSimulationErrorSpace);
                }
                if (!_workItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.UIDebugFunctions"].Contains(_toolStripButtonTestPatternControl) &&
                    _workItem.UIExtensionSites.Contains("Dorreren.LogicEditorUIExtensions.UIDebugFunctions"))
                {
                    _workItem.UIExtensionSites["Dorreren.LogicEditorUIExtensions.UIDebugFunctions"].Add(_toolStripButtonTestPatternControl);
                }
            }
            // Fired on every call, even when every site already existed, with this form as sender
            // and global publication scope, so subscribers outside this work item also receive it.
            _workItem.EventTopics[GlobalEvents.UIExtensionsRegistered].Fire(this, EventArgs.Empty, _workItem, PublicationScope.Global);
        }

        /// <summary>
        /// Removes each named site only if it is registered. UIUndoRedoFunctions is removed last,
        /// after the debug site.
        /// </summary>
        public void UnRegisterUIExtension()
        {
            if (_workItem.UIExtensionSites.Contains("Dorreren.LogicEditorUIExtensions.UIEditPageFunctions"))
            {
                _workItem.UIExtensionSites.UnregisterSite("Dorreren.LogicEditorUIExtensions.UIEditPageFunctions");
            }
            if (_workItem.UIExtensionSites.Contains("Dorreren.LogicEditorUIExtensions.UIGrid"))
            {
                _workItem.UIExtensionSites.UnregisterSite("Dorreren.LogicEditorUIExtensions.UIGrid");
            }
            if (_workItem.UIExtensionSites.Contains("Dorreren.LogicEditorUIExtensions.UIEditFunctions"))
            {
                _workItem.UIExtensionSites.UnregisterSite("Dorreren.LogicEditorUIExtensions.UIEditFunctions");
            }
            if (_workItem.UIExtensionSites.Contains("Dorreren.LogicEditorUIExtensions.UIToolBarFunctions"))
            {
                _workItem.UIExtensionSites.UnregisterSite("Dorreren.LogicEditorUIExtensions.UIToolBarFunctions");
            }
            if (_workItem.UIExtensionSites.Contains("Dorreren.LogicEditorUIExtensions.UIEditorMarkFunctions"))
            {
                _workItem.UIExtensionSites.UnregisterSite("Dorreren.LogicEditorUIExtensions.UIEditorMarkFunctions");
            }
            if (_workItem.UIExtensionSites.Contains("Dorreren.LogicEditorUIExtensions.OnlineOps"))
            {
                _workItem.UIExtensionSites.UnregisterSite("Dorreren.LogicEditorUIExtensions.OnlineOps");
            }
            // The debug site is removed only when debug mode is on at the time of this call. A
            // site registered while debug mode was on stays registered if the setting is off when
            // this runs.
            if (GlobalConfiguration.EditorAreaSettings.UseDebugMode)
            {
                if (_workItem.UIExtensionSites.Contains("Dorreren.LogicEditorUIExtensions.UIDebugFunctions"))
                {
                    _workItem.UIExtensionSites.UnregisterSite("Dorreren.LogicEditorUIExtensions.UIDebugFunctions");
                }
            }
            if (_workItem.UIExtensionSites.Contains("Dorreren.LogicEditorUIExtensions.UIUndoRedoFunctions"))
            {
                _workItem.UIExtensionSites.UnregisterSite("Dorreren.LogicEditorUIExtensions.UIUndoRedoFunctions");
            }
        }

        /// <summary>
        /// Unlike RegisterWorkspaces, which checks by name, this checks by object with
        /// ContainsObject. Only these exact deck workspace instances are removed, and a workspace
        /// that other code stored under one of the same names is left in place.
        /// </summary>
        public void UnregisterWorkspaces()
        {
            if (_workItem.Workspaces.ContainsObject(_deckWorkspace_FunctionBlockSelector))
            {
                _workItem.Workspaces.Remove(_deckWorkspace_FunctionBlockSelector);
            }
            if (_workItem.Workspaces.ContainsObject(_deckWorkspace_InputsSelector))
            {
                _workItem.Workspaces.Remove(_deckWorkspace_InputsSelector);
            }
            if (_workItem.Workspaces.ContainsObject(_deckWorkspace_OutputsSelector))
            {
                _workItem.Workspaces.Remove(_deckWorkspace_OutputsSelector);
            }
            if (_workItem.Workspaces.ContainsObject(_deckWorkspace_PreviewWindow))
            {
                _workItem.Workspaces.Remove(_deckWorkspace_PreviewWindow);
            }
            if (_workItem.Workspaces.ContainsObject(_deckWorkspace_InOutSummaryPage))
            {
                _workItem.Workspaces.Remove(_deckWorkspace_InOutSummaryPage);
            }
            if (_workItem.Workspaces.ContainsObject(_deckWorkspace_FunctionBlockGroup))
            {
                _workItem.Workspaces.Remove(_deckWorkspace_FunctionBlockGroup);
            }
            if (_workItem.Workspaces.ContainsObject(_deckWorkspace_CauseEffectMatrix))
            {
                _workItem.Workspaces.Remove(_deckWorkspace_CauseEffectMatrix);
            }
            if (_workItem.Workspaces.ContainsObject(_deckWorkspace_EAMatrixControlPanel))
            {
                _workItem.Workspaces.Remove(_deckWorkspace_EAMatrixControlPanel);
            }
            if (_workItem.Workspaces.ContainsObject(_deckWorkspace_AdditionalComponentOnline))
            {
                _workItem.Workspaces.Remove(_deckWorkspace_AdditionalComponentOnline);
            }
            if (_workItem.Workspaces.ContainsObject(_deckWorkspace_SimulationView))
            {
                _workItem.Workspaces.Remove(_deckWorkspace_SimulationView);
            }
        }

        /// <summary>
        /// Infozeile für letzte Plausis aktualisieren.
        /// 
        /// Plausibilitätszeile wird nur bearbeitet, wenn eine FB-Config geliefert wird.
        /// Ansonten wird Leiste gelöscht
        /// 
        /// </summary>
        public void UpdateInfoLine()
        {
            // The toolbar changes themselves are made in UpdateInfoLineCore, which is passed as a
            // MethodInvoker to the IUiSyncronizer service's Send. Callers therefore do not touch
            // the toolbar controls themselves.
            _workItem.Services.Get<IUiSyncronizer>().Send(new MethodInvoker(UpdateInfoLineCore));
        }

        /// <summary>
        /// Conditions are checked in this order: a disposing form returns at once; a fixed info
        /// text is shown and returns; a missing work item or available online monitoring leaves
        /// both items hidden; otherwise the plausibility check decides which item shows. The tab
        /// icons are refreshed only when that last step is reached.
        /// </summary>
        private void UpdateInfoLineCore()
        {
            if (_isDisposing)
            {
                return;
            }

            try
            {
                // Any value other than the empty string, null included, takes this branch. The
                // fixed text is shown as both text and tooltip with no image. The plausibility
                // check and the tab icon refresh are skipped entirely.
                if (_infoLineText != "")
                {
                    toolStripInfoLine.Image = null;
                    toolStripInfoLine.Text = _infoLineText;
                    toolStripInfoLine.ToolTipText = _infoLineText;
                    toolStripInfoLine.Visible = true;
                    // The info line may have been taken out of the toolbar by an earlier invalid
                    // result, so it is put back before the text can be seen.
                    if (!toolBarMainFrame.Items.Contains(toolStripInfoLine))
                    {
                        toolBarMainFrame.Items.Add(toolStripInfoLine);
                    }
                    return;
                }

                // Both items are hidden first, so every early return below leaves neither of them
                // showing.
                toolStripButtonInvalidConfig.Visible = false;
                toolStripInfoLine.Visible = false;

                // From here on _workItem is dereferenced, so a missing work item ends the refresh
                // with both items hidden.
                if (_workItem == null)
                {
                    return;
                }

                //Online-Monitoring? -> Aus
                if ((_workItem.Services.Contains<IOnlineMonitorProvider>())
                    && (_workItem.Services.Get<IOnlineMonitorProvider>().IsMonitoringAvailable == true))
                {
                    // Returning here also skips UpdateTabIcon, so page tabs keep whatever warning
                    // icons they last had while monitoring is available.
                    return;
                }

                // The check runs only when the plausibility service is registered and both toolbar
                // items exist. Otherwise control falls to the else branch below.
                if (_workItem.Services.Contains<IPlausibilityCheck>() && toolStripInfoLine != null && toolStripButtonInvalidConfig != null)
                {
                    toolStripInfoLine.Visible = true;

                    // Neue Plausibilitätsprüfung
                    IPlausibilityCheck check = _workItem.Services.Get<IPlausibilityCheck>();
                    // The options are built fresh on every refresh with the editor's default
                    // plausibility set, so each info line update runs the whole check again.
                    var options = new PlausibilityOptions(false, LogicEditorPlausibility.EditorDefaultPlausibility);
                    PlausibilityResultCollection errors = check.CheckPlausibility(options);
                    // With only valid results, the toolbar is made to hold the info line and not
                    // the invalid-config button. The items are removed from or added to the
                    // toolbar, not just hidden, so only one of the two is in the toolbar at a
                    // time.
                    if (errors.ContainsOnlyValidResults) // Es sind keine Fehler, oder nur Hinweise vorhanden
                    {
                        toolStripInfoLine.Visible = true;
                        toolStripButtonInvalidConfig.Visible = false;

                        if (toolBarMainFrame.Items.Contains(toolStripButtonInvalidConfig))
                        {
                            toolBarMainFrame.Items.Remove(toolStripButtonInvalidConfig);
                        }

                        if (!toolBarMainFrame.Items.Contains(toolStripInfoLine))
                        {
                            toolBarMainFrame.Items.Add(toolStripInfoLine);
                        }

                        // The green hook image and the "configuration is valid" resource text
                        // replace whatever the info line showed before.
                        toolStripInfoLine.Image = _imageResourceHelper.CachedGlobalGreenHook;
                        toolStripInfoLine.Text = ResourceHelper.cl0AppGenLeFunctionBlockConfigurationIsValidInfoLineText;
                        toolStripInfoLine.ToolTipText = ResourceHelper.cl0AppGenLeFunctionBlockConfigurationIsValidInfoLineText;
                    }
                    else // Es gab Fehler oder Warnungen im Plausibility Check...
                    {
                        // This is the mirror of the valid case: the info line is hidden and
                        // removed from the toolbar, and the invalid-config button is shown and
                        // added.
                        toolStripInfoLine.Visible = false;
                        toolStripButtonInvalidConfig.Visible = true;

                        if (toolBarMainFrame.Items.Contains(toolStripInfoLine))
                        {
                            toolBarMainFrame.Items.Remove(toolStripInfoLine);
                        }

                        if (!toolBarMainFrame.Items.Contains(toolStripButtonInvalidConfig))
                        {
                            toolBarMainFrame.Items.Add(toolStripButtonInvalidConfig);
                        }

                        // ContainsInvalidResults picks the wording. Invalid results get the
                        // warning image and the "invalid" texts; results that are neither all
                        // valid nor invalid get the info image and the "has warnings" texts.
                        if (errors.ContainsInvalidResults)
                        {
                            toolStripButtonInvalidConfig.Image = _imageResourceHelper.CachedGlobalWarnungen;
                            toolStripButtonInvalidConfig.Text = ResourceHelper.cl0AppGenLeFunctionBlockConfigurationIsInvalidInfoLineText;
                            toolStripButtonInvalidConfig.ToolTipText = ResourceHelper.cl0AppGenLeFunctionBlockConfigurationIsInvalidInfoLineToolTipText;
                        }
                        else
                        {
                            toolStripButtonInvalidConfig.Image = _imageResourceHelper.CachedLogicEditorInfo;
                            toolStripButtonInvalidConfig.Text = ResourceHelper.cl0AppGenLeFunctionBlockConfigurationHasWarningsInfoLineText;
                            toolStripButtonInvalidConfig.ToolTipText = ResourceHelper.cl0AppGenLeFunctionBlockConfigurationHasWarningsInfoLineToolTipText;
                        }
                    }
                }
                else
                {
                    // This branch is reached when the plausibility service is missing or either
                    // toolbar item is null. The invalid-config button was already hidden above, so
                    // only the info line needs hiding.
                    if (toolStripInfoLine != null)
                    {
                        toolStripInfoLine.Visible = false;
                    }
                }

                // This runs after every path that gets past the early returns, so tab icons follow
                // the same check state as the toolbar.
                UpdateTabIcon();
            }
            catch (Exception e)
            {
                // Exceptions from the check, from the toolbar updates or from UpdateTabIcon are
                // logged and not rethrown. The toolbar keeps whatever state it had reached when
                // the exception was thrown.
                _log.Error(e);
            }
        }

        /// <summary>
        /// Marks each page tab with the warning image when its page is listed as Invalid, and
        /// clears the image on every other tab. For example, if NotValidPageNumbers holds page 3 as
        /// Invalid and page 5 with another state, only page 3's workspace goes into the list. Only
        /// the tab whose _pageNameList key equals that workspace name gets the icon, and page 5's
        /// tab has its image cleared.
        /// </summary>
        private void UpdateTabIcon()
        {
            if (_isDisposing)
            {
                return;
            }

            // The as cast gives null when the plausibility service object does not implement
            // ILogicEditorRestrictionProvider. In that case, or without a page manager, no tab
            // icon is changed.
            ILogicEditorRestrictionProvider plausibilityCheck = _workItem.Services.Get<IPlausibilityCheck>() as ILogicEditorRestrictionProvider;
            IPageManager pm = _workItem.Services.Get<IPageManager>();
            if (plausibilityCheck != null && pm != null)
            {
                IDictionary<int, PlausibilityState> dict = plausibilityCheck.NotValidPageNumbers;
                IList<string> workspaceList = new List<string>();

                foreach (KeyValuePair<int, PlausibilityState> kvp in dict)
                {
                    if (kvp.Value == PlausibilityState.Invalid)
                    {
                        workspaceList.Add(pm.GetWorkspaceFromPageNumber(kvp.Key));
                    }
                }

                // Each _pageNameList key is compared with the workspace names from
                // GetWorkspaceFromPageNumber, and its value is the name passed to GetMdiTab.
                // Entries whose tab is not found are skipped.
                foreach (KeyValuePair<string, string> kvp in _pageNameList)
                {
                    MdiTab tab = GetMdiTab(kvp.Value);
                    if (tab != null)
                    {
                        if (workspaceList.Contains(kvp.Key))
                        {
                            tab.Settings.TabAppearance.Image = _imageResourceHelper.CachedGlobalWarnungen;
                        }
                        else
                        {
                            // Clearing the image removes the warning icon from a page that was
                            // invalid at an earlier refresh but is not now.
                            tab.Settings.TabAppearance.Image = null;
                        }
                    }
                }
            }
        }
    }
}
