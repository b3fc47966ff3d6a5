using System;
using System.Collections;
using System.Reflection;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.FunctionElement;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.ConnectionLine;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Dorreren.AppEditor.LogicEditor.LogicEditor.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.LogicEditor.PO;
using Dorreren.Interfaces.V1.Implementations.Station.Cab;
using Dorreren.LogicEditor.Interfaces;
using Dorreren.AppEditor.LogicEditor.SimulationView;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.CompositeUI.WinForms.UIElements;
using Nessy.FE.Common.Tests;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.Tests
{
    /// <summary>
    /// The host's part (080's CreateLogicEditorBl and Show): the FE plug-ins loaded into a CAB root work item, the
    /// logic editor's work item with its parameter provider, the block catalog, MainFrameBL as ILogicEditor, the
    /// station's process image, and the main frame shown in a form.
    /// </summary>
    internal sealed class Editor : IDisposable
    {
        private readonly FeHost _host;

        public Editor(int maxPobNumber = 255)
        {
            // Message boxes and dialogs the editor opens are read and closed, as a user would.
            _dialogCloser.Tick += (sender, e) => CloseDialogs();
            _dialogCloser.Start();

            // The host's folder as installed: the plug-ins beside it, the (empty) folder of custom block icons.
            var folder = Path.GetDirectoryName(typeof(Editor).Assembly.Location);
            Directory.CreateDirectory(Path.Combine(folder, "fbicon", "customized"));
            _host = new FeHost(new[] { "Nessy.FE.Factory.dll", "NessyFE.And.dll", "NessyFE.Or.dll" }.Select(file => Path.Combine(folder, file)).ToArray());
            _host.Run();
            var root = _host.RootWorkItem;
            root.Services.Add<IExternalFEProvider>(new HeadModule());
            root.Services.Add<IFeMessageDispatcherProvider>(new MessageDispatcher());
            root.GetService<IUIElementAdapterFactoryCatalog>().RegisterFactory(new ToolStripUIAdapterFactory());

            WorkItem = root.WorkItems.AddNew<LogicEditorWorkItem>(typeof(LogicEditorWorkItem).Name);
            root.Services.Add(WorkItem);
            WorkItem.Services.AddNew<LogicEditorParameterProvider, ILogicEditorParameterProvider>();
            WorkItem.Services.Add<IUiSyncronizer>(new Synchronizer());
            WorkItem.Services.Get<ILogicEditorParameterProvider>().LogicEditorParamter = new LogicEditorParam
            {
                TimeSlotForLogicEngine = 1000,
                UsedInEnvironment = LogicEditorParam.Environment.DeviceParameterization,
                MaxPobNumber = maxPobNumber,
                SupportForceMode = true,
                SupportSimulationMode = true,
            };
            var catalog = WorkItem.CreateNew<FunctionBlockListProvider>();
            foreach (var description in _host.Descriptions)
            {
                catalog.InsertFunctionBlockDescription(description);
            }
            WorkItem.Services.Add<IFunctionBlockListProvider>(catalog);
            MainFrame = WorkItem.AddNewService<MainFrameBL, ILogicEditor>();
            MainFrame.SetProcessImage(new StationPI(root), null);

            // The pointer rests beside the form: the pages' online tool tip is a WPF view (104), which Mono does not have.
            var screen = Screen.PrimaryScreen.Bounds;
            Cursor.Position = new System.Drawing.Point(screen.Right - 1, screen.Bottom - 1);
            Form = new Form
            {
                Text = "Logic editor", StartPosition = FormStartPosition.Manual, Location = screen.Location,
                Width = Math.Min(1280, screen.Width - 20), Height = Math.Min(800, screen.Height - 20),
            };
            MainFrame.CreateMainFrameUI();
            if (Type.GetType("Mono.Runtime") != null)
            {
                LeaveOutWpfPanes();
            }
            MainFrame.MainFrameUI.Dock = DockStyle.Fill;
            Form.Controls.Add(MainFrame.MainFrameUI);
            Form.Show();
            Application.DoEvents();
        }

        public LogicEditorWorkItem WorkItem { get; }

        public MainFrameBL MainFrame { get; }

        public Form Form { get; }

        public T Get<T>() => WorkItem.Services.Get<T>();

        public IConfiguredFunctionBlockListProvider Blocks => Get<IConfiguredFunctionBlockListProvider>();

        public IConnectionLineListProvider Lines => Get<IConnectionLineListProvider>();

        public IConfiguredProcessImageBitListProvider Bits => Get<IConfiguredProcessImageBitListProvider>();

        public IPageManager Pages => Get<IPageManager>();

        /// <summary>The catalog's description of a block type (2 And, 3 Or).</summary>
        public IFunctionBlockDescription Catalog(int functionId) =>
            Get<IFunctionBlockListProvider>().FbList.Single(d => d.FunctionBlockInfo.SFB_ID == functionId);

        /// <summary>The station's process image bit of that tag name.</summary>
        public IProcessImageBit StationBit(string tagName) => Get<IProcessImageProvider>().ProcessImageBitList.Single(b => b.TagName == tagName);

        /// <summary>The page of that number, as the main frame shows it.</summary>
        public Control Page(int number = 0) => (Control)Pages.GetEditorAreaView(Pages.GetWorkspaceFromPageNumber(number));

        /// <summary>
        /// Drags the data (a block description, a list of process image bits, …) from a palette onto the page and drops it
        /// at the page point: the page's own drag handlers get the data object the editor's factory packs.
        /// </summary>
        public void Drop(object data, System.Drawing.Point at, int page = 0)
        {
            var view = Page(page);
            var dataObject = Get<IFactory>().CreateDragDropDataObject(data, this);
            var screen = view.PointToScreen(at);
            foreach (var handler in new[] { "OnDragEnter", "OnDragOver", "OnDragDrop" })
            {
                var e = new DragEventArgs(dataObject, 0, screen.X, screen.Y, DragDropEffects.Copy | DragDropEffects.Move, DragDropEffects.Copy);
                typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { e });
            }
            Application.DoEvents();
        }

        /// <summary>Places a block of the catalog on the page.</summary>
        public IFunctionBlock Place(int functionId, int x, int y, int page = 0)
        {
            Drop(Catalog(functionId), new System.Drawing.Point(x, y), page);
            return Blocks.FunctionBlockList.Last(b => b.Description.FunctionBlockInfo.SFB_ID == functionId);
        }

        /// <summary>Places a station bit on the page.</summary>
        public IConfiguredImageBit Place(string tagName, int x, int y, int page = 0)
        {
            Drop(new List<IProcessImageBit> { StationBit(tagName) }, new System.Drawing.Point(x, y), page);
            return Bits.ProcessImageBitList.Last(b => b.ImageBit.TagName == tagName);
        }

        /// <summary>Draws a line from an output (or input bit) to an input.</summary>
        public void Connect(IConnectionPoint from, IConnectionPoint to) => Lines.InsertConnectionLine(from, to, true, true);

        /// <summary>The texts of the dialogs the editor opened, each with the texts of its controls.</summary>
        public List<string> Dialogs { get; } = new List<string>();

        /// <summary>
        /// Fails with their texts when the editor opened dialogs. Under Mono the reports of WPF types that cannot load
        /// (the test pattern editor, 108, is told of every new execution order) are left aside.
        /// </summary>
        public void NoDialogs()
        {
            var dialogs = Dialogs.Where(text => !new[] { "WindowsFormsIntegration", "PresentationFramework" }.Any(text.Contains)).ToList();
            Xunit.Assert.True(dialogs.Count == 0, string.Join(Environment.NewLine, dialogs));
        }

        private readonly Timer _dialogCloser = new Timer { Interval = 50 };

        private void CloseDialogs()
        {
            foreach (var dialog in Application.OpenForms.Cast<Form>().Where(form => form.Modal && form != Form && form != MainFrame.MainFrameUI).ToList())
            {
                Dialogs.Add(string.Join(" | ", new[] { dialog.Text }.Concat(Texts(dialog))));
                dialog.Close();
            }
        }

        private static IEnumerable<string> Texts(Control control) =>
            control.Controls.Cast<Control>().SelectMany(child => new[] { child.Text }.Concat(Texts(child))).Where(text => !string.IsNullOrEmpty(text));

        public void Dispose()
        {
            _dialogCloser.Dispose();
            MainFrame.Dispose();
            Form.Dispose();
            _host.RootWorkItem.Dispose();
        }

        /// <summary>
        /// The simulation pane (060) is a WPF tree in an ElementHost, which Mono does not have: its module's
        /// subscription to "main frame created" is taken off the topic, so the main frame opens with the other panes.
        /// </summary>
        private void LeaveOutWpfPanes()
        {
            var topic = WorkItem.EventTopics[GlobalEvents.LogicEditorMainFrameCreated];
            var subscriptions = (IEnumerable)typeof(EventTopic).GetField("_subscriptions", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(topic);
            foreach (var subscriber in subscriptions.Cast<object>().Select(s => s.GetType().GetProperty("Subscriber").GetValue(s)).OfType<SimulationViewModule>().ToList())
            {
                topic.RemoveSubscription(subscriber, nameof(SimulationViewModule.LogicEditorMainFrameCreatedHandler));
            }
        }

        /// <summary>The station's head module without pre or post function elements.</summary>
        private sealed class HeadModule : IExternalFEProvider
        {
            public IEnumerable<object> AllPreFEs => Enumerable.Empty<object>();
            public IEnumerable<object> PreFEs => Enumerable.Empty<object>();
            public IEnumerable<object> AllPostFEs => Enumerable.Empty<object>();
            public IEnumerable<object> PostFEs => Enumerable.Empty<object>();
            public object CreatePreFE(ushort functionId, byte majorVersion, byte minorVersion) => null;
            public object CreatePostFE(ushort functionId, byte majorVersion, byte minorVersion) => null;
            public object GetFBDescription(object fe) => null;
        }

        /// <summary>
        /// The FE message dispatcher the host finds among its services: no implementation of it is in the repository,
        /// so the UI parameters of connected blocks are not forwarded.
        /// </summary>
        private sealed class MessageDispatcher : IFeMessageDispatcherProvider
        {
            public bool MuteMessageDispatcher { get; set; }
            public void AddFunctionElement(object baseFE) { }
            public void ClearDispatcherList() { }
            public void RemoveFunctionElement(object baseFE) { }
            public void UpdateConnectedUiParameter(IFunctionBlock fb, object baseFe) { }
            public void UpdateAllFeUiParameter() { }
        }

        /// <summary>The station's UI synchronizer: the tests run on the UI thread.</summary>
        private sealed class Synchronizer : IUiSyncronizer
        {
            public void Post(MethodInvoker method) => method();
            public void Send(MethodInvoker method) => method();
        }
    }
}
