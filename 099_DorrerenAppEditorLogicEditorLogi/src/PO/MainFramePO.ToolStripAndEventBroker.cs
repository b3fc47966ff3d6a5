/*
 * Handles the logic editor main window's toolbar and menu clicks and its event-broker
 * subscriptions. Most handlers fetch a service from _workItem.Services and do nothing when it is
 * missing. Shared form state ties them together: _lastActivatedContent names the active workspace,
 * _pageNameList maps workspace names to page titles, _dockAreaPaneList holds the dock panes and
 * _workspaceDeckList holds the page decks. Simulation start and stop open and close the sequence
 * generator pane. Import and export go through the ILogicEditorImportExportConfig view of the
 * configuration provider. The tab-moving handler keeps fragment tabs to the right of basic pages
 * and the summary page.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Input;
using System.Xml;
using System.Xml.Linq;

using FSInterfaces.V1;
using FSInterfaces.V1.Module.Head;
using FSInterfaces.V1.PlausibilityCheck;

using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTabbedMdi;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;

using Dorreren.AppEditor.LogicEditor.Common.AccessManagement;
using Dorreren.AppEditor.LogicEditor.Common.EditorView;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.DorrerenConfig;
using Dorreren.AppEditor.LogicEditor.Common.Simulation;
using Dorreren.AppEditor.LogicEditor.EditorArea;
using Dorreren.AppEditor.LogicEditor.FunctionBlockConfigurator;
using Dorreren.AppEditor.LogicEditor.FunctionBlockGroup;
using Dorreren.AppEditor.LogicEditor.FunctionBlockPreview;
using Dorreren.AppEditor.LogicEditor.FunctionBlockSelector;
using Dorreren.AppEditor.LogicEditor.InputOutputSummmaryPage;
using Dorreren.AppEditor.LogicEditor.InOutSelector;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Dorreren.AppEditor.LogicEditor.OnlineDataView;
using Dorreren.AppEditor.LogicEditor.SimulationView;
using Dorreren.AppEditor.LogicEditor.TestPattern.Provider;
using Dorreren.AppEditor.LogicEditor.TestPattern.ViewModels;
using Dorreren.AppEditor.LogicEditor.TestPattern.Views;

using Norvatec.Nessy.Misc.UIControls;
using Norvatec.Nessy.Misc.UIControls.Utils;
using Norvatec.Nessy.Misc.Utils;

using log4net;


namespace Dorreren.AppEditor.LogicEditor.LogicEditor.PO {
    public partial class MainFramePO : Form, ILogicEditorLayout, IPageManagerGui {

        #region Menu Item
        #region File

        #region Close Tab

        /// <summary>
        ///     Handle to item click of close tab menu item
        /// </summary>
        private void Item_Click(object sender, EventArgs e) {

            // Closing acts only on the last activated content, and only if it is a registered page
            // with a title in _pageNameList; any other pane makes the click do nothing.
            string pageName = null;
            if (!_pageNameList.TryGetValue(_lastActivatedContent, out pageName))
                return;

            // Without a page manager, the mode and access checks are skipped and the user goes
            // straight to the confirmation prompt.
            IPageManager pageManager = _workItem.Services.Get<IPageManager>();

            if (pageManager != null) {
                // Only basic-mode pages can be closed here, so fragment pages return silently. A
                // null parameter passes this check and also skips the access check below.
                IEditorPageParameter editorPageParameter = pageManager.GetEditorAreaView(_lastActivatedContent);
                if (editorPageParameter != null && editorPageParameter.PageMode != LogicEditorPageType.BasicMode)
                    return;

                // Check access rights
                IAccessManagementProvider accessManagementProvider = _workItem.Services.Get<IAccessManagementProvider>();
                // The access check runs only when both the provider and the page parameter exist.
                // CouldInsertItem is asked with the page's AccessUserId.
                if (accessManagementProvider != null && editorPageParameter != null && 
                    !accessManagementProvider.CouldInsertItem(editorPageParameter.AccessUserId, true))
                    return;
            }

            // The page title is formatted into the confirmation text. Answering No leaves the page
            // untouched.
            if (MessageBox.Show(this, StringHelper.SafeFormat(
                    ResourceHelper.cl0AppGenLeEditorAreaDoYouWantToDeletePage, pageName),
                    ResourceHelper.cl0AppGenLeEditorDialogTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                DialogResult.No)
                return;
            
            // DeletePage gets a fresh parameter that carries only the workspace name and
            // SaveInUndoRedo set to true. It does not get the page's own parameter object.
            IEditorPageParameter editorParameter = new EditorPageParameter();
            editorParameter.WorkspaceName = _lastActivatedContent;
            editorParameter.SaveInUndoRedo = true;

            DeletePage(editorParameter);
            #endregion
        }
        #endregion
        #endregion

        #region EventBroker

        /// <summary>
        /// Delegate method for new global info message event
        /// </summary>
        [EventSubscription(GlobalEvents.NewInfoMessageForInfoLine)]
        public void NewInfoMessageForInfoLineHandler(object sender, DataEventArgs<string> e) {
            // The text is kept in _infoLineText before the refresh, so it is held on the form and
            // not only passed through.
            _infoLineText = e.Data;
            UpdateInfoLine();
        }

        /// <summary>
        ///     Handle a the settings from a fb
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Params</param>
        [EventSubscription(GlobalEvents.UIParamsReceived)]
        public void UIParamsReceivedHandler(object sender, DataEventArgs<IFunctionBlock> e) {
            // The function block payload is ignored. Receiving parameters only triggers an
            // info-line refresh.
            UpdateInfoLine();
        }

        /// <summary>
        /// Show default deck panels
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            // The base load runs first so that Load subscribers still fire. Then the sequence
            // generator and forcing panes start closed. Simulation start and force mode reopen
            // them later.
            base.OnLoad(e);

            SetDockableControlVisibility(_ctrlSequenceGenerator, DockableControlVisibility.Closed);
            SetDockableControlVisibility(_ctrlforcingControl, DockableControlVisibility.Closed);
        }

        /// <summary>
        ///     Delegate for renaming
        /// </summary>
        [EventSubscription(GlobalEvents.RenamePage)]
        public void RenamePageHandler(object sender, DataEventArgs<IEditorPageParameter> e) {
            // Remove followed by Add replaces the title. Remove on a missing key is a no-op, so an
            // unknown workspace simply gets registered. Add cannot hit a duplicate key because of
            // the Remove just before it.
            _pageNameList.Remove(e.Data.WorkspaceName);
            _pageNameList.Add(e.Data.WorkspaceName, e.Data.PageName);

            DockAreaPane dockAreaPane;
            // Only workspaces with a dock pane get their first pane caption renamed. Other
            // workspaces keep just the updated name map.
            if (_dockAreaPaneList.TryGetValue(e.Data.WorkspaceName, out dockAreaPane))
                dockAreaPane.Panes[0].Text = e.Data.PageName;
        }

        /// <summary>
        ///     Interrupt simulation mode
        /// </summary>
        public void StopSimulationMode() {
            // Stopping is skipped unless simulation is running, so a failed start does not ask the
            // editor module to stop a simulation that never began.
            if (!IsSimulationMode)
                return;

            _editorAreaModule.StopSimulationMode();
        }

        /// <summary>
        ///     Handle for starting simulation mode
        /// </summary>
        [EventSubscription(GlobalEvents.StartSimulationMode)]
        public void StartSimulationModeHandler(object sender, DataEventArgs<StartSimulationResultObject> e) {
            // Step mode is chosen when Ctrl or Shift is held as the event is handled. For example,
            // Shift alone gives (ModifierKeys & Keys.Shift) > 0 and stepMode = true; no modifier
            // gives false.
            bool stepMode = (ModifierKeys & Keys.Control) > 0 || (ModifierKeys & Keys.Shift) > 0;

            // If the sequence generator refuses to enter simulation, the simulation is stopped
            // again and the pane stays closed.
            if (!_ctrlSequenceGenerator.EnterSimulation(stepMode)) {
                StopSimulationMode();
                return;
            }

            // Show deck panels
            SetDockableControlVisibility(_ctrlSequenceGenerator, DockableControlVisibility.Visible);
            // The pane is looked up after it is made visible. Its dock area keeps its width and
            // takes the control's preferred height. If the pane or its dock area is missing, the
            // size is left as is.
            DockableControlPane paneFromControl = _ultraDockManager.PaneFromControl(_ctrlSequenceGenerator);
            if (paneFromControl != null && paneFromControl.DockAreaPane != null) {
                Size preferredSize = _ctrlSequenceGenerator.GetPreferredSize(paneFromControl.DockAreaPane.Size);
                paneFromControl.DockAreaPane.Size = new Size(paneFromControl.DockAreaPane.Size.Width,
                                                               preferredSize.Height);
            }

            // The window view is refreshed last, after the pane layout has changed.
            UpdateWindowView();
        }

        /// <summary>
        ///     Respond to stop simulation event
        /// </summary>
        /// <param name="sender">Event Sender</param>
        /// <param name="e">Event Params</param>
        [EventSubscription(GlobalEvents.StopSimulationMode)]
        public void StopSimulationModeHandler(object sender, EventArgs e) {
            // With no work item, the synchronizer service cannot be reached, so the handler
            // returns.
            if (_workItem == null)
                return;

            // The teardown runs through the IUiSyncronizer with Send, in the reverse order of the
            // start. The generator leaves simulation, its pane closes, and then the view
            // refreshes.
            _workItem.Services.Get<IUiSyncronizer>().Send(new MethodInvoker(delegate {
                _ctrlSequenceGenerator.LeaveSimulation();

                SetDockableControlVisibility(_ctrlSequenceGenerator, DockableControlVisibility.Closed);

                UpdateWindowView();
            }));
        }

        /// <summary>
        /// Handle for insert page event
        /// </summary>
        [EventSubscription(GlobalEvents.InsertPage)]
        public void InsertPageHandler(object sender, DataEventArgs<IEditorPageParameter> e) {
            // The insertion is routed through the UI synchronizer, unlike CreateNewPage, which
            // calls InsertPage directly.
            _workItem.Services.Get<IUiSyncronizer>().Send(new MethodInvoker(delegate {
                InsertPage(e.Data);
            }));
        }

        /// <summary>
        /// Handle for enter edit mode event
        /// </summary>
        [EventSubscription(GlobalEvents.SetFragmentToEditMode)]
        public void SetFragmentToEditModeHandler(object sender, DataEventArgs<IEditorAreaView> editorView) {
            // Both null checks run inside the synchronized delegate, so an empty event only
            // returns from the delegate.
            _workItem.Services.Get<IUiSyncronizer>().Send(new MethodInvoker(delegate {
                if (editorView == null)
                    return;

                // The event data is typed as IEditorAreaView but is read here as an
                // IEditorPageParameter, which supplies the page number.
                IEditorPageParameter editorPageParameter = editorView.Data;
                if (editorPageParameter == null)
                    return;

                // The page number is turned back into a workspace name so the matching deck can be
                // found. The _workspaceDeckList indexer throws KeyNotFoundException if that
                // workspace has no deck.
                string workspaceName = _workItem.Services.Get<IPageManager>().GetWorkspaceFromPageNumber(editorPageParameter.PageNumber);

                // The mode switch and its confirmation prompt come first. The fragment page's deck
                // is shown after it, whatever the user answered.
                FragmentToEditMode(editorView.Data);
                ShowFragmentPage(_workspaceDeckList[workspaceName]);
            }));
        }

        #endregion

        /// <summary>
        /// Test function selection
        /// </summary>
        private void TestFunctionsProvider_Click(object sender, EventArgs e) {
            // The test functions provider gets the page number of the active workspace. If either
            // the page manager or the provider is missing, nothing happens.
            IPageManager pageManager = _workItem.Services.Get<IPageManager>();
            if (pageManager != null && _testFunctionsProvider != null)
                _testFunctionsProvider.SetActualPage(pageManager.GetPageNumberFromWorkspace(_lastActivatedContent));
        }

        /// <summary>
        /// Disable restrictions control
        /// </summary>
        private void _toolStripButtonDisableRestrictions_Click(object sender, EventArgs e) {
            // The plausibility check service is cast with as, so a service that lacks the
            // restriction interface leaves the checks unchanged. The info line is still refreshed
            // either way.
            var testRestrictionProvider = _workItem.Services.Get<IPlausibilityCheck>() as ILogicEditorRestrictionProvider;
            if (testRestrictionProvider != null)
                testRestrictionProvider.DisableRestrictionChecks(_toolStripButtonDisableRestrictions.Checked);

            UpdateInfoLine();
        }

        /// <summary>
        /// Open nessy stream viewer 
        /// </summary>
        private void ToolStripButtonShowConfigStreamClick(object sender, EventArgs e) {
            // The stream viewer gets the whole work item, so it can reach the same services as
            // this form.
            IDorrerenStreamViewer streamView = _workItem.Services.Get<IDorrerenStreamViewer>();
            if (streamView != null)
                streamView.ShowDorrerenStreamViewer(_workItem);
        }

        /// <summary>
        /// Show test pattern
        /// </summary>
        private void ToolStripButtonTestPatternControlClick(object sender, EventArgs e) {
            // The test pattern control is shown only when the provider service is registered.
            ITestPatternProvider testPattern = _workItem.Services.Get<ITestPatternProvider>();
            if (testPattern != null)
                testPattern.ShowTestPatternControl(true);
        }

        /// <summary>
        /// Run error space test scenario
        /// </summary>
        private void ToolStripButtonTestErrorSpaceClick(object sender, EventArgs e) {
            // The view and its view model are created once and reused, so values entered earlier,
            // such as execution time and test file path, are kept between openings.
            if (_errorSpaceTestStarterView == null) {
                _errorSpaceTestVM = new ErrorSpaceTestStarterVM();
                _errorSpaceTestStarterView = new ErrorSpaceTestStarterView(_errorSpaceTestVM);
            }

            _errorSpaceTestStarterView.Topmost = true;
            _errorSpaceTestStarterView.ShowDialog();

            // StartTest is read after the modal dialog closes. The test runs with the view model's
            // execution time and file path, and a false result shows the returned message.
            if (_errorSpaceTestStarterView.StartTest) {
                var testErrorSpaceProvider = new TestErrorSpaceProvider();
                String message;
                if (!testErrorSpaceProvider.TestErrorSpace(_workItem, _errorSpaceTestVM.ExecutionTime, out message, _errorSpaceTestVM.TestFilePath, true, null))
                    MessageBox.Show(this, message);
            }
        }

        /// <summary>
        /// Open visualization of extended parameter configuration for nessy function block elements
        /// </summary>
        private void ToolStripButtonShowExtendedParameterXmlClick(object sender, EventArgs e) {
            // The last loaded extended parameter configuration is shown in a modal XmlVisualizer.
            // The visualizer is disposed when the dialog closes.
            IDorrerenExtendedFunctionElementConfigLoader functionElementExtendedParameterConfigLoader = _workItem.Services.Get<IDorrerenExtendedFunctionElementConfigLoader>();
            if (functionElementExtendedParameterConfigLoader != null)
                using (var xmlVisualizer = new XmlVisualizer()) {
                    xmlVisualizer.Xml = functionElementExtendedParameterConfigLoader.GetLastLoadedConfig();
                    xmlVisualizer.ShowDialog(this);
                }

		}

		/// <summary>
		/// Export logic editor configuration
		/// </summary>
		private void ToolStripButtonExportLogic_Click(object sender, EventArgs e) {
            // Export writes two files: the raw export text in the .NeExIm file and, next to it, a
            // readable XML copy. Any exception is logged and shown to the user.
            try {
                SaveFileDialog saveFileDialog = new SaveFileDialog()
                {
                    Filter = "Logic Import/Export|*.NeExIm",
                    Title = "Export Logic Configuration"
                };
                // The dialog result is not checked. An empty FileName is treated as a cancel.
                saveFileDialog.ShowDialog();

                if (saveFileDialog.FileName != "") {
                    // Build path
                    string path = saveFileDialog.FileName;
                    // The export is built only after a file has been picked. The same string feeds
                    // both the raw file and the XML copy.
                    var exportedLogic = ExportLogic();

                    // Save as a file for import
                    using (System.IO.StreamWriter file = new System.IO.StreamWriter(path)) {
                        file.Write(exportedLogic);
                    }

                    // Export as xml
                    ExportAsXml(path, exportedLogic);
                }
            }
            catch (Exception ex) {
                _log.Error("Unable to export logic editor configuration.", ex);
                MBox.Error(UIContext.MainWindow, "Unable to export logic editor configuration.", ex);
            }
        }

        private string ExportLogic() {
            // The as-cast result is used directly, so a missing provider, or one without the
            // import/export interface, throws. The click handler's catch then reports it as an
            // export failure.
            return (_workItem.Services.Get<ILogicEditorConfigurationProvider>() as ILogicEditorImportExportConfig).ExportLogic();
        }

        private void ExportAsXml(string filePath, string origXml) {
            try {
                // The export carries an inner XML document as escaped text. Its declaration is
                // dropped first, because XDocument.Parse rejects a declaration that is not at the
                // start. Then only &lt; and &gt; are unescaped. Example: "&lt;Page Id=\"1\"/&gt;"
                // becomes "<Page Id=\"1\"/>".
                var cleanedOrigXml = origXml.Replace("&lt;?xml version=\"1.0\" encoding=\"utf-16\"?&gt;", "")
                                            .Replace("&lt;?xml version=\"1.0\" encoding=\"utf-8\"?&gt;", "")
                                            .Replace("&lt;", "<")
                                            .Replace("&gt;", ">");

                // XDocument.Parse throws if the unescaped text is not one well-formed document.
                // That failure is only logged, and the .NeExIm file already written stays in
                // place.
                XDocument logicImportXml = XDocument.Parse(cleanedOrigXml);

                // ChangeExtension replaces only the last extension. For example, "logic.NeExIm"
                // becomes "logic.NeExIm2.xml".
                string xmlFilePath = Path.ChangeExtension(filePath, ".NeExIm2" + ".xml");
                logicImportXml.Save(xmlFilePath);
            }
            catch (Exception ex) {
                _log.Error("Unable to export logic editor configuration in XML format.", ex);
            }
        }

        /// <summary>
		/// Import logic editor configuration
		/// </summary>
		private void ToolStripButtonImportLogic_Click(object sender, EventArgs e) {
            // Import reads the chosen file and imports it only if validation passes. Exceptions
            // are logged and shown to the user.
            try {
                OpenFileDialog openFileDialog = new OpenFileDialog()
                {
                    Filter = "Logic Import/Export|*.NeExIm",
                    Title = "Export Logic Configuration"
                };
                // The dialog result is ignored. A cancel leaves FileName empty, and the check
                // below skips the import.
                openFileDialog.ShowDialog();

                if (openFileDialog.FileName != string.Empty) {

                    var importInput = File.ReadAllText(openFileDialog.FileName);

                    // Validation runs on the full text before anything is imported. Any non-valid
                    // result shows an error and imports nothing.
                    if (ValidateImport(importInput).ContainsOnlyValidResults) {
                        // The import gets a new, empty ID mapping collection.
                        ImportLogic(importInput, new FSInterfaces.V1.Module.Head.ConnectIdMappingCollection());
                    }
                    else {
                        MBox.Error(UIContext.MainWindow, "Failed to import application!");
                    }
                }
            }
            catch (Exception ex) {
                _log.Error("Unable to import MOC logic editor configuration.", ex);
                MBox.Error(UIContext.MainWindow, "Unable to export logic editor configuration.", ex);
            }
        }

        private PlausibilityResultCollection ValidateImport(string config) {
            // This goes through the same as-cast as the export, so a missing provider throws into
            // the caller's catch.
            return (_workItem.Services.Get<ILogicEditorConfigurationProvider>() as ILogicEditorImportExportConfig).ValidateImport(config);
        }

        private void ImportLogic(string config, ConnectIdMappingCollection subElementIdsMapping) {
            (_workItem.Services.Get<ILogicEditorConfigurationProvider>() as ILogicEditorImportExportConfig).ImportLogic(config, subElementIdsMapping);
        }

        /// <summary>
        ///     Generate a generic ui dll for our fb's
        /// </summary>
        /// <param name="sender">Event Sender</param>
        /// <param name="e">Event Params</param>
        private void ToolStripButtonGenerateGenericUiClick(object sender, EventArgs e) {
            string xmlPath = string.Empty;
            string dllPath = string.Empty;

            // The function block catalog is required, so without its provider no dialogs are
            // shown.
            IFunctionBlockListProvider functionBlockProvider = _workItem.Services.Get<IFunctionBlockListProvider>();
            if (functionBlockProvider == null)
                return;

            using (OpenFileDialog openFileDialog = new OpenFileDialog()) {
                openFileDialog.InitialDirectory = "c:\\";
                openFileDialog.Filter = "nessy export files (*.xml)|*.xml";
                openFileDialog.FilterIndex = 2;
                openFileDialog.RestoreDirectory = true;

                // Only OK sets the path. Cancelling leaves it empty, and the next check returns.
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                    xmlPath = openFileDialog.FileName;
            }

            if (xmlPath.Equals(string.Empty))
                return;

            using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog()) {
                // The output folder is asked for only after an XML file has been chosen, and the
                // same empty-path rule applies.
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                    dllPath = folderBrowserDialog.SelectedPath;
            }

            if (dllPath.Equals(string.Empty))
                return;

            try {
                // The generator receives the catalog, the chosen XML export and the output folder.
                // Any exception is reduced to a generic failure message, and its details are
                // discarded.
                Applications.CodeGenerator.NessyApplicationCodeGenerator.Generate(functionBlockProvider.DorrerenFECatalog,
                                                                                  xmlPath, dllPath);

                MessageBox.Show(this, "Generating ui dll for export is finished!", "Generate UI Dll");
            }
            catch (Exception) {
                MessageBox.Show(this, "Generating ui dll for export is failed!", "Generate UI Dll");
            }
        }

        /// <summary>
        ///     Handle state change of edit mode button
        /// </summary>
        private void ToolStripButtonGfbEditMode_Click(object sender, EventArgs e) {
            // The toolbar variant of FragmentToEditMode works on the active view. Unlike that
            // method, it also resets CustomFunctionBlockPassword to empty.
            IEditorAreaView view = GetActiveEditorView();
            var editorPageParameter = view as IEditorPageParameter;
            IConfiguredFunctionBlockListProvider configuredFunctionBlockProvider =
                _workItem.Services.Get<IConfiguredFunctionBlockListProvider>();
            if (editorPageParameter != null && configuredFunctionBlockProvider != null) {
                IFunctionBlockGroup groupedFunctionBlock =
                    configuredFunctionBlockProvider.GetGroupedFunctionBlock(editorPageParameter.WorkspaceName);
                // The switch happens only from FragmentCreateMode and only after the user answers
                // Yes. In every other case just the window view is refreshed.
                if (editorPageParameter.PageMode == LogicEditorPageType.FragmentCreateMode &&
                    MessageBox.Show(ResourceHelper.cl0AppGenLeDoYouReallyWantToEnterFunctionBlockEditingMode, "",
                                     MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                        // Remove custom function block
                        groupedFunctionBlock.CustomFunctionBlockGUID = null;
                        groupedFunctionBlock.CustomFunctionBlockPassword = string.Empty;
                        // Change page to fragment mode
                        editorPageParameter.PageMode = LogicEditorPageType.FragmentEditMode;

                        // A redraw is needed because the page mode changed on the existing view.
                        view.RedrawAll();
                    }
            }

            UpdateWindowView();
        }

        /// <summary>
        ///     Wrapper method for enter fragment mode from toolbar button or from event subscription
        /// </summary>
        /// <param name="areaView">IEditorAreaView</param>
        private void FragmentToEditMode(IEditorAreaView areaView) {
            // The same switch is applied to a given view for the event path. This variant clears
            // the GUID but leaves the password in place.
            var editorPageParameter = areaView as IEditorPageParameter;
            IConfiguredFunctionBlockListProvider configuredFunctionBlockProvider =
                _workItem.Services.Get<IConfiguredFunctionBlockListProvider>();
            if (editorPageParameter != null && configuredFunctionBlockProvider != null) {
                IFunctionBlockGroup groupedFunctionBlock =
                    configuredFunctionBlockProvider.GetGroupedFunctionBlock(editorPageParameter.WorkspaceName);
                if (editorPageParameter.PageMode == LogicEditorPageType.FragmentCreateMode &&
                    MessageBox.Show(ResourceHelper.cl0AppGenLeDoYouReallyWantToEnterFunctionBlockEditingMode, "",
                                     MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                        // Remove custom function block
                        groupedFunctionBlock.CustomFunctionBlockGUID = null;
                        // Change page to fragment mode
                        editorPageParameter.PageMode = LogicEditorPageType.FragmentEditMode;

                        // The passed view is redrawn, not the active one, since the two may differ
                        // when this is called from the event handler.
                        areaView.RedrawAll();
                    }
            }

            UpdateWindowView();
        }

        /// <summary>
        /// Actually save the grouped function block to a function block xml file
        /// </summary>
        private void ToolStripButtonGfbToCfb_Click(object sender, EventArgs e) {
            // The active workspace's grouped block is saved with the flag set to false. The easy
            // app export below calls the same method with true.
            ICustomFunctionBlockListProvider customFunctionBlockProvider = _workItem.Services.Get<ICustomFunctionBlockListProvider>();
            if (customFunctionBlockProvider != null)
                customFunctionBlockProvider.SaveCustomFunctionBlock(_lastActivatedContent, false);
        }

        /// <summary>
        /// Export group fragment as easy app file
        /// </summary>
        private void ToolStripButtonGfbToEasyApp_Click(object sender, EventArgs e) {
            // The same save call as the custom function block export, but with the flag set to
            // true.
            ICustomFunctionBlockListProvider customFunctionBlockProvider = _workItem.Services.Get<ICustomFunctionBlockListProvider>();
            if (customFunctionBlockProvider != null)
                customFunctionBlockProvider.SaveCustomFunctionBlock(_lastActivatedContent, true);
        }

        /// <summary>
        /// Restore custom function block backups
        /// </summary>
        private void ToolStripButtonRestoreCfb_Click(object sender, EventArgs e) {
            // The restore is skipped when the custom function block service is absent.
            ICustomFunctionBlockListProvider function = _workItem.Services.Get<ICustomFunctionBlockListProvider>();
            if (function != null)
                function.RestoreCustomFunctionBlocks();
        }

        private void ToolStripButtonChangeGfbInternalInOutView_Click(object sender, EventArgs e) {
            IEditorAreaParameterProvider editorParameterProvider =
                _workItem.Services.Get<IEditorAreaParameterProvider>();
            IPageManager pageManager = _workItem.Services.Get<IPageManager>();

            // The tooltip is set from the new checked state before the provider check, so it
            // changes even when no provider exists.
            if (_toolStripButtonChangeGfbInternalInOutView.Checked)
                _toolStripButtonChangeGfbInternalInOutView.ToolTipText =
                    ResourceHelper.cl0AppGenLeToolStripButtonChangeGfbInternalInOutViewUnChecked;
            else
                _toolStripButtonChangeGfbInternalInOutView.ToolTipText =
                    ResourceHelper.cl0AppGenLeToolStripButtonChangeGfbInternalInOutViewChecked;

            // All pages are redrawn after the flag changes, because the setting applies to every
            // grouped block shown, not just the active page.
            if (editorParameterProvider != null) {
                editorParameterProvider.ShowInternalFunctionBlockGroupInOutTagNames =
                    _toolStripButtonChangeGfbInternalInOutView.Checked;
                if (pageManager != null)
                    pageManager.RedrawPages();
            }
        }

        /// <summary>
        /// Pane activate will be active if we change between the applications via the ultradockmanager.
        /// </summary>
        private void UltraDockManager_PaneActivate(object sender, ControlPaneEventArgs e) {
            // The pane caption is passed on as the key of the newly active editor.
            EditorPaneChanged(e.Pane.Text);
        }

        /// <summary>
        /// Tab selected will be active if we change between the applications via the ultrahardmdimanager.
        /// </summary>
        private void UltraTabbedMdiManager_TabSelected(object sender, MdiTabEventArgs e) {
            // The tab's form caption is passed on, the same way as for dock pane activation.
            EditorPaneChanged(e.Tab.Form.Text);
        }

        private void UltraTabbedMdiManagerTabActivated(object sender, MdiTabEventArgs e) {
            // Activating a tab is handled like selecting one, so either event updates the active
            // editor.
            EditorPaneChanged(e.Tab.Form.Text);
        }

        /// <summary>
        /// Handle only if undo redo action will be performed, but not a go to memento action
        /// </summary>
        private void UndoRedoProvider_UndoRedoActionPerformed() {
            // Any undo or redo marks the document as changed and refreshes the info line.
            IsDirty = true;
            UpdateInfoLine();
        }

        /// <summary>
        /// Cancel tab moving, if on of the tabs is a edit fragment tab
        /// </summary>
        private void UltraTabbedMdiManagerTabMoving(object sender, MdiTabMovingEventArgs e) {
            // Only moves within the first tab group are checked. A move into any other group is
            // always allowed.
            if (_ultraTabbedMdiManager.TabGroups.Count == 0)
                return;

            if (e.TabGroup != _ultraTabbedMdiManager.TabGroups[0])
                return;

            // In this handler, e.Tab is the tab being dragged and e.TabIndex is its new position.
            // sourceTab is the tab that currently sits at that position.
            MdiTab sourceTab = null;
            if (e.TabIndex <= e.TabGroup.Tabs.Count - 1)
                sourceTab = e.TabGroup.Tabs.GetItem(e.TabIndex) as MdiTab;

            if (sourceTab == null)
                return;
            
            MdiTab targetTab = e.Tab;
            MdiTab farLeftTab = null;
            MdiTab farRightTab = null;

            IEditorPageParameter editorPageParameterFarLeft;
            IEditorPageParameter editorPageParameterFarRight;
            IEditorPageParameter targetPageParameter = GetPageParameterFromTab(targetTab);
            // A move to the left lands between sourceTab's previous tab and sourceTab. A move to
            // the right lands between sourceTab and its next tab. These two are the new neighbours
            // to the left and right.
            if (e.TabIndex < e.Tab.Index) {
                farLeftTab = sourceTab.GetPreviousTab(false);
                editorPageParameterFarLeft = GetPageParameterFromTab(farLeftTab);

                farRightTab = sourceTab;
                editorPageParameterFarRight = GetPageParameterFromTab(farRightTab);
            }
            else {
                farLeftTab = sourceTab;
                editorPageParameterFarLeft = GetPageParameterFromTab(farLeftTab);

                farRightTab = sourceTab.GetNextTab(false);
                editorPageParameterFarRight = GetPageParameterFromTab(farRightTab);
            }

            // Three moves are cancelled: a fragment tab with a basic or summary page to its right,
            // a basic tab with a fragment to its left, and the summary tab with a fragment to its
            // left. For example, with [B1, B2, F1], dragging F1 to index 0 gives farRight = B1,
            // which is basic, so the move is cancelled.
            if (targetPageParameter != null) {
                if (((targetPageParameter.PageMode == LogicEditorPageType.FragmentEditMode) || (targetPageParameter.PageMode == LogicEditorPageType.FragmentCreateMode))
                    && ((editorPageParameterFarRight != null && editorPageParameterFarRight.PageMode == LogicEditorPageType.BasicMode) ||
                        (farRightTab != null && farRightTab.TextResolved == ResourceHelper.cl0AppGenLeSummaryPageDockContentName)))
                    e.Cancel = true;
                else if ((targetPageParameter.PageMode == LogicEditorPageType.BasicMode) && 
                         (editorPageParameterFarLeft != null && 
                          ((editorPageParameterFarLeft.PageMode == LogicEditorPageType.FragmentEditMode) || (editorPageParameterFarLeft.PageMode == LogicEditorPageType.FragmentCreateMode))))
                    e.Cancel = true;
            } else if ((targetTab.TextResolved == ResourceHelper.cl0AppGenLeSummaryPageDockContentName) && 
                       (editorPageParameterFarLeft != null && 
                       ((editorPageParameterFarLeft.PageMode == LogicEditorPageType.FragmentEditMode) || (editorPageParameterFarLeft.PageMode == LogicEditorPageType.FragmentCreateMode))))
                    e.Cancel = true;

            // Tab icons are updated even when the move was cancelled.
            UpdateTabIcon();
        }

        /// <summary>
        /// Update ui iff device changes its online state
        /// </summary>
        private void OnlineProviderOnlineStateChanged() {
            if (_onlineMonitorProvider != null) {
                // The forcing pane is shown only while the device is in force mode and being
                // monitored. Its operations provider is assigned just before it appears. Any other
                // state closes the pane.
                if (_onlineMonitorProvider.DeviceOperationState == DeviceOnlineStates.OperationMode.ForceMode && _onlineMonitorProvider.IsMonitoring) {
                    _ctrlforcingControl.OnlineOperationsProvider = _workItem.Services.Get<IOnlineOperationsProvider>();

                    SetDockableControlVisibility(_ctrlforcingControl, DockableControlVisibility.Visible);
                } else
                    SetDockableControlVisibility(_ctrlforcingControl, DockableControlVisibility.Closed);
            }
        }

        /// <summary>
        /// Handle for ui param changed event
        /// </summary>
        /// <param name="uiParamChanged"></param>
        private void UIControlProviderOnEditorUiParamChanged(EditorUiControlEnum uiParamChanged) {
            // Only turning a tree off is handled here, by closing its selector pane. Turning it
            // back on does not reopen the pane.
            switch (uiParamChanged) {
                case EditorUiControlEnum.UseInputTree:
                    if (!_uiControlProvider.UseInputTree)
                        SetDockableControlVisibility(_deckWorkspace_InputsSelector, DockableControlVisibility.Closed);
                    break;
                case EditorUiControlEnum.UseOutputTree:
                    if (!_uiControlProvider.UseOutputTree)
                        SetDockableControlVisibility(_deckWorkspace_OutputsSelector, DockableControlVisibility.Closed);
                    break;
            }
        }

        #region ILogicEditorLayout Members

        /// <summary>
        ///     This method is not used anymore
        /// </summary>
        public void ReloadDefaultLayout() {
            // Every call to these layout members throws NotSupportedException.
            throw new NotSupportedException();
        }

        /// <summary>
        ///     This method is not used anymore
        /// </summary>
        public void LoadLayout(string layout) {
            throw new NotSupportedException();
        }

        /// <summary>
        ///     This method is not used anymore
        /// </summary>
        public string SaveLayout() {
            throw new NotSupportedException();
        }

        #endregion

        #region IPageManagerGui Members

        /// <summary>
        /// Use existing insert method for setting the create mode
        /// </summary>
        /// <param name="editorParamter"></param>
        public void CreateNewPage(IEditorPageParameter editorParamter) {
            // This calls InsertPage directly on the calling thread, without the synchronizer that
            // InsertPageHandler uses.
            InsertPage(editorParamter);
        }

        #endregion

    }
}
