using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dorreren.AppEditor.LogicEditor.Common.ConnectionLine;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Dorreren.LogicEditor.Start;
using Dorreren.AppEditor.LogicEditorHost;
using Dorreren.LogicEditor.Interfaces;
using Dorreren.LogicEditor.Start;
using FSInterfaces.V1.Module.Head;
using Microsoft.Practices.CompositeUI;
using Xunit;

namespace Nessy.LogicEditorHost.Tests
{
    /// <summary>
    /// The station as the start plays it: its work item as the container with the head module's pre and post FEs, the
    /// host from the factory, every FE offered, the editor shown in a form, the process image handed in. The editing
    /// itself is done as a user does it on the page (drops of palette and tree items, lines between pins); what the
    /// station reads goes through the host.
    /// </summary>
    internal sealed class Station : IDisposable
    {
        public const int And = 2, Or = 3;

        private readonly Timer _dialogCloser = new Timer { Interval = 50 };

        public Station(byte[] programStream = null, byte[] logic = null, Action<IDorrerenAppGeneratorEnvironment> environment = null)
        {
            _dialogCloser.Tick += (sender, e) => CloseDialogs();
            _dialogCloser.Start();
            Container.Services.Add<IUiSyncronizer>(new Synchronizer());
            Container.Services.Add<IExternalFEProvider>(HeadModule);

            Editor = new NessyAppGeneratorFactory(Container).Create(HeadModule, new List<string>());
            WithoutWpf.LeaveOutWpfPanes(Editor.RootWorkItem);
            // The station's environment; without one, no list of supported FEs: every FE plug-in is offered.
            (environment ?? (e => e.SupportedFEs = new List<SupportedFE>()))((IDorrerenAppGeneratorEnvironment)Editor);
            Editor.DorrerenConfigChange += (sender, e) => Changes++;

            // The pointer rests beside the form: the pages' online tool tip is a WPF view (104).
            var screen = Screen.PrimaryScreen.Bounds;
            Cursor.Position = new System.Drawing.Point(screen.Right - 1, screen.Bottom - 1);
            Form = new Form { Text = "Station", StartPosition = FormStartPosition.Manual, Location = screen.Location, Width = Math.Min(1280, screen.Width - 20), Height = Math.Min(800, screen.Height - 20) };
            var panel = new Panel { Dock = DockStyle.Fill };
            Form.Controls.Add(panel);
            Form.Show();
            try
            {
                Editor.Show(panel);
                Editor.SetPI(new StationPI(Container, HeadModule));
                Editor.LoadConfig(programStream, logic, new ConnectIdMappingCollection());
            }
            catch
            {
                Dispose();
                throw;
            }
            Application.DoEvents();
            Changes = 0;
        }

        public WorkItem Container { get; } = new WorkItem();

        public HeadModule HeadModule { get; } = new HeadModule();

        public IDorrerenAppGenerator Editor { get; }

        public Form Form { get; }

        /// <summary>How often the host told the station that the logic changed.</summary>
        public int Changes { get; set; }

        public LogicEditorWorkItem WorkItem => Editor.RootWorkItem.Services.Get<LogicEditorWorkItem>();

        public T Get<T>() => WorkItem.Services.Get<T>();

        public IConfiguredFunctionBlockListProvider Blocks => Get<IConfiguredFunctionBlockListProvider>();

        public IConnectionLineListProvider Lines => Get<IConnectionLineListProvider>();

        public IConfiguredProcessImageBitListProvider Bits => Get<IConfiguredProcessImageBitListProvider>();

        public IPageManager Pages => Get<IPageManager>();

        /// <summary>The page of that number, as the main frame shows it.</summary>
        public Control Page(int number = 0) => (Control)Pages.GetEditorAreaView(Pages.GetWorkspaceFromPageNumber(number));

        /// <summary>Drops a palette or tree item on the page: the page's own drag handlers get the editor's data object.</summary>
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

        /// <summary>Places a block of the palette (2 And, 3 Or) on the page.</summary>
        public IFunctionBlock Place(int functionId, int x, int y, int page = 0)
        {
            Drop(Get<IFunctionBlockListProvider>().FbList.Single(d => d.FunctionBlockInfo.SFB_ID == functionId), new System.Drawing.Point(x, y), page);
            return Blocks.FunctionBlockList.Last(b => b.Description.FunctionBlockInfo.SFB_ID == functionId);
        }

        /// <summary>Places a bit of the input or output tree on the page.</summary>
        public IConfiguredImageBit Place(string tagName, int x, int y, int page = 0)
        {
            var bit = Get<IProcessImageProvider>().ProcessImageBitList.Single(b => b.TagName == tagName);
            Drop(new List<IProcessImageBit> { bit }, new System.Drawing.Point(x, y), page);
            return Bits.ProcessImageBitList.Last(b => b.ImageBit.TagName == tagName);
        }

        /// <summary>
        /// Draws a line from an output (or input bit) to an input with the mouse: pressed on the one pin, moved to the
        /// other and released there, so the page checks the line as it does on screen.
        /// </summary>
        public void Connect(IConnectionPoint from, IConnectionPoint to)
        {
            var view = Page();
            view.Refresh();
            foreach (var (handler, at) in new[] { ("OnMouseDown", from), ("OnMouseMove", to), ("OnMouseUp", to) })
            {
                var e = new MouseEventArgs(MouseButtons.Left, 1, at.GetCenterPoint().X, at.GetCenterPoint().Y, 0);
                typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { e });
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Door closed and E-stop into an And onto Motor on; with <paramref name="complete"/> false the E-stop line is
        /// left out, so the And has an open input.
        /// </summary>
        public IFunctionBlock DrawLogic(bool complete = true)
        {
            var and = Place(And, 240, 80);
            var door = Place("Door closed", 60, 60);
            var estop = Place("E-stop", 60, 160);
            var motor = Place("Motor on", 460, 80);
            Connect(door.GetConnectionPoint(), and.GetInputPoint(0));
            if (complete)
            {
                Connect(estop.GetConnectionPoint(), and.GetInputPoint(1));
            }
            Connect(and.GetOutputPoint(0), motor.GetConnectionPoint());
            return and;
        }

        /// <summary>All controls of the station's form (or within one of them) whose type has that name.</summary>
        public IEnumerable<Control> Controls(string typeName, Control within = null) => All(within ?? Form).Where(c => c.GetType().Name == typeName);

        public static IEnumerable<Control> All(Control control) => control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        /// <summary>The texts of the dialogs the editor opened, each with the texts of its controls.</summary>
        public List<string> Dialogs { get; } = new List<string>();

        /// <summary>Fails with their texts when the editor opened dialogs.</summary>
        public void NoDialogs() => Assert.True(Dialogs.Count == 0, string.Join(Environment.NewLine, Dialogs));

        /// <summary>The test's answer to a dialog the editor opens; false leaves it to be read and closed.</summary>
        public Func<Form, bool> Answer { get; set; }

        private void CloseDialogs()
        {
            foreach (var dialog in Application.OpenForms.Cast<Form>().Where(form => form.Modal && form.Parent == null && form != Form).ToList())
            {
                if (Answer != null && Answer(dialog))
                {
                    continue;
                }
                Dialogs.Add(string.Join(" | ", new[] { dialog.Text }.Concat(All(dialog).Select(c => c.Text)).Where(t => !string.IsNullOrEmpty(t))));
                dialog.Close();
            }
        }

        public void Dispose()
        {
            _dialogCloser.Dispose();
            Editor.Dispose();
            Form.Dispose();
            Container.Dispose();
        }

        /// <summary>The station's UI synchronizer: the tests run on the UI thread.</summary>
        private sealed class Synchronizer : IUiSyncronizer
        {
            public void Post(MethodInvoker method) => method();
            public void Send(MethodInvoker method) => method();
        }
    }
}
