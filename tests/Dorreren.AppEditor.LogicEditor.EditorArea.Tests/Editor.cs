using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.LogicEditor.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.ConnectionLine;
using Dorreren.AppEditor.LogicEditor.Common.JumpAddress;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor.RoughPaper;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Dorreren.AppEditor.LogicEditor.Common.AccessManagement;
using Dorreren.AppEditor.LogicEditor.LogicEditor.ConnectionLine;
using Dorreren.AppEditor.LogicEditor.LogicEditor.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.LogicEditor.JumpAddress;
using Dorreren.AppEditor.LogicEditor.LogicEditor.ProcessImage;
using FSInterfaces.V1.PlausibilityCheck;
using Dorreren.AppEditor.LogicEditor.Common.DorrerenConfig;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces.Provider;
using FSInterfaces.V1_6_3.Accessibility;
using Dorreren.AppEditor.LogicEditor.Common.EditorView;
using Dorreren.AppEditor.LogicEditor.LogicEditor.LogicEditor;
using Dorreren.AppEditor.LogicEditor.LogicEditor.PO;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.CompositeUI.WinForms;
using Microsoft.Practices.CompositeUI.WinForms.UIElements;
using Moq;
using Nessy.FE.Common.Tests;

namespace Dorreren.AppEditor.LogicEditor.EditorArea.Tests
{
    /// <summary>
    /// The program's part around the editor area. The host (080): the And and Or FEs announce their descriptions,
    /// the toolbar adapter, the logic editor's work item with its parameter and the block catalog. MainFrameBL
    /// (099): the list providers and the station's process image. The main frame's window (099 MainFramePO): the
    /// undo provider, the toolbar anchors of the UI extension sites, EditorAreaModule, and a workspace per page
    /// (IPageManagerGui), shown in a form.
    /// </summary>
    internal sealed class Editor : IPageManagerGui, IDisposable
    {
        // The files by their full path: the tests run in the runner's domain, whose base folder is the runner's.
        private readonly FeHost _host = new FeHost(new[] { "NessyFE.And.dll", "NessyFE.Or.dll" }.Select(f => Path.Combine(Path.GetDirectoryName(typeof(Editor).Assembly.Location), f)).ToArray());
        private readonly Dictionary<string, DeckWorkspace> _pages = new Dictionary<string, DeckWorkspace>();

        static Editor()
        {
            // An exception in a window's event fails the test instead of opening Mono's exception dialog.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
        }

        public Editor()
        {
            // The program's folder holds the customized block icons (read by 099's CustomFunctionBlockListProvider).
            Directory.CreateDirectory(GlobalSettings.Default.FunctionBlockCustomizedIconDirectory);
            _host.Run();
            WorkItem = _host.RootWorkItem.WorkItems.AddNew<LogicEditorWorkItem>("LogicEditorWorkItem");
            _host.RootWorkItem.Services.Add(WorkItem);
            _host.RootWorkItem.Services.Get<IUIElementAdapterFactoryCatalog>().RegisterFactory(new ToolStripUIAdapterFactory());
            var parameter = new LogicEditorParam { TimeSlotForLogicEngine = 1000, UsedInEnvironment = LogicEditorParam.Environment.DeviceParameterization };
            WorkItem.Services.AddNew<LogicEditorParameterProvider, ILogicEditorParameterProvider>().LogicEditorParamter = parameter;
            var synchronizer = new Mock<IUiSyncronizer>();
            synchronizer.Setup(s => s.Send(It.IsAny<MethodInvoker>())).Callback<MethodInvoker>(m => m());
            synchronizer.Setup(s => s.Post(It.IsAny<MethodInvoker>())).Callback<MethodInvoker>(m => m());
            WorkItem.Services.Add(synchronizer.Object);
            var catalog = WorkItem.CreateNew<FunctionBlockListProvider>();
            foreach (var description in _host.Descriptions)
            {
                catalog.InsertFunctionBlockDescription(description);
                // The station names no supported FEs: every block of the catalog is supported, with no resource usage.
                var info = description.FunctionBlockInfo;
                parameter.SupportedFunctionBlocks.Add(new SupportedFunctionBlock((int)info.SFB_ID, (int)info.ExSFB_ID, info.Revision, (int)info.MinExetime, uint.MaxValue, DorrerenResourceUsage.NoUsage));
            }
            WorkItem.Services.Add<IFunctionBlockListProvider>(catalog);
            AddMainFrameServices();

            Form.Controls.Add(Toolbar);
            var undo = WorkItem.CreateNew<UndoRedoProvider>();
            undo.SetPageManagerGui(this);
            undo.ConfigurationChanged += () => { }; // MainFramePO's handler (marks the editor dirty)
            WorkItem.Services.Add<IUndoRedoProvider>(undo);
            WorkItem.Services.Add<IPageManagerGui>(this);
            foreach (var site in new[] { "UIEditPageFunctions", "UIGrid", "UIEditFunctions", "UIToolBarFunctions", "UIEditorMarkFunctions", "UIUndoRedoFunctions", "OnlineOps" })
            {
                var anchor = new ToolStripSeparator();
                Toolbar.Items.Add(anchor);
                WorkItem.UIExtensionSites.RegisterSite("Dorreren.LogicEditorUIExtensions." + site, anchor);
            }
            WorkItem.EventTopics[GlobalEvents.UIExtensionsRegistered].Fire(this, EventArgs.Empty, WorkItem, PublicationScope.Global);
            WorkItem.CreateNew<EditorAreaModule>();
            Form.Show();
        }

        /// <summary>
        /// The services MainFrameBL's constructor registers (its AddServices, in its order), as far as the editor
        /// area reaches them, and its SetProcessImage. MainFrameBL's test pattern provider (108) listens to the block
        /// list and holds a window whose host (WindowsFormsIntegration) does not load under Mono.
        /// </summary>
        private void AddMainFrameServices()
        {
            var services = WorkItem.Services;
            services.AddNew<CanvasProvider, ICanvasProvider>();
            var processImage = WorkItem.CreateNew<ProcessImageProvider>();
            services.Add<IProcessImageProvider>(processImage);
            AddInternal("FunctionBlock.CustomFunctionBlockListProvider", typeof(ICustomFunctionBlockListProvider));
            _host.RootWorkItem.Services.Add(services.AddNew<ConnectionLineListProvider, IConnectionLineListProvider>());
            _host.RootWorkItem.Services.Add(services.AddNew<ConfiguredFunctionBlockListProvider, IConfiguredFunctionBlockListProvider>());
            services.AddNew<ConfiguredProcessImageBitListProvider, IConfiguredProcessImageBitListProvider>();
            AddInternal("RoughPaper.RoughPaperProvider", typeof(IRoughPaperProvider));
            services.AddNew<ConfiguredFloatingJumpAddressListProvider, IConfiguredFloatingJumpAddressListProvider>();
            services.AddNew<EditorAreaParameterProvider, IEditorAreaParameterProvider>();
            services.AddNew<Factory, IFactory>();
            var configuration = WorkItem.CreateNew<LogicEditorConfigurationProvider>();
            services.Add<ILogicEditorConfigurationProvider>(configuration);
            // MainFrameBL's handler (it passes the change on); the provider calls it unchecked.
            configuration.LogicEditorChangedProviderChanged += () => { };
            AddInternal("LogicEditor.DorrerenConfigStreamProvider", typeof(IDorrerenConfigStreamProvider), _host.RootWorkItem);
            services.AddNew<ResourceUsageValidator, IResourceUsageValidator>();
            AddInternal("LogicEditor.ExecutionTimeProvider", typeof(IExecutionTimeProvider));
            services.AddNew<RestrictionsProvider, IPlausibilityCheck>();
            services.Add((IAccessManagementProvider)AddInternal("AccessManagement.AccessManagementProvider", typeof(ILogicEditorAccess)));
            processImage.LoadProcessImage(new AppGenStation(WorkItem), null, false);
        }

        /// <summary>Registers one of 099's internal providers as MainFrameBL does (Services.AddNew).</summary>
        private object AddInternal(string type, Type registerAs, WorkItem workItem = null) =>
            typeof(ServiceCollection).GetMethods().Single(m => m.Name == "AddNew" && m.GetGenericArguments().Length == 2)
                .MakeGenericMethod(typeof(MainFrameBL).Assembly.GetType("Dorreren.AppEditor.LogicEditor.LogicEditor." + type), registerAs)
                .Invoke((workItem ?? WorkItem).Services, null);

        public LogicEditorWorkItem WorkItem { get; }

        public Form Form { get; } = new Form { Width = 1200, Height = 900 };

        /// <summary>The main frame's toolbar with the items the modules put into its UI extension sites.</summary>
        public ToolStrip Toolbar { get; } = new ToolStrip();

        public T Get<T>() => WorkItem.Services.Get<T>();

        /// <summary>The And block's description (function id 2).</summary>
        public IFunctionBlockDescription And => _host.Descriptions.Single(d => d.FunctionBlockInfo.SFB_ID == 2);

        /// <summary>The Or block's description (function id 3).</summary>
        public IFunctionBlockDescription Or => _host.Descriptions.Single(d => d.FunctionBlockInfo.SFB_ID == 3);

        public IPageManager Pages => Get<IPageManager>();

        /// <summary>The page's view (081 EditorViewPagePO).</summary>
        public Control Page(string workspace) => (Control)Pages.GetEditorAreaView(workspace);

        /// <summary>Adds a page as the main frame does (its "+" button) and returns its workspace.</summary>
        public string AddPage(string name = "")
        {
            var parameter = new EditorPageParameter { PageName = name, WorkspaceName = "", PageNumber = -1 };
            CreateNewPage(parameter);
            return parameter.WorkspaceName;
        }

        /// <summary>Drops data of the palette, the trees or the toolbar (made by 099's IFactory) on a page at a point.</summary>
        public DragEventArgs Drop(Control page, object item, Point at)
        {
            var data = Get<IFactory>().CreateDragDropDataObject(item, this);
            var screen = page.PointToScreen(at);
            var e = new DragEventArgs(data, 0, screen.X, screen.Y, DragDropEffects.Copy | DragDropEffects.Move, DragDropEffects.Copy);
            Raise(page, "OnDragEnter", e);
            Raise(page, "OnDragOver", e);
            Raise(page, "OnDragDrop", e);
            // The page paints before the next mouse action, as on screen (painting places the bits' pins).
            page.Refresh();
            return e;
        }

        /// <summary>A click of the left mouse button at a point of the page .</summary>
        public void Click(Control page, Point at)
        {
            var e = new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0);
            Raise(page, "OnMouseDown", e);
            Raise(page, "OnMouseUp", e);
        }

        /// <summary>A left-button drag on the page from one point to another (a line, or a rubber band).</summary>
        public void MouseDrag(Control page, Point from, Point to)
        {
            Raise(page, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, from.X, from.Y, 0));
            Raise(page, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, to.X, to.Y, 0));
            Raise(page, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, to.X, to.Y, 0));
        }

        public static void Raise(Control control, string method, EventArgs e) =>
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });

        /// <summary>
        /// Answers the modal dialogs the action opens, one answer each in turn: the answer is typed into the
        /// dialog's text box or picked in its combo box, and the dialog is closed with OK (a message box is just
        /// closed). Returns the dialogs' titles and texts.
        /// </summary>
        public static List<string> AnswerDialogs(Action action, params string[] answers)
        {
            var seen = new List<string>();
            var handled = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && !handled.Contains(f));
                if (dialog == null)
                    return;
                handled.Add(dialog);
                var controls = Descendants(dialog).ToList();
                seen.Add(dialog.Text + ": " + string.Join(" ", controls.Where(c => c is Label).Select(c => c.Text)));
                var answer = seen.Count <= answers.Length ? answers[seen.Count - 1] : null;
                if (controls.OfType<ComboBox>().FirstOrDefault() is ComboBox comboBox)
                    comboBox.SelectedItem = answer;
                else if (controls.OfType<TextBox>().FirstOrDefault() is TextBox textBox)
                    textBox.Text = answer;
                dialog.DialogResult = DialogResult.OK;
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return seen;
        }

        private static IEnumerable<Control> Descendants(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));

        #region IPageManagerGui: the main frame's pages

        public void CreateNewPage(IEditorPageParameter pageParamter)
        {
            if (pageParamter.WorkspaceName == "")
                pageParamter.WorkspaceName = "Dorreren.LogicEditorWorkspaces.EditorArea" + Guid.NewGuid();
            var workspace = new DeckWorkspace { Dock = DockStyle.Fill, Name = pageParamter.WorkspaceName };
            WorkItem.Workspaces.Add(workspace, pageParamter.WorkspaceName);
            _pages.Add(pageParamter.WorkspaceName, workspace);
            Form.Controls.Add(workspace);
            workspace.BringToFront();
            WorkItem.EventTopics[GlobalEvents.AddEditorView].Fire(this, new DataEventArgs<IEditorPageParameter>(pageParamter), WorkItem, PublicationScope.Global);
        }

        public void DeletePage(IEditorPageParameter pageParamter)
        {
            if (!_pages.TryGetValue(pageParamter.WorkspaceName, out var workspace))
                return;
            WorkItem.EventTopics[GlobalEvents.RemoveEditorView].Fire(this, new DataEventArgs<IEditorPageParameter>(pageParamter), WorkItem, PublicationScope.Global);
            WorkItem.Workspaces.Remove(workspace);
            _pages.Remove(pageParamter.WorkspaceName);
            workspace.Dispose();
        }

        public void DeleteAllPages()
        {
            foreach (var name in _pages.Keys.ToList())
                DeletePage(new EditorPageParameter { WorkspaceName = name });
        }

        public object GetWorkspace(string workspace) => _pages.TryGetValue(workspace, out var deck) ? deck : null;

        public void SaveTabPositions()
        {
        }

        public int GetDeleteablePageCount() => _pages.Count;

        public void HideFragmentPage(string workSpace)
        {
        }

        public void ShowFragmentPage(string workSpace)
        {
        }

        public bool IsFragmentPageVisible(string workSpace) => true;

        #endregion

        public void Dispose()
        {
            Form.Dispose();
            _host.RootWorkItem.Dispose();
        }
    }
}
