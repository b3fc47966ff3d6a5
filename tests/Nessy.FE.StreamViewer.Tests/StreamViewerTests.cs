/*
 * Runs the stream viewer plug-in end to end inside a minimal CompositeUI host. The constructor
 * loads the module from its DLL and registers mocked block-list, external-FE, config-stream and
 * UI-synchronizer services. It also builds one config stream from an And, an Or and a Delay FE.
 * Each test opens the viewer's modal dialog through InViewer, whose Application.Idle handler runs
 * the checks once the form is visible and then closes it. The checks find controls by type, select
 * tree nodes, wait for the parameter grid's fill thread and compare the hex panel's coloured cells
 * with each FE's own bytes. Parallel runs are switched off for the assembly, because every test
 * relies on Application.OpenForms and the thread's synchronization context.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Dorreren.AppEditor.LogicEditor.Common.DorrerenConfig;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.FE.Data;
using Dorreren.FE.Interfaces;
using Dorreren.FE.StreamViewer;
using Dorreren.FE.StreamViewer.PO;
using Dorreren.LogicEditor.Interfaces;
using Infragistics.Win.UltraWinTree;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Configuration;
using Microsoft.Practices.CompositeUI.Services;
using Moq;
using NessyFE.And;
using NessyFE.Or;
using NessyFE.Or.Parameters;
using Xunit;
using NessyFE.PdfGenerator.Tests;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Nessy.FE.StreamViewer.Tests
{
    public class StreamViewerTests
    {
        // The host's part: the module loader loads the plug-in from its file, the logic editor's services (block list,
        // config stream, UI synchronizer) stand in the work item the main frame hands to the viewer.
        sealed class Host : CabApplication<WorkItem>
        {
            /// <summary>
            /// The only service added here is a module enumerator whose single entry is the plug-in
            /// DLL next to the test assembly. The module loader reads that entry during Run and
            /// registers the viewer as IDorrerenStreamViewer.
            /// </summary>
            protected override void AddServices()
            {
                var file = Path.Combine(Path.GetDirectoryName(typeof(StreamViewerTests).Assembly.Location), "Nessy.FE.StreamViewer.dll");
                RootWorkItem.Services.Add(Mock.Of<IModuleEnumerator>(e => e.EnumerateModules() == new IModuleInfo[] { new ModuleInfo(file) }));
            }

            /// <summary>
            /// With an empty Start, host.Run in the constructor returns once services and modules
            /// are set up.
            /// </summary>
            protected override void Start() { }
        }

        readonly NfandFE _and = new NfandFE();
        readonly NforFE _or = new NforFE();
        readonly DelayFE _delay = new DelayFE();
        /// <summary>
        /// The full config stream: a 2-byte FE count followed by the And, Or and Delay in that
        /// order.
        /// </summary>
        readonly byte[] _stream;
        readonly WorkItem _root;
        readonly List<IFunctionBlock> _blocks;
        /// <summary>
        /// This mock is set up in the constructor; a test may set it up again before opening the
        /// viewer to change the block list.
        /// </summary>
        readonly Mock<IConfiguredFunctionBlockListProvider> _list = new Mock<IConfiguredFunctionBlockListProvider>();
        readonly Mock<IExternalFEProvider> _external = new Mock<IExternalFEProvider>();

        public StreamViewerTests()
        {
            var host = new Host();
            host.Run();
            _root = host.RootWorkItem;
            // The Or takes the And's output on In1 and inverts In2.
            _or.SetSourceOfInput(_or.In1, 0, new IOAddress(2));
            _or.Input.In2Inv.Value = NforInputIn2InvValues.Active;
            var fes = new IFEBase[] { _and, _or, _delay };
            // The stream is written after the Or's input and inversion are set, so it carries
            // those values.
            _stream = NessyConfigStream.WriteFEsToStream(fes);
            // Each FE is wrapped in a mocked function block whose configuration points back to it,
            // so the viewer can match stream parts to blocks.
            _blocks = fes.Select(fe => Mock.Of<IFunctionBlock>(b => b.FunctionBlockConfiguration == new FunctionBlockParameter { FunctionElementRI = fe })).ToList();
            _list.Setup(l => l.FunctionBlockList).Returns(_blocks);
            // By default no block belongs to a group, so tree nodes carry no group suffix.
            _list.Setup(l => l.GetAllFunctionBlockGroupFunctionBlocks()).Returns(new IFunctionBlock[0]);
            _root.Services.Add(_list.Object);
            _root.Services.Add(_external.Object);
            _root.Services.Add(Mock.Of<IDorrerenConfigStreamProvider>(p => p.DorrerenSequenceByteArray == _stream));
            // Installing a WinForms synchronization context on the test thread lets the work
            // posted below run whenever that thread pumps messages.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var ui = SynchronizationContext.Current;
            var sync = new Mock<IUiSyncronizer>();
            // Work the viewer posts is queued to the test thread's message loop rather than run at
            // once. It executes during the modal dialog or Application.DoEvents.
            sync.Setup(s => s.Post(It.IsAny<MethodInvoker>())).Callback<MethodInvoker>(m => ui.Post(_ => m(), null));
            _root.Services.Add(sync.Object);
        }

        // Opens the viewer as the main frame's toolbar button does, runs the checks inside the modal dialog, closes it.
        void InViewer(Action<StreamViewerPo> checks)
        {
            // A failed check is stored here instead of being thrown inside the Idle handler. It is
            // rethrown once the modal dialog has returned.
            Exception failure = null;
            var viewer = _root.Services.Get<IDorrerenStreamViewer>();
            EventHandler idle = null;
            // Idle fires repeatedly while the modal loop waits. The handler does nothing until the
            // viewer form exists and is visible.
            idle = (s, e) =>
            {
                var form = Application.OpenForms.OfType<StreamViewerPo>().FirstOrDefault();
                if (form == null || !form.Visible)
                    return;
                // The handler unsubscribes before running the checks, so pumping messages inside
                // the checks (Rows calls DoEvents) cannot start them a second time.
                Application.Idle -= idle;
                try { checks(form); }
                catch (Exception ex) { failure = ex; }
                // Closing the form ends the modal loop, which lets ShowDorrerenStreamViewer
                // return.
                form.Close();
            };
            Application.Idle += idle;
            viewer.ShowDorrerenStreamViewer(_root);
            // This also removes the handler if the form never became visible, so it cannot fire
            // during a later test.
            Application.Idle -= idle;
            if (failure != null)
                throw new Exception("Check in the viewer failed", failure);
        }

        /// <summary>
        /// Walks the control tree depth first and yields each control of type T before its own
        /// descendants, including deeply nested ones.
        /// </summary>
        static IEnumerable<T> All<T>(Control root) where T : Control =>
            root.Controls.Cast<Control>().SelectMany(c => (c is T t ? new[] { t } : new T[0]).Concat(All<T>(c)));

        /// <summary>
        /// Finds, at any tree level, the node whose Tag is the given UltraTreeNode and makes it the
        /// selected node.
        /// </summary>
        static void Select(UltraTree tree, UltraTreeNode node) =>
            ((TreeView)tree).SelectedNode = All(((TreeView)tree).Nodes).First(n => n.Tag == node);

        /// <summary>
        /// Flattens the nodes in pre-order: each node comes before its children.
        /// </summary>
        static IEnumerable<TreeNode> All(TreeNodeCollection nodes) => nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(All(n.Nodes)));

        // Waits for the viewer's fill thread, then runs the rows it posted to the UI thread.
        static List<string[]> Rows(DataGridView grid)
        {
            // The cast requires the grid to sit directly on a FunctionElementParameterViewerPo.
            // The fill thread is read from that object's private _backgroundWorker field through
            // reflection.
            var po = (FunctionElementParameterViewerPo)grid.Parent;
            ((Thread)typeof(FunctionElementParameterViewerPo).GetField("_backgroundWorker", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(po)).Join();
            // The rows were posted through the synchronizer, so they reach the grid only when
            // queued messages are processed here.
            Application.DoEvents();
            // Each row becomes its cell texts, in the order name, value, offset and length, as the
            // tests index them.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value).ToArray()).ToList();
        }

        /// <summary>
        /// A one-FE stream minus its 2-byte count leaves exactly that FE's bytes, the part the
        /// panel marks green.
        /// </summary>
        byte[] FEBytes(IFEBase fe) => NessyConfigStream.WriteFEsToStream(new[] { fe }).Skip(2).ToArray();

        /// <summary>
        /// Uppercase two-digit hex separated by spaces; bytes 0 and 2 give "00 02", matching the
        /// panel's cell texts.
        /// </summary>
        static string Hex(IEnumerable<byte> bytes) => string.Join(" ", bytes.Select(b => b.ToString("X2")));

        [Fact]
        public void ModuleRegistersTheViewerThatOpensWithTheFETreeAndTheStream()
        {
            // Loading the module registered StreamViewerModule as the viewer service.
            Assert.IsType<StreamViewerModule>(_root.Services.Get<IDorrerenStreamViewer>());
            InViewer(form =>
            {
                var tree = All<UltraTree>(form).Single();
                // Top-level nodes show each FE's name and its index in the stream.
                Assert.Equal(new[] { "And [0]", "Or [1]", "Delay [2]" }, tree.Nodes.Select(n => n.Text));
                Assert.Equal(new[] { "General", "Inputs", "Parameter" }, tree.Nodes[0].Nodes.Select(n => n.Text));
                var panel = All<DbPanel>(form).Single();
                // The panel shows the whole stream, count bytes included, one cell per byte.
                Assert.Equal(Hex(_stream), string.Join(" ", panel.DrawItems.Select(d => d.Text)));
            });
        }

        // The hex view counts offsets from behind the stream's 2-byte FE count.
        string Cells(DbPanel panel, System.Drawing.Color color) =>
            string.Join(" ", panel.DrawItems.Where(d => d.FontColor == color).Select(d => d.Text));

        /// <summary>
        /// Offsets from the grid exclude the FE count, so 2 is added back; StreamAt(28, 1) reads
        /// _stream[30].
        /// </summary>
        string StreamAt(int offset, int length) => Hex(_stream.Skip(2 + offset).Take(length));

        [Fact]
        public void SelectedFEHasItsBytesMarkedAndItsParametersListedWithOffsets()
        {
            InViewer(form =>
            {
                var tree = All<UltraTree>(form).Single();
                var panel = All<DbPanel>(form).Single();
                var grid = All<DataGridView>(form).Single();
                Select(tree, tree.Nodes[1]);
                // Selecting an FE node marks that FE's bytes green.
                Assert.Equal(Hex(FEBytes(_or)), Cells(panel, System.Drawing.Color.Green));
                // The panel paints the cells through its off-screen buffer: green text shows.
                using (var bitmap = new System.Drawing.Bitmap(panel.Width, panel.Height))
                {
                    panel.DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, panel.Width, panel.Height));
                    // Visits every pixel row by row; the index i maps to x = i % width and y = i /
                    // width.
                    var pixels = Enumerable.Range(0, bitmap.Width * bitmap.Height).Select(i => bitmap.GetPixel(i % bitmap.Width, i / bitmap.Width));
                    // A pixel whose green channel exceeds both red and blue by more than 60 shows
                    // that green text really reaches the screen, not only the DrawItems list.
                    Assert.Contains(pixels, c => c.G > c.R + 60 && c.G > c.B + 60);
                }
                var rows = Rows(grid);
                // The Or follows the And in the stream, so its first byte sits at the And's length
                // and its row offsets start there.
                var start = FEBytes(_and).Length;
                // The Function ID is the first row: 2 bytes at the FE's start.
                Assert.Equal(new[] { "<FE Function ID>", "3", start.ToString(), "2" }, rows[0].Take(4));
                var items = rows.ToDictionary(r => r[0].Trim(), r => (Value: r[1], Offset: int.Parse(r[2]), Length: int.Parse(r[3])));
                // Each input takes 3 bytes starting 4 bytes into the FE. The row value lists the
                // source FE and output set in the constructor, one per line.
                Assert.Equal(("Source FE Number: 0" + Environment.NewLine + "Source FE Output: 2", start + 4, 3), items["In1"]);
                // The inputs lie back to back, so In8 starts 7 × 3 = 21 bytes after In1.
                Assert.Equal(start + 4 + 7 * 3, items["In8"].Offset);
                // The inversion bit field stands in the stream where its row says: In2 inverted.
                Assert.Equal(("2", start + 28, 1), items["Input"]);
                Assert.Equal("02", StreamAt(items["Input"].Offset, 1));

                // The first row is selected as it is added: its bytes are marked dark.
                Assert.Equal(StreamAt(start, 2), Cells(panel, System.Drawing.Color.Blue));
                // Setting CurrentCell moves the selection, and with it the blue marking, to the
                // In1 row.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => ((string)r.Cells[0].Value).Trim() == "In1").Cells[0];
                Assert.Equal("00 00 02", Cells(panel, System.Drawing.Color.Blue));
                // The literal bytes and their stream position must both agree with the In1 row.
                Assert.Equal(StreamAt(start + 4, 3), Cells(panel, System.Drawing.Color.Blue));
            });
        }

        [Fact]
        public void StructMembersAreListedAtTheirOffsetsInsideTheStruct()
        {
            InViewer(form =>
            {
                var tree = All<UltraTree>(form).Single();
                var panel = All<DbPanel>(form).Single();
                var grid = All<DataGridView>(form).Single();
                // The third top-level node is the Delay.
                Select(tree, tree.Nodes[2]);
                var items = Rows(grid).ToDictionary(r => r[0].Trim(), r => (Value: r[1], Offset: int.Parse(r[2]), Length: int.Parse(r[3])));
                // The Edge row has the value "<Struct>", starts right after the 2-byte Time and
                // spans 5 bytes, the 1-byte Filter plus the 4-byte Hold.
                Assert.Equal(("<Struct>", items["Time"].Offset + 2, 5), items["Edge"]);
                // Filter is Edge's first member, so it shares the struct's offset.
                Assert.Equal(items["Edge"].Offset, items["Filter"].Offset);
                // Each decoded value stands in the stream where its row says (little endian).
                foreach (var name in new[] { "Time", "Filter", "Hold" })
                {
                    var item = items[name];
                    // The bytes are reversed and folded base 256 to decode little endian; 07 00 00
                    // 00 reverses to 00 00 00 07, which gives 7.
                    var bytes = _stream.Skip(2 + item.Offset).Take(item.Length).Reverse().Aggregate(0L, (v, b) => v * 256 + b);
                    Assert.Equal(item.Value, bytes.ToString());
                }
                Assert.Equal(new[] { 2, 1, 4 }, new[] { "Time", "Filter", "Hold" }.Select(n => items[n].Length));
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => ((string)r.Cells[0].Value).Trim() == "Hold").Cells[0];
                // The selected Hold row marks its own 4 bytes blue.
                Assert.Equal("07 00 00 00", Cells(panel, System.Drawing.Color.Blue));
                Assert.Equal(StreamAt(items["Hold"].Offset, 4), Cells(panel, System.Drawing.Color.Blue));
            });
        }

        [Fact]
        public void ChildNodeMarksItsWholeFEAndListsOnlyItsItems()
        {
            InViewer(form =>
            {
                var tree = All<UltraTree>(form).Single();
                var panel = All<DbPanel>(form).Single();
                var grid = All<DataGridView>(form).Single();
                Select(tree, tree.Nodes[0].Nodes.Single(n => n.Text == "Inputs"));
                // A child node still marks its whole FE green.
                Assert.Equal(Hex(FEBytes(_and)), Cells(panel, System.Drawing.Color.Green));
                // Only the inputs are listed; the And starts the stream, so In i sits at 1 + 3i,
                // with In1 at 4 and In8 at 25.
                Assert.Equal(Enumerable.Range(1, 8).Select(i => "In" + i + "|" + (1 + 3 * i) + "|3"), Rows(grid).Select(r => r[0] + "|" + r[2] + "|" + r[3]));
                Select(tree, tree.Nodes[0].Nodes.Single(n => n.Text == "Parameter"));
                Assert.Equal(new[] { "Input|28|1" }, Rows(grid).Select(r => r[0] + "|" + r[2] + "|" + r[3]));
                Assert.Equal(StreamAt(28, 1), Cells(panel, System.Drawing.Color.Blue));
                // Every coloured cell, green or blue, lies inside the And, so the blue marking of
                // the selected row stays within its FE.
                Assert.Equal(Hex(FEBytes(_and)), string.Join(" ", panel.DrawItems.Where(d => d.FontColor != System.Drawing.Color.Black).Select(d => d.Text)));
            });
        }
    
        [Fact]
        public void PreFEsComeFirstAndGroupedBlocksCarryTheirGroupName()
        {
            // All setups below replace the constructor's mocks before the viewer opens.
            var orBlock = _blocks[1];
            // The And comes only from the external provider's PreFEs, and the block list holds
            // just the Or.
            _external.Setup(p => p.PreFEs).Returns(new object[] { _and });
            _list.Setup(l => l.FunctionBlockList).Returns(new[] { orBlock });
            _list.Setup(l => l.GetAllFunctionBlockGroupFunctionBlocks()).Returns(new[] { orBlock });
            // The Or is reported as a grouped block named G1, so its node text gets the suffix.
            _list.Setup(l => l.GetFunctionBlockGroupName(orBlock)).Returns("G1");
            InViewer(form =>
            {
                var tree = All<UltraTree>(form).Single();
                // Pre FEs are numbered first, so the Or keeps index 1 even though it is the only
                // listed block.
                Assert.Equal(new[] { "And [0]", "Or [1] [G1]" }, tree.Nodes.Select(n => n.Text));
                Select(tree, tree.Nodes[1]);
                // The stream is still the full one, and the Or's bytes are still found and marked
                // green.
                Assert.Equal(Hex(FEBytes(_or)), Cells(All<DbPanel>(form).Single(), System.Drawing.Color.Green));
            });
        }
    
        [Fact]
        public void PdfButtonWritesTheFEDocumentation()
        {
            // Deleting the file first means an earlier run's PDF cannot satisfy the checks below.
            var file = Path.Combine(Path.GetTempPath(), "streamviewer-test.pdf");
            File.Delete(file);
            InViewer(form =>
            {
                // The user names the file in the save dialog, then confirms the PDF information dialog of 098.
                using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    // The dialogs run their own modal loops, so a timer on the UI thread drives
                    // them. Every 200 ms it fills a visible editable combo box, if any, with the
                    // path and presses each non-viewer form's accept button.
                    timer.Tick += (s, e) =>
                    {
                        foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => !(f is StreamViewerPo)).ToArray())
                        {
                            var name = All<ComboBox>(dialog).FirstOrDefault(c => c.Visible && c.DropDownStyle == ComboBoxStyle.DropDown);
                            if (name != null)
                                name.Text = file;
                            ((Button)dialog.AcceptButton).PerformClick();
                        }
                    };
                    timer.Start();
                    // The first tool strip item is the button that starts PDF export.
                    All<ToolStrip>(form).Single().Items[0].PerformClick();
                }
            });
            // The external pdftotext tool, which must be on the path, writes the PDF's text to
            // standard output because of the "-" argument.
            var psi = new System.Diagnostics.ProcessStartInfo("pdftotext", "\"" + file + "\" -") { UseShellExecute = false, RedirectStandardOutput = true };
            using (var pdftotext = System.Diagnostics.Process.Start(psi))
            {
                var text = pdftotext.StandardOutput.ReadToEnd();
                // The document has a section for each FE, named by its FE name.
                Assert.Contains("Function Element 'And'", text);
                Assert.Contains("Function Element 'Or'", text);
            }
        }
    }
}
