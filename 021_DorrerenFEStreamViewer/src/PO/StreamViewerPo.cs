/*
 * Builds a window with three CompositeUI deck workspaces placed in an Infragistics dock layout,
 * plus a toolbar button that exports a PDF. The constructor stores the injected work item, builds
 * the controls, and registers the three decks as named workspaces on the work item. Only after
 * that does it create the three presenters. Dispose removes those same deck objects from the work
 * item before the controls are disposed. The PDF button reads function blocks and page images from
 * work item services and writes them to a file the user picks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.WinForms;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.FE.Interfaces;
using Dorreren.FE.PdfGenerator;
using Dorreren.FE.StreamViewer.BL;
using Dorreren.FE.StreamViewer.Properties;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.FE.StreamViewer.PO
{
    // ReSharper disable once InheritdocConsiderUsage
    public class StreamViewerPo : Form
    {
        /// <summary>
        ///   We need this so we can unregister our workspace when we dispose the GUI.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "See below")]
        private WorkItem _workItem;

        #region Fields

//・ｿBegin of Generated region (do not modify)

        [SuppressMessage("CodeComment", "RSCS1017:GeneratedCodeStart", Justification = "See above")]
        private IContainer components;
        /// <summary>
        /// The dock manager hosts every docking area and window below; Dispose also releases it
        /// explicitly, alongside components.
        /// </summary>
        private UltraDockManager _ultraDockManager;
        private AutoHideControl _StreamViewerPOAutoHideControl;
        private UnpinnedTabArea _StreamViewerPOUnpinnedTabAreaTop;
        private UnpinnedTabArea _StreamViewerPOUnpinnedTabAreaBottom;
        private UnpinnedTabArea _StreamViewerPOUnpinnedTabAreaLeft;
        private UnpinnedTabArea _StreamViewerPOUnpinnedTabAreaRight;
        /// <summary>
        /// These three decks are the objects that RegisterWorkspaces adds to the work item and
        /// UnRegisterWorkspaces removes.
        /// </summary>
        private DeckWorkspace _deckWorkspace_FunctionElementBrowser;
        private DeckWorkspace _deckWorkspace_NessyConfigStream;
        private DeckWorkspace _deckWorkspace_FunctionElementView;
        private DockableWindow dockableWindow3;
        private WindowDockingArea windowDockingArea7;
        private DockableWindow dockableWindow2;
        private WindowDockingArea windowDockingArea4;
        private WindowDockingArea windowDockingArea5;
        private DockableWindow dockableWindow1;
        private WindowDockingArea windowDockingArea2;
        private WindowDockingArea windowDockingArea3;
        private ToolStrip toolStrip1;
        private ToolStripButton _toolStripButton_PDF;
//・ｿEnd of Generated region (do not modify)

        #endregion Fields

        [InjectionConstructor]
        public StreamViewerPo([ServiceDependency] LogicEditorWorkItem workItem)
        {
            _workItem = workItem;
            // This must run before RegisterWorkspaces, because the deck workspace fields stay null
            // until InitializeComponent creates them.
            InitializeComponent();
            RegisterWorkspaces();
            // The presenters are created after registration, so all three named workspaces are
            // already in the work item when each presenter is built.
            workItem.CreateNew<FunctionElementStreamViewPresenter>();
            workItem.CreateNew<FunctionElementBrowserPresenter>();
            workItem.CreateNew<FunctionElementParameterViewerPresenter>();
        }

        #region Methods

        /// <summary>
        /// Each deck is added only if its name is still free. If a workspace is already registered
        /// under a name, that one is kept and this form's deck for that name is never registered.
        /// </summary>
        private void RegisterWorkspaces()
        {
            if (!_workItem.Workspaces.Contains(StreamViewerWorkspaces.FunctionElementTree))
            {
                _workItem.Workspaces.Add(_deckWorkspace_FunctionElementBrowser, StreamViewerWorkspaces.FunctionElementTree);
            }
            if (!_workItem.Workspaces.Contains(StreamViewerWorkspaces.FunctionElementStreamView))
            {
                _workItem.Workspaces.Add(_deckWorkspace_NessyConfigStream, StreamViewerWorkspaces.FunctionElementStreamView);
            }
            if (!_workItem.Workspaces.Contains(StreamViewerWorkspaces.FunctionElementParameterView))
            {
                _workItem.Workspaces.Add(_deckWorkspace_FunctionElementView, StreamViewerWorkspaces.FunctionElementParameterView);
            }
        }

        /// <summary>
        /// Removal matches the deck objects, not the names. A workspace registered under the same
        /// name by someone else is left in place.
        /// </summary>
        private void UnRegisterWorkspaces()
        {
            if (_workItem.Workspaces.ContainsObject(_deckWorkspace_FunctionElementBrowser))
            {
                _workItem.Workspaces.Remove(_deckWorkspace_FunctionElementBrowser);
            }
            if (_workItem.Workspaces.ContainsObject(_deckWorkspace_NessyConfigStream))
            {
                _workItem.Workspaces.Remove(_deckWorkspace_NessyConfigStream);
            }
            if (_workItem.Workspaces.ContainsObject(_deckWorkspace_FunctionElementView))
            {
                _workItem.Workspaces.Remove(_deckWorkspace_FunctionElementView);
            }
        }

        private void ToolStripButtonPdfClick(object sender, EventArgs e)
        {
             // If the block list provider is missing, the handler does nothing at all and no
             // dialog is shown.
             var configuredFunctionBlockListProvider = _workItem.Services.Get<IConfiguredFunctionBlockListProvider>();
            // Get FunctionElements
            var functionElements = new List<IFEBase>();
            var wiringDiagrams = new List<WiringDiagram>();

            if (configuredFunctionBlockListProvider != null)
            {
                // OfType keeps only configurations whose FunctionElementRI is a non-null IFEBase;
                // all other blocks are silently skipped.
                functionElements.AddRange(configuredFunctionBlockListProvider.FunctionBlockList.Select(
                    functionBlock => functionBlock.FunctionBlockConfiguration.FunctionElementRI).OfType<IFEBase>());
                // The page manager is optional. Without it the PDF is still written, but with an
                // empty wiring diagram list.
                var pageManager = _workItem.Services.Get<IPageManager>();
                if (pageManager != null)
                {
                    // Get Wiring Diagrams
                    var wiringDiagramImages = pageManager.GetPageImages();
                    // Each pair maps a workspace key to its page image. The key is turned into a
                    // page name, and image and name together form one WiringDiagram.
                    wiringDiagrams.AddRange(wiringDiagramImages.Select(kvp =>
                    {
                        var wiringDiagramName = pageManager.GetPageNameFromWorkspace(kvp.Key);
                        return new WiringDiagram(kvp.Value, wiringDiagramName);
                    }));
                }

                // Let the user select where to store the file
                using (var saveDialog = new SaveFileDialog())
                {
                    saveDialog.Filter = Properties.Resources.PdfSaveFileFilter;
                    // FilterIndex is 1-based, so this selects the first filter in the resource
                    // string.
                    saveDialog.FilterIndex = 1;
                    saveDialog.RestoreDirectory = true;
                    // If the dialog is cancelled, no file is written and the collected lists are
                    // discarded.
                    if (saveDialog.ShowDialog() == DialogResult.OK)
                    {
                        FEPdf.CreatePdf(functionElements, wiringDiagrams, saveDialog.FileName);
                    }
                }
            }
        }

        #endregion Methods

        #region Overrides of Form

        protected override void Dispose(bool disposing)
        {
            // The IsDisposed guard makes a second Dispose call a no-op, so workspaces are not
            // removed twice.
            if (IsDisposed)
            {
                return;
            }
            if (disposing)
            {
                // UnRegister the Workspace, so we don't get  an ObjectDisposedException
                UnRegisterWorkspaces();

                MemberDisposer.Dispose(ref components);

                //Dispose the UltraDockManager
                MemberDisposer.Dispose(ref _ultraDockManager);

                _workItem = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The left area holds the element browser deck. The fill area stacks the parameter view
        /// deck above the stream deck. The PDF button's Click is wired here.
        /// </summary>
        [SuppressMessage("CodeComment", "RSCS1017:GeneratedCodeStart", Justification = "See above")]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDock.DockAreaPane _StreamViewerPODockAreaPane5 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("32c1d065-3a30-40e5-a620-5a6e61af4df0"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("f227ae26-1ee9-42cd-a770-100efaa374ff"), new System.Guid("c0261044-87c9-404f-af24-47d03f8f8738"), 0, new System.Guid("32c1d065-3a30-40e5-a620-5a6e61af4df0"), 0);
            Infragistics.Win.UltraWinDock.DockAreaPane _StreamViewerPODockAreaPane4 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("c27c8d3e-eb73-4670-babe-5afbf44aa28b"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("4a2cf47e-0a56-4246-8657-7daedfaa87bf"), new System.Guid("1c45d1ef-83c6-4ba1-a6a4-1b6fc87d2697"), 0, new System.Guid("c27c8d3e-eb73-4670-babe-5afbf44aa28b"), 0);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane3 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("137b744e-e584-49a2-b596-e8baa22c4f50"), new System.Guid("ab654b52-fee8-481c-9d5b-dc823be5c130"), 0, new System.Guid("c27c8d3e-eb73-4670-babe-5afbf44aa28b"), 1);
            Infragistics.Win.UltraWinDock.DockAreaPane _StreamViewerPODockAreaPane2 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("ab654b52-fee8-481c-9d5b-dc823be5c130"));
            Infragistics.Win.UltraWinDock.DockAreaPane _StreamViewerPODockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("1c45d1ef-83c6-4ba1-a6a4-1b6fc87d2697"));
            Infragistics.Win.UltraWinDock.DockAreaPane _StreamViewerPODockAreaPane3 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("c0261044-87c9-404f-af24-47d03f8f8738"));
            this._deckWorkspace_FunctionElementBrowser = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this._deckWorkspace_FunctionElementView = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this._deckWorkspace_NessyConfigStream = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this._ultraDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._StreamViewerPOUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._StreamViewerPOUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._StreamViewerPOUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._StreamViewerPOUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._StreamViewerPOAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea7 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.windowDockingArea4 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.windowDockingArea3 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.windowDockingArea5 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this._toolStripButton_PDF = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this._ultraDockManager)).BeginInit();
            this.dockableWindow3.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.windowDockingArea7.SuspendLayout();
            this.windowDockingArea4.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _deckWorkspace_FunctionElementBrowser
            // 
            this._deckWorkspace_FunctionElementBrowser.Location = new System.Drawing.Point(0, 20);
            this._deckWorkspace_FunctionElementBrowser.Name = "_deckWorkspace_FunctionElementBrowser";
            this._deckWorkspace_FunctionElementBrowser.Size = new System.Drawing.Size(201, 472);
            this._deckWorkspace_FunctionElementBrowser.TabIndex = 5;
            this._deckWorkspace_FunctionElementBrowser.Text = "Function Elements";
            // 
            // _deckWorkspace_FunctionElementView
            // 
            this._deckWorkspace_FunctionElementView.Location = new System.Drawing.Point(0, 20);
            this._deckWorkspace_FunctionElementView.Name = "_deckWorkspace_FunctionElementView";
            this._deckWorkspace_FunctionElementView.Size = new System.Drawing.Size(641, 331);
            this._deckWorkspace_FunctionElementView.TabIndex = 7;
            this._deckWorkspace_FunctionElementView.Text = "Function Element View";
            // 
            // _deckWorkspace_NessyConfigStream
            // 
            this._deckWorkspace_NessyConfigStream.Location = new System.Drawing.Point(0, 20);
            this._deckWorkspace_NessyConfigStream.Name = "_deckWorkspace_NessyConfigStream";
            this._deckWorkspace_NessyConfigStream.Size = new System.Drawing.Size(641, 119);
            this._deckWorkspace_NessyConfigStream.TabIndex = 5;
            this._deckWorkspace_NessyConfigStream.Text = "Nessy Config Stream";
            // 
            // _ultraDockManager
            // 
            this._ultraDockManager.BorderStyleSplitterBars = Infragistics.Win.UIElementBorderStyle.None;
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(116)))), ((int)(((byte)(170)))));
            appearance1.ForeColor = System.Drawing.Color.White;
            this._ultraDockManager.DefaultPaneSettings.ActivePaneAppearance = appearance1;
            this._ultraDockManager.DefaultPaneSettings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(116)))), ((int)(((byte)(170)))));
            appearance2.ForeColor = System.Drawing.Color.White;
            this._ultraDockManager.DefaultPaneSettings.CaptionAppearance = appearance2;
            this._ultraDockManager.DefaultPaneSettings.DoubleClickAction = Infragistics.Win.UltraWinDock.PaneDoubleClickAction.None;
            _StreamViewerPODockAreaPane5.DockedBefore = new System.Guid("c27c8d3e-eb73-4670-babe-5afbf44aa28b");
            _StreamViewerPODockAreaPane5.FloatingLocation = new System.Drawing.Point(370, 437);
            dockableControlPane1.Control = this._deckWorkspace_FunctionElementBrowser;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(164, 229, 75, 23);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "Function Element List";
            _StreamViewerPODockAreaPane5.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            _StreamViewerPODockAreaPane5.Size = new System.Drawing.Size(201, 492);
            _StreamViewerPODockAreaPane4.DockedBefore = new System.Guid("ab654b52-fee8-481c-9d5b-dc823be5c130");
            _StreamViewerPODockAreaPane4.FloatingLocation = new System.Drawing.Point(473, 459);
            dockableControlPane2.Control = this._deckWorkspace_FunctionElementView;
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(135, 0, 742, 107);
            dockableControlPane2.Size = new System.Drawing.Size(100, 143);
            dockableControlPane2.Text = "Data View";
            dockableControlPane3.Control = this._deckWorkspace_NessyConfigStream;
            dockableControlPane3.OriginalControlBounds = new System.Drawing.Rectangle(339, 279, 75, 23);
            dockableControlPane3.Size = new System.Drawing.Size(100, 57);
            dockableControlPane3.Text = "Stream Overview";
            _StreamViewerPODockAreaPane4.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane2,
            dockableControlPane3});
            _StreamViewerPODockAreaPane4.Size = new System.Drawing.Size(641, 492);
            _StreamViewerPODockAreaPane4.UnfilledSize = new System.Drawing.Size(638, 517);
            _StreamViewerPODockAreaPane2.DockedBefore = new System.Guid("1c45d1ef-83c6-4ba1-a6a4-1b6fc87d2697");
            _StreamViewerPODockAreaPane2.FloatingLocation = new System.Drawing.Point(313, 400);
            _StreamViewerPODockAreaPane2.Size = new System.Drawing.Size(704, 469);
            _StreamViewerPODockAreaPane1.DockedBefore = new System.Guid("c0261044-87c9-404f-af24-47d03f8f8738");
            _StreamViewerPODockAreaPane1.FloatingLocation = new System.Drawing.Point(479, 383);
            _StreamViewerPODockAreaPane1.Size = new System.Drawing.Size(749, 95);
            _StreamViewerPODockAreaPane3.FloatingLocation = new System.Drawing.Point(370, 437);
            _StreamViewerPODockAreaPane3.Size = new System.Drawing.Size(95, 517);
            this._ultraDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            _StreamViewerPODockAreaPane5,
            _StreamViewerPODockAreaPane4,
            _StreamViewerPODockAreaPane2,
            _StreamViewerPODockAreaPane1,
            _StreamViewerPODockAreaPane3});
            this._ultraDockManager.DragWindowStyle = Infragistics.Win.UltraWinDock.DragWindowStyle.LayeredWindowWithIndicators;
            this._ultraDockManager.HostControl = this;
            this._ultraDockManager.LayoutStyle = Infragistics.Win.UltraWinDock.DockAreaLayoutStyle.SimpleScrollable;
            this._ultraDockManager.SplitterBarWidth = 2;
            this._ultraDockManager.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this._ultraDockManager.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.Office2007;
            // 
            // _StreamViewerPOUnpinnedTabAreaLeft
            // 
            this._StreamViewerPOUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._StreamViewerPOUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._StreamViewerPOUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 25);
            this._StreamViewerPOUnpinnedTabAreaLeft.Name = "_StreamViewerPOUnpinnedTabAreaLeft";
            this._StreamViewerPOUnpinnedTabAreaLeft.Owner = this._ultraDockManager;
            this._StreamViewerPOUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 492);
            this._StreamViewerPOUnpinnedTabAreaLeft.TabIndex = 0;
            // 
            // _StreamViewerPOUnpinnedTabAreaRight
            // 
            this._StreamViewerPOUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._StreamViewerPOUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._StreamViewerPOUnpinnedTabAreaRight.Location = new System.Drawing.Point(844, 25);
            this._StreamViewerPOUnpinnedTabAreaRight.Name = "_StreamViewerPOUnpinnedTabAreaRight";
            this._StreamViewerPOUnpinnedTabAreaRight.Owner = this._ultraDockManager;
            this._StreamViewerPOUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 492);
            this._StreamViewerPOUnpinnedTabAreaRight.TabIndex = 1;
            // 
            // _StreamViewerPOUnpinnedTabAreaTop
            // 
            this._StreamViewerPOUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._StreamViewerPOUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._StreamViewerPOUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 25);
            this._StreamViewerPOUnpinnedTabAreaTop.Name = "_StreamViewerPOUnpinnedTabAreaTop";
            this._StreamViewerPOUnpinnedTabAreaTop.Owner = this._ultraDockManager;
            this._StreamViewerPOUnpinnedTabAreaTop.Size = new System.Drawing.Size(844, 0);
            this._StreamViewerPOUnpinnedTabAreaTop.TabIndex = 2;
            // 
            // _StreamViewerPOUnpinnedTabAreaBottom
            // 
            this._StreamViewerPOUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._StreamViewerPOUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._StreamViewerPOUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 517);
            this._StreamViewerPOUnpinnedTabAreaBottom.Name = "_StreamViewerPOUnpinnedTabAreaBottom";
            this._StreamViewerPOUnpinnedTabAreaBottom.Owner = this._ultraDockManager;
            this._StreamViewerPOUnpinnedTabAreaBottom.Size = new System.Drawing.Size(844, 0);
            this._StreamViewerPOUnpinnedTabAreaBottom.TabIndex = 3;
            // 
            // _StreamViewerPOAutoHideControl
            // 
            this._StreamViewerPOAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._StreamViewerPOAutoHideControl.Location = new System.Drawing.Point(21, 0);
            this._StreamViewerPOAutoHideControl.Name = "_StreamViewerPOAutoHideControl";
            this._StreamViewerPOAutoHideControl.Owner = this._ultraDockManager;
            this._StreamViewerPOAutoHideControl.Size = new System.Drawing.Size(135, 494);
            this._StreamViewerPOAutoHideControl.TabIndex = 4;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.Add(this._deckWorkspace_FunctionElementBrowser);
            this.dockableWindow3.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this._ultraDockManager;
            this.dockableWindow3.Size = new System.Drawing.Size(201, 492);
            this.dockableWindow3.TabIndex = 26;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this._deckWorkspace_FunctionElementView);
            this.dockableWindow2.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this._ultraDockManager;
            this.dockableWindow2.Size = new System.Drawing.Size(641, 351);
            this.dockableWindow2.TabIndex = 27;
            // 
            // windowDockingArea7
            // 
            this.windowDockingArea7.Controls.Add(this.dockableWindow3);
            this.windowDockingArea7.Dock = System.Windows.Forms.DockStyle.Left;
            this.windowDockingArea7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea7.Location = new System.Drawing.Point(0, 25);
            this.windowDockingArea7.Name = "windowDockingArea7";
            this.windowDockingArea7.Owner = this._ultraDockManager;
            this.windowDockingArea7.Size = new System.Drawing.Size(203, 492);
            this.windowDockingArea7.TabIndex = 24;
            // 
            // windowDockingArea4
            // 
            this.windowDockingArea4.Controls.Add(this.dockableWindow2);
            this.windowDockingArea4.Controls.Add(this.dockableWindow1);
            this.windowDockingArea4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea4.Location = new System.Drawing.Point(203, 25);
            this.windowDockingArea4.Name = "windowDockingArea4";
            this.windowDockingArea4.Owner = this._ultraDockManager;
            this.windowDockingArea4.Size = new System.Drawing.Size(641, 492);
            this.windowDockingArea4.TabIndex = 0;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this._deckWorkspace_NessyConfigStream);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 353);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this._ultraDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(641, 139);
            this.dockableWindow1.TabIndex = 28;
            // 
            // windowDockingArea2
            // 
            this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea2.Location = new System.Drawing.Point(8, 8);
            this.windowDockingArea2.Name = "windowDockingArea2";
            this.windowDockingArea2.Owner = this._ultraDockManager;
            this.windowDockingArea2.Size = new System.Drawing.Size(704, 469);
            this.windowDockingArea2.TabIndex = 0;
            // 
            // windowDockingArea3
            // 
            this.windowDockingArea3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea3.Location = new System.Drawing.Point(8, 8);
            this.windowDockingArea3.Name = "windowDockingArea3";
            this.windowDockingArea3.Owner = this._ultraDockManager;
            this.windowDockingArea3.Size = new System.Drawing.Size(749, 95);
            this.windowDockingArea3.TabIndex = 0;
            // 
            // windowDockingArea5
            // 
            this.windowDockingArea5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea5.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea5.Name = "windowDockingArea5";
            this.windowDockingArea5.Owner = this._ultraDockManager;
            this.windowDockingArea5.Size = new System.Drawing.Size(95, 517);
            this.windowDockingArea5.TabIndex = 26;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._toolStripButton_PDF});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(844, 25);
            this.toolStrip1.TabIndex = 25;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // _toolStripButton_PDF
            // 
            this._toolStripButton_PDF.AccessibleName = "_toolStripButton_PDF";
            this._toolStripButton_PDF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._toolStripButton_PDF.Image = global::Dorreren.FE.StreamViewer.Properties.Resources.pdfIcon;
            this._toolStripButton_PDF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._toolStripButton_PDF.Name = "_toolStripButton_PDF";
            this._toolStripButton_PDF.Size = new System.Drawing.Size(23, 22);
            this._toolStripButton_PDF.Text = "Save as PDF";
            this._toolStripButton_PDF.ToolTipText = "Save as PDF";
            this._toolStripButton_PDF.Click += new System.EventHandler(this.ToolStripButtonPdfClick);
            // 
            // StreamViewerPo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 517);
            this.Controls.Add(this._StreamViewerPOAutoHideControl);
            this.Controls.Add(this.windowDockingArea4);
            this.Controls.Add(this.windowDockingArea7);
            this.Controls.Add(this._StreamViewerPOUnpinnedTabAreaTop);
            this.Controls.Add(this._StreamViewerPOUnpinnedTabAreaBottom);
            this.Controls.Add(this._StreamViewerPOUnpinnedTabAreaLeft);
            this.Controls.Add(this._StreamViewerPOUnpinnedTabAreaRight);
            this.Controls.Add(this.toolStrip1);
            this.Name = "StreamViewerPo";
            this.Text = "Nessy Stream Viewer";
            ((System.ComponentModel.ISupportInitialize)(this._ultraDockManager)).EndInit();
            this.dockableWindow3.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.windowDockingArea7.ResumeLayout(false);
            this.windowDockingArea4.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        //End of Generated region (do not modify)
        #endregion
    }
}
