namespace Dorreren.AppEditor.LogicEditor.LogicEditor.PO
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using Reporting;
    using Interfaces;
    using Microsoft.Practices.CompositeUI.WinForms;
    using Common.LogicEditor;
    using System.Collections.Generic;
    using LogicEditor;
    using Resources;
    using System.Drawing.Printing;
    using Infragistics.Win;
    using Infragistics.Win.Printing;
    using Infragistics.Win.UltraWinDock;
    using Infragistics.Win.UltraWinToolbars;
    using Infragistics.Win.UltraWinTabbedMdi;
    using Infragistics.Win.UltraWinTree;


    partial class MainFramePO
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFramePO));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane10 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("c70f41c4-bcf5-4f6e-80b7-3b276e82530c"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane19 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("5fc5c7e6-a6d4-468f-b733-3306c7990ee5"), new System.Guid("edeede31-917d-45da-b1fc-b1808b7e7e39"), -1, new System.Guid("c70f41c4-bcf5-4f6e-80b7-3b276e82530c"), -1);
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDock.DockableGroupPane dockableGroupPane1 = new Infragistics.Win.UltraWinDock.DockableGroupPane(new System.Guid("f7c0ee49-b81c-4ae9-8b01-f8b2f8425b6e"), new System.Guid("e682db7d-b1ff-49fb-8872-12df4c0c626d"), -1, new System.Guid("c70f41c4-bcf5-4f6e-80b7-3b276e82530c"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane15 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("46a95ced-c262-4f7b-bba0-d3b4edb29d77"), new System.Guid("3a5761ad-0f93-4e95-952c-8be423430f75"), -1, new System.Guid("f7c0ee49-b81c-4ae9-8b01-f8b2f8425b6e"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane16 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("e19cbc8b-4398-4699-aba4-4e3b444cdc80"), new System.Guid("4347a207-df40-4e2a-81b7-5a62c37edadf"), -1, new System.Guid("f7c0ee49-b81c-4ae9-8b01-f8b2f8425b6e"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane17 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("4e2dd729-90e0-4cb3-891a-622443f42cf7"), new System.Guid("3a5761ad-0f93-4e95-952c-8be423430f75"), -1, new System.Guid("f7c0ee49-b81c-4ae9-8b01-f8b2f8425b6e"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane18 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("e0f343c1-83a1-4b40-9d5c-20a27dbedc41"), new System.Guid("0865658b-cc65-4bdb-b101-ffa4cef78d50"), -1, new System.Guid("f7c0ee49-b81c-4ae9-8b01-f8b2f8425b6e"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane20 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("9d2262ec-d0f1-401e-bcea-6bb0ae730f86"), new System.Guid("e682db7d-b1ff-49fb-8872-12df4c0c626d"), -1, new System.Guid("f7c0ee49-b81c-4ae9-8b01-f8b2f8425b6e"), 0);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane21 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("4b47fa1f-9495-403b-99ee-5de6aad0dd28"), new System.Guid("3a5761ad-0f93-4e95-952c-8be423430f75"), -1, new System.Guid("f7c0ee49-b81c-4ae9-8b01-f8b2f8425b6e"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane22 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("57a79058-7e69-4118-aa43-9048ce7708bf"), new System.Guid("493e4aca-8759-4b31-85fd-69cf6e096d63"), -1, new System.Guid("f7c0ee49-b81c-4ae9-8b01-f8b2f8425b6e"), 0);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane23 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("a11b2cb3-cf1c-43d3-94cb-062d9828010a"), new System.Guid("3a5761ad-0f93-4e95-952c-8be423430f75"), -1, new System.Guid("f7c0ee49-b81c-4ae9-8b01-f8b2f8425b6e"), -1);
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane6 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("4792a526-cda7-4164-a179-30f611034d0a"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("8e165744-2dd8-483f-8054-b40a9a5cef7b"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("4792a526-cda7-4164-a179-30f611034d0a"), -1);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.Floating, new System.Guid("3a5761ad-0f93-4e95-952c-8be423430f75"));
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane11 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.Floating, new System.Guid("edeede31-917d-45da-b1fc-b1808b7e7e39"));
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane15 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.Floating, new System.Guid("4347a207-df40-4e2a-81b7-5a62c37edadf"));
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane9 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("ef8a51f1-bf3c-4f40-8264-83deb65978d0"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane3 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("27462590-0425-4a87-9f20-d7b7ea7fdcca"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("ef8a51f1-bf3c-4f40-8264-83deb65978d0"), -1);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane2 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.Floating, new System.Guid("0865658b-cc65-4bdb-b101-ffa4cef78d50"));
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane3 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("e3661019-e85f-459e-b78b-c22909fd3bac"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane4 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("0b3d7a28-33e8-4ac9-9d02-1d58485e739f"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("e3661019-e85f-459e-b78b-c22909fd3bac"), -1);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane12 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.Floating, new System.Guid("493e4aca-8759-4b31-85fd-69cf6e096d63"));
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane13 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.Floating, new System.Guid("e682db7d-b1ff-49fb-8872-12df4c0c626d"));
            this._toolStripFunctionBlockGroup = new System.Windows.Forms.ToolStrip();
            this._deckWorkspace_InputsSelector = new DeckWorkspace();
            this._deckWorkspace_FunctionBlockSelector = new DeckWorkspace();
            this._deckWorkspace_OutputsSelector = new DeckWorkspace();
            this._deckWorkspace_AdditionalComponentOnline = new DeckWorkspace();
            this._deckWorkspace_SimulationView = new DeckWorkspace();
            this._deckWorkspace_PreviewWindow = new DeckWorkspace();
            this._deckWorkspace_EAMatrixControlPanel = new DeckWorkspace();
            this._deckWorkspace_FunctionBlockGroup = new DeckWorkspace();
            this.toolBarMainFrame = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAddPage = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRemovePage = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparatorPageSettings = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripEditFunctions = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparatorUndoRedo = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparatorOnlineOps = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparatorDebugFunctions = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonInvalidConfig = new System.Windows.Forms.ToolStripButton();
            this.toolStripInfoLine = new System.Windows.Forms.ToolStripLabel();
            this._ctrlSequenceGenerator = new Dorreren.AppEditor.LogicEditor.Common.Simulation.PO.SequenceGeneratorControl();
            this._ctrlforcingControl = new Dorreren.AppEditor.LogicEditor.Common.Forcing.PO.ForcingControl();
            this._panelCustomToolBar = new System.Windows.Forms.Panel();
            this._panelTablBorderLeft = new System.Windows.Forms.Panel();
            this._deckWorkspace_InOutSummaryPage = new DeckWorkspace();
            this._deckWorkspace_CauseEffectMatrix = new DeckWorkspace();
            this._printDocument = new System.Drawing.Printing.PrintDocument();
            this._ultraDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._MainFramePOUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._MainFramePOUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._MainFramePOUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._MainFramePOUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._MainFramePOAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow4 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow8 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow5 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow10 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow6 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow13 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow9 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow11 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this._ultraTabbedMdiManager = new Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager(this.components);
            this.genericLocalizer1 = new Dorreren.ResourceManagement.GenericLocalizer(this.components);
            this.windowDockingArea8 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow15 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea6 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.windowDockingArea9 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.windowDockingArea4 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.windowDockingArea10 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.windowDockingArea11 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.windowDockingArea14 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.windowDockingArea15 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this._panelTablBorderTop = new System.Windows.Forms.Panel();
            this.toolBarMainFrame.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ultraDockManager)).BeginInit();
            this.dockableWindow2.SuspendLayout();
            this.dockableWindow4.SuspendLayout();
            this.dockableWindow8.SuspendLayout();
            this.dockableWindow5.SuspendLayout();
            this.dockableWindow10.SuspendLayout();
            this.dockableWindow6.SuspendLayout();
            this.dockableWindow13.SuspendLayout();
            this.dockableWindow9.SuspendLayout();
            this.dockableWindow11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ultraTabbedMdiManager)).BeginInit();
            this.windowDockingArea8.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.dockableWindow3.SuspendLayout();
            this.dockableWindow15.SuspendLayout();
            this.windowDockingArea6.SuspendLayout();
            this.windowDockingArea4.SuspendLayout();
            this.windowDockingArea11.SuspendLayout();
            this.SuspendLayout();
            // 
            // _toolStripFunctionBlockGroup
            // 
            this._toolStripFunctionBlockGroup.Location = new System.Drawing.Point(0, 0);
            this._toolStripFunctionBlockGroup.Name = "_toolStripFunctionBlockGroup";
            this._toolStripFunctionBlockGroup.Size = new System.Drawing.Size(120, 387);
            this._toolStripFunctionBlockGroup.TabIndex = 26;
            this._toolStripFunctionBlockGroup.Text = "_toolStripFunctionBlockGroup";
            // 
            // _deckWorkspace_InputsSelector
            // 
            this._deckWorkspace_InputsSelector.Location = new System.Drawing.Point(0, 20);
            this._deckWorkspace_InputsSelector.Name = "_deckWorkspace_InputsSelector";
            this._deckWorkspace_InputsSelector.Size = new System.Drawing.Size(302, 458);
            this._deckWorkspace_InputsSelector.TabIndex = 10;
            this._deckWorkspace_InputsSelector.Text = "deckWorkspace1";
            // 
            // _deckWorkspace_FunctionBlockSelector
            // 
            this._deckWorkspace_FunctionBlockSelector.Location = new System.Drawing.Point(0, 20);
            this._deckWorkspace_FunctionBlockSelector.Name = "_deckWorkspace_FunctionBlockSelector";
            this._deckWorkspace_FunctionBlockSelector.Size = new System.Drawing.Size(145, 2);
            this._deckWorkspace_FunctionBlockSelector.TabIndex = 7;
            this._deckWorkspace_FunctionBlockSelector.Text = "_deckWorkspace_FunctionBlockSelector";
            // 
            // _deckWorkspace_OutputsSelector
            // 
            this._deckWorkspace_OutputsSelector.Location = new System.Drawing.Point(0, 20);
            this._deckWorkspace_OutputsSelector.Name = "_deckWorkspace_OutputsSelector";
            this._deckWorkspace_OutputsSelector.Size = new System.Drawing.Size(575, 478);
            this._deckWorkspace_OutputsSelector.TabIndex = 7;
            this._deckWorkspace_OutputsSelector.Text = "deckWorkspace1";
            // 
            // _deckWorkspace_AdditionalComponentOnline
            // 
            this._deckWorkspace_AdditionalComponentOnline.BackColor = System.Drawing.SystemColors.Control;
            this._deckWorkspace_AdditionalComponentOnline.Location = new System.Drawing.Point(0, 20);
            this._deckWorkspace_AdditionalComponentOnline.Name = "_deckWorkspace_AdditionalComponentOnline";
            this._deckWorkspace_AdditionalComponentOnline.Size = new System.Drawing.Size(302, 82);
            this._deckWorkspace_AdditionalComponentOnline.TabIndex = 28;
            this._deckWorkspace_AdditionalComponentOnline.Text = "Additional Online Site";
            // 
            // _deckWorkspace_SimulationView
            // 
            this._deckWorkspace_SimulationView.Location = new System.Drawing.Point(0, 20);
            this._deckWorkspace_SimulationView.Name = "_deckWorkspace_SimulationView";
            this._deckWorkspace_SimulationView.Size = new System.Drawing.Size(302, 351);
            this._deckWorkspace_SimulationView.TabIndex = 43;
            this._deckWorkspace_SimulationView.Text = "_deckWorkspace_SimulationView";
            // 
            // _deckWorkspace_PreviewWindow
            // 
            this._deckWorkspace_PreviewWindow.Location = new System.Drawing.Point(0, 20);
            this._deckWorkspace_PreviewWindow.Name = "_deckWorkspace_PreviewWindow";
            this._deckWorkspace_PreviewWindow.Size = new System.Drawing.Size(302, 351);
            this._deckWorkspace_PreviewWindow.TabIndex = 7;
            this._deckWorkspace_PreviewWindow.Text = "deckWorkspace1";
            // 
            // _deckWorkspace_EAMatrixControlPanel
            // 
            this._deckWorkspace_EAMatrixControlPanel.Location = new System.Drawing.Point(0, 20);
            this._deckWorkspace_EAMatrixControlPanel.Name = "_deckWorkspace_EAMatrixControlPanel";
            this._deckWorkspace_EAMatrixControlPanel.Size = new System.Drawing.Size(302, 351);
            this._deckWorkspace_EAMatrixControlPanel.TabIndex = 37;
            this._deckWorkspace_EAMatrixControlPanel.Text = "_deckWorkspace_EAMatrixControlPanel";
            // 
            // _deckWorkspace_FunctionBlockGroup
            // 
            this._deckWorkspace_FunctionBlockGroup.Location = new System.Drawing.Point(0, 20);
            this._deckWorkspace_FunctionBlockGroup.Name = "_deckWorkspace_FunctionBlockGroup";
            this._deckWorkspace_FunctionBlockGroup.Size = new System.Drawing.Size(302, 351);
            this._deckWorkspace_FunctionBlockGroup.TabIndex = 19;
            this._deckWorkspace_FunctionBlockGroup.Text = "_deckWorkspace_FunctionBlockGroup";
            // 
            // toolBarMainFrame
            // 
            this.toolBarMainFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolBarMainFrame.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAddPage,
            this.toolStripButtonRemovePage,
            this.toolStripSeparatorPageSettings,
            this.toolStripEditFunctions,
            this.toolStripSeparatorUndoRedo,
            this.toolStripSeparatorOnlineOps,
            this.toolStripSeparatorDebugFunctions,
            this.toolStripButtonInvalidConfig,
            this.toolStripInfoLine});
            this.toolBarMainFrame.Location = new System.Drawing.Point(0, 0);
            this.toolBarMainFrame.Name = "toolBarMainFrame";
            this.toolBarMainFrame.Size = new System.Drawing.Size(723, 24);
            this.toolBarMainFrame.TabIndex = 1;
            this.toolBarMainFrame.Text = "toolStrip1";
            // 
            // toolStripButtonAddPage
            // 
            this.toolStripButtonAddPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddPage.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolStripButtonAddPage.Name = "toolStripButtonAddPage";
            this.toolStripButtonAddPage.Size = new System.Drawing.Size(23, 21);
            this.toolStripButtonAddPage.Text = "Add Page";
            this.toolStripButtonAddPage.Click += new System.EventHandler(this.AddPageToolStripMenuItem_Click);
            // 
            // toolStripButtonRemovePage
            // 
            this.toolStripButtonRemovePage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRemovePage.ImageTransparentColor = System.Drawing.Color.Silver;
            this.toolStripButtonRemovePage.Name = "toolStripButtonRemovePage";
            this.toolStripButtonRemovePage.Size = new System.Drawing.Size(23, 21);
            this.toolStripButtonRemovePage.Text = "Remove Page";
            this.toolStripButtonRemovePage.Click += new System.EventHandler(this.Item_Click);
            // 
            // toolStripSeparatorPageSettings
            // 
            this.toolStripSeparatorPageSettings.Name = "toolStripSeparatorPageSettings";
            this.toolStripSeparatorPageSettings.Size = new System.Drawing.Size(6, 24);
            // 
            // toolStripEditFunctions
            // 
            this.toolStripEditFunctions.Name = "toolStripEditFunctions";
            this.toolStripEditFunctions.Size = new System.Drawing.Size(6, 24);
            // 
            // toolStripSeparatorUndoRedo
            // 
            this.toolStripSeparatorUndoRedo.Name = "toolStripSeparatorUndoRedo";
            this.toolStripSeparatorUndoRedo.Size = new System.Drawing.Size(6, 24);
            // 
            // toolStripSeparatorOnlineOps
            // 
            this.toolStripSeparatorOnlineOps.Name = "toolStripSeparatorOnlineOps";
            this.toolStripSeparatorOnlineOps.Size = new System.Drawing.Size(6, 24);
            this.toolStripSeparatorOnlineOps.Visible = false;
            // 
            // toolStripSeparatorDebugFunctions
            // 
            this.toolStripSeparatorDebugFunctions.Name = "toolStripSeparatorDebugFunctions";
            this.toolStripSeparatorDebugFunctions.Size = new System.Drawing.Size(6, 24);
            this.toolStripSeparatorDebugFunctions.Visible = false;
            // 
            // toolStripButtonInvalidConfig
            // 
            this.toolStripButtonInvalidConfig.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonInvalidConfig.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonInvalidConfig.Image")));
            this.toolStripButtonInvalidConfig.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonInvalidConfig.Name = "toolStripButtonInvalidConfig";
            this.toolStripButtonInvalidConfig.Size = new System.Drawing.Size(23, 21);
            this.toolStripButtonInvalidConfig.Visible = false;
            this.toolStripButtonInvalidConfig.Click += new System.EventHandler(this.PlausiCheckShowReportClick);
            // 
            // toolStripInfoLine
            // 
            this.toolStripInfoLine.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripInfoLine.Name = "toolStripInfoLine";
            this.toolStripInfoLine.Size = new System.Drawing.Size(50, 21);
            this.toolStripInfoLine.Text = "InfoLine";
            this.toolStripInfoLine.Visible = false;
            // 
            // _ctrlSequenceGenerator
            // 
            this._ctrlSequenceGenerator.AutoSize = true;
            this._ctrlSequenceGenerator.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ctrlSequenceGenerator.Location = new System.Drawing.Point(0, 0);
            this._ctrlSequenceGenerator.Name = "_ctrlSequenceGenerator";
            this._ctrlSequenceGenerator.Size = new System.Drawing.Size(723, 50);
            this._ctrlSequenceGenerator.TabIndex = 17;
            this._ctrlSequenceGenerator.Layout += new System.Windows.Forms.LayoutEventHandler(this.CtrlSequenceGenerator_Layout);
            // 
            // _ctrlforcingControl
            // 
            this._ctrlforcingControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._ctrlforcingControl.Location = new System.Drawing.Point(0, 0);
            this._ctrlforcingControl.Name = "_ctrlforcingControl";
            this._ctrlforcingControl.OnlineOperationsProvider = null;
            this._ctrlforcingControl.Size = new System.Drawing.Size(723, 30);
            this._ctrlforcingControl.TabIndex = 33;
            this._ctrlforcingControl.UseWaitCursor = true;
            // 
            // _panelCustomToolBar
            // 
            this._panelCustomToolBar.Dock = System.Windows.Forms.DockStyle.Left;
            this._panelCustomToolBar.Location = new System.Drawing.Point(306, 113);
            this._panelCustomToolBar.Name = "_panelCustomToolBar";
            this._panelCustomToolBar.Padding = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this._panelCustomToolBar.Size = new System.Drawing.Size(36, 387);
            this._panelCustomToolBar.TabIndex = 50;
            // 
            // _panelTablBorderLeft
            // 
            this._panelTablBorderLeft.BackColor = System.Drawing.SystemColors.ControlDark;
            this._panelTablBorderLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._panelTablBorderLeft.Location = new System.Drawing.Point(305, 113);
            this._panelTablBorderLeft.Name = "_panelTablBorderLeft";
            this._panelTablBorderLeft.Size = new System.Drawing.Size(1, 387);
            this._panelTablBorderLeft.TabIndex = 48;
            // 
            // _deckWorkspace_InOutSummaryPage
            // 
            this._deckWorkspace_InOutSummaryPage.Location = new System.Drawing.Point(398, 163);
            this._deckWorkspace_InOutSummaryPage.Name = "_deckWorkspace_InOutSummaryPage";
            this._deckWorkspace_InOutSummaryPage.Size = new System.Drawing.Size(246, 101);
            this._deckWorkspace_InOutSummaryPage.TabIndex = 10;
            this._deckWorkspace_InOutSummaryPage.Text = "deckWorkspace1";
            // 
            // _deckWorkspace_CauseEffectMatrix
            // 
            this._deckWorkspace_CauseEffectMatrix.Location = new System.Drawing.Point(692, 163);
            this._deckWorkspace_CauseEffectMatrix.Name = "_deckWorkspace_CauseEffectMatrix";
            this._deckWorkspace_CauseEffectMatrix.Size = new System.Drawing.Size(97, 114);
            this._deckWorkspace_CauseEffectMatrix.TabIndex = 35;
            this._deckWorkspace_CauseEffectMatrix.Text = "deckWorkspace1";
            // 
            // _ultraDockManager
            // 
            this._ultraDockManager.BorderStyleSplitterBars = Infragistics.Win.UIElementBorderStyle.None;
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(116)))), ((int)(((byte)(170)))));
            appearance1.ForeColor = System.Drawing.Color.White;
            this._ultraDockManager.DefaultPaneSettings.ActiveCaptionAppearance = appearance1;
            this._ultraDockManager.DefaultPaneSettings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(116)))), ((int)(((byte)(170)))));
            appearance2.ForeColor = System.Drawing.Color.White;
            this._ultraDockManager.DefaultPaneSettings.CaptionAppearance = appearance2;
            this._ultraDockManager.DefaultPaneSettings.DoubleClickAction = Infragistics.Win.UltraWinDock.PaneDoubleClickAction.FloatingStateToggle;
            dockAreaPane10.DockedBefore = new System.Guid("4792a526-cda7-4164-a179-30f611034d0a");
            dockableControlPane19.Closed = true;
            dockableControlPane19.Control = this._toolStripFunctionBlockGroup;
            dockableControlPane19.MaximumSize = new System.Drawing.Size(0, 24);
            dockableControlPane19.MinimumSize = new System.Drawing.Size(0, 24);
            dockableControlPane19.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 750, 25);
            appearance37.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            dockableControlPane19.Settings.ActiveCaptionAppearance = appearance37;
            dockableControlPane19.Settings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane19.Settings.AllowDockAsTab = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane19.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane19.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane19.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane19.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane19.Settings.AllowDragging = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane19.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane19.Settings.AllowMaximize = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane19.Settings.AllowMinimize = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane19.Settings.AllowPin = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane19.Settings.AllowResize = Infragistics.Win.DefaultableBoolean.False;
            appearance38.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            dockableControlPane19.Settings.Appearance = appearance38;
            dockableControlPane19.Settings.BorderStyleCaption = Infragistics.Win.UIElementBorderStyle.None;
            dockableControlPane19.Settings.BorderStylePane = Infragistics.Win.UIElementBorderStyle.None;
            dockableControlPane19.Settings.CanDisplayAsMdiChild = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane19.Settings.DoubleClickAction = Infragistics.Win.UltraWinDock.PaneDoubleClickAction.FloatingStateToggle;
            dockableControlPane19.Settings.GrabHandleStyle = Infragistics.Win.UltraWinDock.CaptionGrabHandleStyle.None;
            dockableControlPane19.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane19.Size = new System.Drawing.Size(100, 100);
            dockableControlPane19.Text = "_toolStripFunctionBlockGroup";
            dockableGroupPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane15.Control = this._deckWorkspace_InputsSelector;
            dockableControlPane15.OriginalControlBounds = new System.Drawing.Rectangle(581, 235, 89, 30);
            dockableControlPane15.Settings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane15.Size = new System.Drawing.Size(100, 100);
            dockableControlPane15.Text = "_deckWorkspace_InputsSelector";
            dockableControlPane16.Control = this._deckWorkspace_FunctionBlockSelector;
            dockableControlPane16.OriginalControlBounds = new System.Drawing.Rectangle(436, 141, 75, 23);
            dockableControlPane16.Size = new System.Drawing.Size(100, 100);
            dockableControlPane16.Text = "_deckWorkspace_FunctionBlockSelector";
            dockableControlPane17.Control = this._deckWorkspace_OutputsSelector;
            dockableControlPane17.OriginalControlBounds = new System.Drawing.Rectangle(555, 71, 75, 23);
            dockableControlPane17.Size = new System.Drawing.Size(100, 100);
            dockableControlPane17.Text = "_deckWorkspace_OutputsSelector";
            dockableControlPane18.Control = this._deckWorkspace_AdditionalComponentOnline;
            dockableControlPane18.OriginalControlBounds = new System.Drawing.Rectangle(409, 323, 75, 23);
            dockableControlPane18.Size = new System.Drawing.Size(100, 100);
            dockableControlPane18.Text = "_deckWorkspace_AdditionalComponent";
            dockableControlPane20.Control = this._deckWorkspace_SimulationView;
            dockableControlPane20.OriginalControlBounds = new System.Drawing.Rectangle(454, 300, 90, 110);
            dockableControlPane20.Size = new System.Drawing.Size(100, 100);
            dockableControlPane20.Text = "_deckWorkspace_SimulationView";
            dockableControlPane21.Control = this._deckWorkspace_PreviewWindow;
            dockableControlPane21.OriginalControlBounds = new System.Drawing.Rectangle(595, 151, 75, 23);
            dockableControlPane21.Size = new System.Drawing.Size(100, 147);
            dockableControlPane21.Text = "_deckWorkspace_PreviewWindow";
            dockableControlPane22.Control = this._deckWorkspace_EAMatrixControlPanel;
            dockableControlPane22.OriginalControlBounds = new System.Drawing.Rectangle(334, 412, 75, 23);
            dockableControlPane22.Size = new System.Drawing.Size(100, 100);
            dockableControlPane22.Text = "_deckWorkspace_EAMatrixControlPanel";
            dockableControlPane23.Closed = true;
            dockableControlPane23.Control = this._deckWorkspace_FunctionBlockGroup;
            dockableControlPane23.OriginalControlBounds = new System.Drawing.Rectangle(487, 283, 75, 23);
            dockableControlPane23.Size = new System.Drawing.Size(100, 100);
            dockableControlPane23.Text = "_deckWorkspace_FunctionBlockGroup";
            dockableGroupPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane15,
            dockableControlPane16,
            dockableControlPane17,
            dockableControlPane18,
            dockableControlPane20,
            dockableControlPane21,
            dockableControlPane22,
            dockableControlPane23});
            dockableGroupPane1.Size = new System.Drawing.Size(302, 524);
            dockAreaPane10.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane19,
            dockableGroupPane1});
            dockAreaPane10.SelectedTabIndex = 1;
            dockAreaPane10.Size = new System.Drawing.Size(302, 500);
            dockAreaPane6.DockedBefore = new System.Guid("3a5761ad-0f93-4e95-952c-8be423430f75");
            dockAreaPane6.MaximumSize = new System.Drawing.Size(0, 24);
            dockAreaPane6.MinimumSize = new System.Drawing.Size(0, 24);
            dockableControlPane1.Control = this.toolBarMainFrame;
            dockableControlPane1.MaximumSize = new System.Drawing.Size(0, 24);
            dockableControlPane1.MinimumSize = new System.Drawing.Size(0, 24);
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(304, 0, 180, 25);
            appearance3.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            dockableControlPane1.Settings.ActiveCaptionAppearance = appearance3;
            dockableControlPane1.Settings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.AllowDockAsTab = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.AllowDragging = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.AllowMaximize = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.AllowMinimize = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.AllowPin = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.AllowResize = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            dockableControlPane1.Settings.Appearance = appearance4;
            dockableControlPane1.Settings.BorderStyleCaption = Infragistics.Win.UIElementBorderStyle.None;
            dockableControlPane1.Settings.BorderStylePane = Infragistics.Win.UIElementBorderStyle.None;
            dockableControlPane1.Settings.CanDisplayAsMdiChild = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.DoubleClickAction = Infragistics.Win.UltraWinDock.PaneDoubleClickAction.FloatingStateToggle;
            dockableControlPane1.Settings.GrabHandleStyle = Infragistics.Win.UltraWinDock.CaptionGrabHandleStyle.None;
            dockableControlPane1.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "toolBarMainFrame";
            dockAreaPane6.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockableControlPane[] {
            dockableControlPane1});
            dockAreaPane6.Settings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane6.Settings.AllowDockAsTab = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane6.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane6.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane6.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane6.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane6.Settings.AllowDragging = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane6.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane6.Settings.AllowMaximize = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane6.Settings.AllowMinimize = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane6.Settings.AllowPin = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane6.Settings.AllowResize = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane6.Settings.BorderStyleCaption = Infragistics.Win.UIElementBorderStyle.None;
            dockAreaPane6.Settings.BorderStylePane = Infragistics.Win.UIElementBorderStyle.None;
            dockAreaPane6.Settings.CanDisplayAsMdiChild = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane6.Settings.DoubleClickAction = Infragistics.Win.UltraWinDock.PaneDoubleClickAction.FloatingStateToggle;
            dockAreaPane6.Settings.GrabHandleStyle = Infragistics.Win.UltraWinDock.CaptionGrabHandleStyle.None;
            dockAreaPane6.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane6.Size = new System.Drawing.Size(723, 24);
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockAreaPane1.DockedBefore = new System.Guid("edeede31-917d-45da-b1fc-b1808b7e7e39");
            dockAreaPane1.FloatingLocation = new System.Drawing.Point(283, 391);
            dockAreaPane1.Size = new System.Drawing.Size(238, 535);
            dockAreaPane11.DockedBefore = new System.Guid("4347a207-df40-4e2a-81b7-5a62c37edadf");
            dockAreaPane11.FloatingLocation = new System.Drawing.Point(444, 263);
            dockAreaPane11.Size = new System.Drawing.Size(97, 535);
            dockAreaPane15.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockAreaPane15.DockedBefore = new System.Guid("ef8a51f1-bf3c-4f40-8264-83deb65978d0");
            dockAreaPane15.FloatingLocation = new System.Drawing.Point(239, 143);
            dockAreaPane15.Size = new System.Drawing.Size(238, 535);
            dockAreaPane9.DockedBefore = new System.Guid("0865658b-cc65-4bdb-b101-ffa4cef78d50");
            dockableControlPane3.Control = this._ctrlSequenceGenerator;
            dockableControlPane3.MaximumSize = new System.Drawing.Size(0, 48);
            dockableControlPane3.MinimumSize = new System.Drawing.Size(0, 48);
            dockableControlPane3.OriginalControlBounds = new System.Drawing.Rectangle(521, 476, 740, 45);
            dockableControlPane3.Settings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane3.Settings.AllowDockAsTab = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane3.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane3.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane3.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane3.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane3.Settings.AllowDragging = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane3.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane3.Settings.AllowMaximize = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane3.Settings.AllowMinimize = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane3.Settings.AllowPin = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane3.Settings.AllowResize = Infragistics.Win.DefaultableBoolean.True;
            appearance5.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            dockableControlPane3.Settings.Appearance = appearance5;
            dockableControlPane3.Settings.BorderStyleCaption = Infragistics.Win.UIElementBorderStyle.None;
            dockableControlPane3.Settings.BorderStylePane = Infragistics.Win.UIElementBorderStyle.None;
            dockableControlPane3.Settings.CanDisplayAsMdiChild = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane3.Settings.DoubleClickAction = Infragistics.Win.UltraWinDock.PaneDoubleClickAction.FloatingStateToggle;
            dockableControlPane3.Settings.GrabHandleStyle = Infragistics.Win.UltraWinDock.CaptionGrabHandleStyle.None;
            dockableControlPane3.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane3.Size = new System.Drawing.Size(100, 100);
            dockableControlPane3.Text = "_ctrlSequenceGenerator";
            dockAreaPane9.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockableControlPane[] {
            dockableControlPane3});
            dockAreaPane9.Size = new System.Drawing.Size(723, 50);
            dockAreaPane2.DockedBefore = new System.Guid("e3661019-e85f-459e-b78b-c22909fd3bac");
            dockAreaPane2.FloatingLocation = new System.Drawing.Point(369, 363);
            dockAreaPane2.Size = new System.Drawing.Size(97, 420);
            dockAreaPane3.DockedBefore = new System.Guid("493e4aca-8759-4b31-85fd-69cf6e096d63");
            dockableControlPane4.Control = this._ctrlforcingControl;
            dockableControlPane4.MaximumSize = new System.Drawing.Size(30, 30);
            dockableControlPane4.MinimumSize = new System.Drawing.Size(30, 30);
            dockableControlPane4.OriginalControlBounds = new System.Drawing.Rectangle(468, 175, 479, 32);
            dockableControlPane4.Settings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane4.Settings.AllowDockAsTab = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane4.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane4.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane4.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane4.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane4.Settings.AllowDragging = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane4.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane4.Settings.AllowMaximize = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane4.Settings.AllowMinimize = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane4.Settings.AllowPin = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane4.Settings.AllowResize = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            dockableControlPane4.Settings.Appearance = appearance6;
            dockableControlPane4.Settings.BorderStyleCaption = Infragistics.Win.UIElementBorderStyle.None;
            dockableControlPane4.Settings.BorderStylePane = Infragistics.Win.UIElementBorderStyle.None;
            dockableControlPane4.Settings.CanDisplayAsMdiChild = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane4.Settings.DoubleClickAction = Infragistics.Win.UltraWinDock.PaneDoubleClickAction.FloatingStateToggle;
            dockableControlPane4.Settings.GrabHandleStyle = Infragistics.Win.UltraWinDock.CaptionGrabHandleStyle.None;
            dockableControlPane4.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane4.Size = new System.Drawing.Size(100, 100);
            dockableControlPane4.Text = "_ctrlforcingControl";
            dockAreaPane3.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockableControlPane[] {
            dockableControlPane4});
            dockAreaPane3.Size = new System.Drawing.Size(723, 30);
            dockAreaPane12.DockedBefore = new System.Guid("e682db7d-b1ff-49fb-8872-12df4c0c626d");
            dockAreaPane12.FloatingLocation = new System.Drawing.Point(437, 445);
            dockAreaPane12.Size = new System.Drawing.Size(97, 387);
            dockAreaPane13.FloatingLocation = new System.Drawing.Point(567, 486);
            dockAreaPane13.Size = new System.Drawing.Size(97, 387);
            this._ultraDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane10,
            dockAreaPane6,
            dockAreaPane1,
            dockAreaPane11,
            dockAreaPane15,
            dockAreaPane9,
            dockAreaPane2,
            dockAreaPane3,
            dockAreaPane12,
            dockAreaPane13});
            this._ultraDockManager.DragWindowStyle = Infragistics.Win.UltraWinDock.DragWindowStyle.SoftBorders;
            this._ultraDockManager.HostControl = this;
            this._ultraDockManager.HotTracking = false;
            this._ultraDockManager.LayoutStyle = Infragistics.Win.UltraWinDock.DockAreaLayoutStyle.Traditional;
            this._ultraDockManager.ShowCloseButton = false;
            this._ultraDockManager.ShowDisabledButtons = false;
            this._ultraDockManager.SplitterBarWidth = 3;
            this._ultraDockManager.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this._ultraDockManager.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.Office2003;
            // 
            // _MainFramePOUnpinnedTabAreaLeft
            // 
            this._MainFramePOUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._MainFramePOUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Arial", 8.25F);
            this._MainFramePOUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._MainFramePOUnpinnedTabAreaLeft.Name = "_MainFramePOUnpinnedTabAreaLeft";
            this._MainFramePOUnpinnedTabAreaLeft.Owner = this._ultraDockManager;
            this._MainFramePOUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 500);
            this._MainFramePOUnpinnedTabAreaLeft.TabIndex = 2;
            // 
            // _MainFramePOUnpinnedTabAreaRight
            // 
            this._MainFramePOUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._MainFramePOUnpinnedTabAreaRight.Font = new System.Drawing.Font("Arial", 8.25F);
            this._MainFramePOUnpinnedTabAreaRight.Location = new System.Drawing.Point(1028, 0);
            this._MainFramePOUnpinnedTabAreaRight.Name = "_MainFramePOUnpinnedTabAreaRight";
            this._MainFramePOUnpinnedTabAreaRight.Owner = this._ultraDockManager;
            this._MainFramePOUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 500);
            this._MainFramePOUnpinnedTabAreaRight.TabIndex = 3;
            // 
            // _MainFramePOUnpinnedTabAreaTop
            // 
            this._MainFramePOUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._MainFramePOUnpinnedTabAreaTop.Font = new System.Drawing.Font("Arial", 8.25F);
            this._MainFramePOUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._MainFramePOUnpinnedTabAreaTop.Name = "_MainFramePOUnpinnedTabAreaTop";
            this._MainFramePOUnpinnedTabAreaTop.Owner = this._ultraDockManager;
            this._MainFramePOUnpinnedTabAreaTop.Size = new System.Drawing.Size(1028, 0);
            this._MainFramePOUnpinnedTabAreaTop.TabIndex = 4;
            // 
            // _MainFramePOUnpinnedTabAreaBottom
            // 
            this._MainFramePOUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._MainFramePOUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Arial", 8.25F);
            this._MainFramePOUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 500);
            this._MainFramePOUnpinnedTabAreaBottom.Name = "_MainFramePOUnpinnedTabAreaBottom";
            this._MainFramePOUnpinnedTabAreaBottom.Owner = this._ultraDockManager;
            this._MainFramePOUnpinnedTabAreaBottom.Size = new System.Drawing.Size(1028, 0);
            this._MainFramePOUnpinnedTabAreaBottom.TabIndex = 5;
            // 
            // _MainFramePOAutoHideControl
            // 
            this._MainFramePOAutoHideControl.Font = new System.Drawing.Font("Arial", 8.25F);
            this._MainFramePOAutoHideControl.Location = new System.Drawing.Point(21, 25);
            this._MainFramePOAutoHideControl.Name = "_MainFramePOAutoHideControl";
            this._MainFramePOAutoHideControl.Owner = this._ultraDockManager;
            this._MainFramePOAutoHideControl.Size = new System.Drawing.Size(771, 592);
            this._MainFramePOAutoHideControl.TabIndex = 6;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this._toolStripFunctionBlockGroup);
            this.dockableWindow2.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this._ultraDockManager;
            this.dockableWindow2.Size = new System.Drawing.Size(97, 387);
            this.dockableWindow2.TabIndex = 59;
            // 
            // dockableWindow4
            // 
            this.dockableWindow4.Controls.Add(this._deckWorkspace_InputsSelector);
            this.dockableWindow4.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow4.Name = "dockableWindow4";
            this.dockableWindow4.Owner = this._ultraDockManager;
            this.dockableWindow4.Size = new System.Drawing.Size(302, 480);
            this.dockableWindow4.TabIndex = 60;
            // 
            // dockableWindow8
            // 
            this.dockableWindow8.Controls.Add(this._deckWorkspace_FunctionBlockSelector);
            this.dockableWindow8.Location = new System.Drawing.Point(-10000, 0);
            this.dockableWindow8.Name = "dockableWindow8";
            this.dockableWindow8.Owner = this._ultraDockManager;
            this.dockableWindow8.Size = new System.Drawing.Size(145, 24);
            this.dockableWindow8.TabIndex = 61;
            // 
            // dockableWindow5
            // 
            this.dockableWindow5.Controls.Add(this._deckWorkspace_OutputsSelector);
            this.dockableWindow5.Location = new System.Drawing.Point(-10000, 0);
            this.dockableWindow5.Name = "dockableWindow5";
            this.dockableWindow5.Owner = this._ultraDockManager;
            this.dockableWindow5.Size = new System.Drawing.Size(575, 500);
            this.dockableWindow5.TabIndex = 62;
            // 
            // dockableWindow10
            // 
            this.dockableWindow10.Controls.Add(this._deckWorkspace_AdditionalComponentOnline);
            this.dockableWindow10.Location = new System.Drawing.Point(-10000, 0);
            this.dockableWindow10.Name = "dockableWindow10";
            this.dockableWindow10.Owner = this._ultraDockManager;
            this.dockableWindow10.Size = new System.Drawing.Size(302, 104);
            this.dockableWindow10.TabIndex = 63;
            // 
            // dockableWindow6
            // 
            this.dockableWindow6.Controls.Add(this._deckWorkspace_SimulationView);
            this.dockableWindow6.Location = new System.Drawing.Point(-10000, 107);
            this.dockableWindow6.Name = "dockableWindow6";
            this.dockableWindow6.Owner = this._ultraDockManager;
            this.dockableWindow6.Size = new System.Drawing.Size(302, 373);
            this.dockableWindow6.TabIndex = 64;
            // 
            // dockableWindow13
            // 
            this.dockableWindow13.Controls.Add(this._deckWorkspace_PreviewWindow);
            this.dockableWindow13.Location = new System.Drawing.Point(-10000, 107);
            this.dockableWindow13.Name = "dockableWindow13";
            this.dockableWindow13.Owner = this._ultraDockManager;
            this.dockableWindow13.Size = new System.Drawing.Size(302, 373);
            this.dockableWindow13.TabIndex = 65;
            // 
            // dockableWindow9
            // 
            this.dockableWindow9.Controls.Add(this._deckWorkspace_EAMatrixControlPanel);
            this.dockableWindow9.Location = new System.Drawing.Point(-10000, 107);
            this.dockableWindow9.Name = "dockableWindow9";
            this.dockableWindow9.Owner = this._ultraDockManager;
            this.dockableWindow9.Size = new System.Drawing.Size(302, 373);
            this.dockableWindow9.TabIndex = 66;
            // 
            // dockableWindow11
            // 
            this.dockableWindow11.Controls.Add(this._deckWorkspace_FunctionBlockGroup);
            this.dockableWindow11.Location = new System.Drawing.Point(-10000, 107);
            this.dockableWindow11.Name = "dockableWindow11";
            this.dockableWindow11.Owner = this._ultraDockManager;
            this.dockableWindow11.Size = new System.Drawing.Size(302, 373);
            this.dockableWindow11.TabIndex = 67;
            // 
            // _ultraTabbedMdiManager
            // 
            this._ultraTabbedMdiManager.AllowHorizontalTabGroups = false;
            this._ultraTabbedMdiManager.AllowNestedTabGroups = Infragistics.Win.DefaultableBoolean.False;
            this._ultraTabbedMdiManager.AllowVerticalTabGroups = false;
            this._ultraTabbedMdiManager.BorderStyle = Infragistics.Win.UltraWinTabbedMdi.MdiClientBorderStyle.None;
            this._ultraTabbedMdiManager.MdiParent = this;
            this._ultraTabbedMdiManager.TabGroupSettings.AllowDrop = Infragistics.Win.DefaultableBoolean.True;
            this._ultraTabbedMdiManager.TabGroupSettings.AutoSelect = Infragistics.Win.DefaultableBoolean.False;
            this._ultraTabbedMdiManager.TabGroupSettings.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005ButtonFlat;
            this._ultraTabbedMdiManager.TabGroupSettings.CloseButtonLocation = Infragistics.Win.UltraWinTabs.TabCloseButtonLocation.Right;
            this._ultraTabbedMdiManager.TabGroupSettings.ScrollArrowStyle = Infragistics.Win.UltraWinTabs.ScrollArrowStyle.WhenNeeded;
            this._ultraTabbedMdiManager.TabGroupSettings.ScrollButtons = Infragistics.Win.UltraWinTabbedMdi.DefaultableTabScrollButtons.Default;
            this._ultraTabbedMdiManager.TabGroupSettings.ScrollButtonTypes = ((Infragistics.Win.UltraWinTabs.ScrollButtonTypes)(((Infragistics.Win.UltraWinTabs.ScrollButtonTypes.HomeButton | Infragistics.Win.UltraWinTabs.ScrollButtonTypes.End) 
            | Infragistics.Win.UltraWinTabs.ScrollButtonTypes.TabListButton)));
            this._ultraTabbedMdiManager.TabGroupSettings.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
            this._ultraTabbedMdiManager.TabSettings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
            this._ultraTabbedMdiManager.TabSettings.AllowDrag = Infragistics.Win.UltraWinTabbedMdi.MdiTabDragStyle.All;
            this._ultraTabbedMdiManager.TabSettings.HotTrack = Infragistics.Win.DefaultableBoolean.True;
            this._ultraTabbedMdiManager.ViewStyle = Infragistics.Win.UltraWinTabbedMdi.ViewStyle.VisualStudio2005;
            this._ultraTabbedMdiManager.InitializeContextMenu += new Infragistics.Win.UltraWinTabbedMdi.MdiTabContextMenuEventHandler(this.UltraTabbedMdiManagerInitializeContextMenu);
            // 
            // windowDockingArea8
            // 
            this.windowDockingArea8.Controls.Add(this.dockableWindow2);
            this.windowDockingArea8.Controls.Add(this.dockableWindow4);
            this.windowDockingArea8.Controls.Add(this.dockableWindow8);
            this.windowDockingArea8.Controls.Add(this.dockableWindow5);
            this.windowDockingArea8.Controls.Add(this.dockableWindow10);
            this.windowDockingArea8.Controls.Add(this.dockableWindow6);
            this.windowDockingArea8.Controls.Add(this.dockableWindow13);
            this.windowDockingArea8.Controls.Add(this.dockableWindow9);
            this.windowDockingArea8.Controls.Add(this.dockableWindow11);
            this.windowDockingArea8.Dock = System.Windows.Forms.DockStyle.Left;
            this.windowDockingArea8.Font = new System.Drawing.Font("Arial", 8.25F);
            this.windowDockingArea8.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea8.Name = "windowDockingArea8";
            this.windowDockingArea8.Owner = this._ultraDockManager;
            this.windowDockingArea8.Size = new System.Drawing.Size(305, 500);
            this.windowDockingArea8.TabIndex = 28;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.toolBarMainFrame);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this._ultraDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(723, 24);
            this.dockableWindow1.TabIndex = 68;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.Add(this._ctrlSequenceGenerator);
            this.dockableWindow3.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this._ultraDockManager;
            this.dockableWindow3.Size = new System.Drawing.Size(723, 50);
            this.dockableWindow3.TabIndex = 69;
            // 
            // dockableWindow15
            // 
            this.dockableWindow15.Controls.Add(this._ctrlforcingControl);
            this.dockableWindow15.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow15.Name = "dockableWindow15";
            this.dockableWindow15.Owner = this._ultraDockManager;
            this.dockableWindow15.Size = new System.Drawing.Size(723, 30);
            this.dockableWindow15.TabIndex = 70;
            // 
            // windowDockingArea6
            // 
            this.windowDockingArea6.Controls.Add(this.dockableWindow1);
            this.windowDockingArea6.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowDockingArea6.Font = new System.Drawing.Font("Arial", 8.25F);
            this.windowDockingArea6.Location = new System.Drawing.Point(305, 0);
            this.windowDockingArea6.Name = "windowDockingArea6";
            this.windowDockingArea6.Owner = this._ultraDockManager;
            this.windowDockingArea6.Size = new System.Drawing.Size(723, 27);
            this.windowDockingArea6.TabIndex = 0;
            // 
            // windowDockingArea9
            // 
            this.windowDockingArea9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea9.Font = new System.Drawing.Font("Arial", 8.25F);
            this.windowDockingArea9.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea9.Name = "windowDockingArea9";
            this.windowDockingArea9.Owner = this._ultraDockManager;
            this.windowDockingArea9.Size = new System.Drawing.Size(238, 535);
            this.windowDockingArea9.TabIndex = 0;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this._ultraDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(97, 535);
            this.windowDockingArea1.TabIndex = 0;
            // 
            // windowDockingArea2
            // 
            this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.windowDockingArea2.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea2.Name = "windowDockingArea2";
            this.windowDockingArea2.Owner = this._ultraDockManager;
            this.windowDockingArea2.Size = new System.Drawing.Size(238, 535);
            this.windowDockingArea2.TabIndex = 0;
            // 
            // windowDockingArea4
            // 
            this.windowDockingArea4.Controls.Add(this.dockableWindow3);
            this.windowDockingArea4.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowDockingArea4.Font = new System.Drawing.Font("Arial", 8.25F);
            this.windowDockingArea4.Location = new System.Drawing.Point(305, 27);
            this.windowDockingArea4.Name = "windowDockingArea4";
            this.windowDockingArea4.Owner = this._ultraDockManager;
            this.windowDockingArea4.Size = new System.Drawing.Size(723, 53);
            this.windowDockingArea4.TabIndex = 39;
            // 
            // windowDockingArea10
            // 
            this.windowDockingArea10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea10.Font = new System.Drawing.Font("Arial", 8.25F);
            this.windowDockingArea10.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea10.Name = "windowDockingArea10";
            this.windowDockingArea10.Owner = this._ultraDockManager;
            this.windowDockingArea10.Size = new System.Drawing.Size(97, 420);
            this.windowDockingArea10.TabIndex = 0;
            // 
            // windowDockingArea11
            // 
            this.windowDockingArea11.Controls.Add(this.dockableWindow15);
            this.windowDockingArea11.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowDockingArea11.Font = new System.Drawing.Font("Arial", 8.25F);
            this.windowDockingArea11.Location = new System.Drawing.Point(305, 80);
            this.windowDockingArea11.Name = "windowDockingArea11";
            this.windowDockingArea11.Owner = this._ultraDockManager;
            this.windowDockingArea11.Size = new System.Drawing.Size(723, 33);
            this.windowDockingArea11.TabIndex = 40;
            // 
            // windowDockingArea14
            // 
            this.windowDockingArea14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea14.Font = new System.Drawing.Font("Arial", 8.25F);
            this.windowDockingArea14.Location = new System.Drawing.Point(4, 4);
            this.windowDockingArea14.Name = "windowDockingArea14";
            this.windowDockingArea14.Owner = this._ultraDockManager;
            this.windowDockingArea14.Size = new System.Drawing.Size(97, 387);
            this.windowDockingArea14.TabIndex = 0;
            // 
            // windowDockingArea15
            // 
            this.windowDockingArea15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea15.Font = new System.Drawing.Font("Arial", 8.25F);
            this.windowDockingArea15.Location = new System.Drawing.Point(8, 8);
            this.windowDockingArea15.Name = "windowDockingArea15";
            this.windowDockingArea15.Owner = this._ultraDockManager;
            this.windowDockingArea15.Size = new System.Drawing.Size(97, 387);
            this.windowDockingArea15.TabIndex = 0;
            // 
            // _panelTablBorderTop
            // 
            this._panelTablBorderTop.BackColor = System.Drawing.SystemColors.ControlDark;
            this._panelTablBorderTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._panelTablBorderTop.Location = new System.Drawing.Point(342, 113);
            this._panelTablBorderTop.Name = "_panelTablBorderTop";
            this._panelTablBorderTop.Size = new System.Drawing.Size(686, 1);
            this._panelTablBorderTop.TabIndex = 58;
            // 
            // MainFramePO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 500);
            this.ControlBox = false;
            this.Controls.Add(this._MainFramePOAutoHideControl);
            this.Controls.Add(this._panelCustomToolBar);
            this.Controls.Add(this._panelTablBorderLeft);
            this.Controls.Add(this._panelTablBorderTop);
            this.Controls.Add(this._deckWorkspace_InOutSummaryPage);
            this.Controls.Add(this._deckWorkspace_CauseEffectMatrix);
            this.Controls.Add(this.windowDockingArea11);
            this.Controls.Add(this.windowDockingArea4);
            this.Controls.Add(this.windowDockingArea6);
            this.Controls.Add(this.windowDockingArea8);
            this.Controls.Add(this._MainFramePOUnpinnedTabAreaTop);
            this.Controls.Add(this._MainFramePOUnpinnedTabAreaBottom);
            this.Controls.Add(this._MainFramePOUnpinnedTabAreaLeft);
            this.Controls.Add(this._MainFramePOUnpinnedTabAreaRight);
            this.Font = new System.Drawing.Font("Arial", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IsMdiContainer = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainFramePO";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += this.MainFramePO_Load;
            this.toolBarMainFrame.ResumeLayout(false);
            this.toolBarMainFrame.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ultraDockManager)).EndInit();
            this.dockableWindow2.ResumeLayout(false);
            this.dockableWindow2.PerformLayout();
            this.dockableWindow4.ResumeLayout(false);
            this.dockableWindow8.ResumeLayout(false);
            this.dockableWindow5.ResumeLayout(false);
            this.dockableWindow10.ResumeLayout(false);
            this.dockableWindow6.ResumeLayout(false);
            this.dockableWindow13.ResumeLayout(false);
            this.dockableWindow9.ResumeLayout(false);
            this.dockableWindow11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._ultraTabbedMdiManager)).EndInit();
            this.windowDockingArea8.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.dockableWindow1.PerformLayout();
            this.dockableWindow3.ResumeLayout(false);
            this.dockableWindow3.PerformLayout();
            this.dockableWindow15.ResumeLayout(false);
            this.windowDockingArea6.ResumeLayout(false);
            this.windowDockingArea4.ResumeLayout(false);
            this.windowDockingArea11.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
