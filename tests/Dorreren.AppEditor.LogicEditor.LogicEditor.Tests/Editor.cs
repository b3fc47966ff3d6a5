using System;
using System.Collections;
using System.Reflection;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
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
using Dorreren.LogicEditor.Start;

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

        public Editor(int maxPobNumber = 255, uint maxUsableInConfig = uint.MaxValue)
        {
            // Message boxes and dialogs the editor opens are read and closed, as a user would.
            _dialogCloser.Tick += (sender, e) => CloseDialogs();
            _dialogCloser.Start();

            // The host's folder as installed: the plug-ins beside it (the EasyApps one too, whose provider the block
            // groups ask), the (empty) folder of custom block icons.
            var folder = Path.GetDirectoryName(typeof(Editor).Assembly.Location);
            Directory.CreateDirectory(Path.Combine(folder, "fbicon", "customized"));
            _host = new FeHost(new[] { "Nessy.FE.Factory.dll", "NessyFE.And.dll", "NessyFE.Or.dll", "NessyFE.Not.dll", "NessyFE.EasyApps.dll" }.Select(file => Path.Combine(folder, file)).ToArray());
            _host.Run();
            var root = _host.RootWorkItem;
            root.Services.Add<IExternalFEProvider>(new HeadModule());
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
            // The blocks the station's controller supports: those of the catalog (as the host fills the list when the
            // station names none), each usable up to the given number of times.
            var parameter = WorkItem.Services.Get<ILogicEditorParameterProvider>();
            foreach (var info in catalog.FbList.Select(description => description.FunctionBlockInfo))
            {
                parameter.LogicEditorParamter.SupportedFunctionBlocks.Add(
                    new SupportedFunctionBlock(info.SFB_ID, info.ExSFB_ID, info.Revision, (int)info.MinExetime, maxUsableInConfig, DorrerenResourceUsage.NoUsage));
            }
            parameter.SupportedFunctionBlockListChanged();
            MainFrame = WorkItem.AddNewService<MainFrameBL, ILogicEditor>();
            var processImage = new StationPI(root);
            MainFrame.SetProcessImage(processImage, null);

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
            // The station hands its process image in again once the editor is shown (the panes build their trees
            // from it).
            MainFrame.SetProcessImage(processImage, null);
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

        /// <summary>The page at that place of the page list, as the main frame shows it.</summary>
        public Control Page(int index = 0) => (Control)Pages.GetEditorAreaView(Pages.WorkSpaceList[index]);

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

        /// <summary>Clicks the main frame's tool bar item of that name, tool tip or text.</summary>
        public void Click(string nameOrToolTip)
        {
            var items = MainFrame.MainFrameUI.Find<ToolStrip>().SelectMany(strip => strip.Items.Cast<ToolStripItem>());
            items.First(item => item.Name == nameOrToolTip || item.ToolTipText == nameOrToolTip || item.Text == nameOrToolTip).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Right-clicks the page at the point and clicks the item of that text in the context menu the page opens.</summary>
        public void ContextMenu(System.Drawing.Point at, string itemText, int page = 0)
        {
            var view = Page(page);
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { new MouseEventArgs(MouseButtons.Right, 1, at.X, at.Y, 0) });
            var menu = view.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(field => field.GetValue(view)).OfType<ContextMenuStrip>().Single(strip => strip.Visible);
            menu.Items.Cast<ToolStripItem>().Single(item => item.Text == itemText).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Double-clicks the page at the point (the page reads where the pointer is); the pointer goes back beside the
        /// form. A page the editor focuses then becomes the active tab, as Windows activates the MDI child of a focused
        /// control (Mono does not).
        /// </summary>
        public void DoubleClick(System.Drawing.Point at, int page = 0)
        {
            var view = Page(page);
            var rest = Cursor.Position;
            Cursor.Position = view.PointToScreen(at);
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { EventArgs.Empty });
            Cursor.Position = rest;
            ((Form)MainFrame.MainFrameUI).MdiChildren.FirstOrDefault(child => child.ContainsFocus)?.Activate();
            Application.DoEvents();
        }

        /// <summary>Answers the dialogs the editor opens (true: answered); the others are closed.</summary>
        public Func<Form, bool> Answer { get; set; }

        /// <summary>The answer Yes.</summary>
        public static bool Yes(Form dialog)
        {
            dialog.DialogResult = DialogResult.Yes;
            return true;
        }

        /// <summary>The answer that types the text into the dialog's first usable box and presses OK (message boxes are closed).</summary>
        public static Func<Form, bool> Typing(string text) => dialog =>
        {
            var box = dialog.Find<TextBox>().FirstOrDefault(b => b.Visible && b.Enabled);
            if (box == null)
            {
                return false;
            }
            box.Text = text;
            dialog.DialogResult = DialogResult.OK;
            return true;
        };

        /// <summary>
        /// The texts of the dialogs the editor opened, each with the texts of its controls. Under Mono the reports of
        /// WPF types that cannot load (the test pattern editor, 108, is told of every new execution order) are left aside.
        /// </summary>
        public List<string> Dialogs => _dialogs.Where(text => !new[] { "WindowsFormsIntegration", "PresentationFramework" }.Any(text.Contains)).ToList();

        /// <summary>Fails with their texts when the editor opened dialogs.</summary>
        public void NoDialogs() => Xunit.Assert.True(Dialogs.Count == 0, string.Join(Environment.NewLine, Dialogs));

        private readonly List<string> _dialogs = new List<string>();

        private readonly Timer _dialogCloser = new Timer { Interval = 50 };

        private void CloseDialogs()
        {
            foreach (var dialog in Application.OpenForms.Cast<Form>().Where(form => form.Modal && form != Form && form != MainFrame.MainFrameUI).ToList())
            {
                _dialogs.Add(string.Join(" | ", new[] { dialog.Text }.Concat(Texts(dialog))));
                if (Answer == null || !Answer(dialog))
                {
                    dialog.Close();
                }
            }
        }

        private static IEnumerable<string> Texts(Control control) =>
            control.Controls.Cast<Control>().SelectMany(child => new[] { child.Text }.Concat(Texts(child))).Where(text => !string.IsNullOrEmpty(text));

        public void Dispose()
        {
            Application.DoEvents();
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

        /// <summary>The station's UI synchronizer: the tests run on the UI thread.</summary>
        private sealed class Synchronizer : IUiSyncronizer
        {
            public void Post(MethodInvoker method) => method();
            public void Send(MethodInvoker method) => method();
        }
    }

    internal static class ControlExtensions
    {
        /// <summary>The control's descendants of a type, depth first.</summary>
        public static IEnumerable<T> Find<T>(this Control control) where T : Control =>
            control.Controls.Cast<Control>().SelectMany(c => (c is T t ? new[] { t } : new T[0]).Concat(c.Find<T>()));
    }
}
