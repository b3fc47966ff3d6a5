/*
 * Drives a logic editor page through the Editor test harness the way a user would. Blocks and
 * process image bits are dropped at points, lines are drawn by dragging between connection points,
 * and items are selected by click or rubber band. Copy, cut, paste and delete go through the
 * configuration functions. The private helpers read the editor's state back through its list
 * providers, so each assertion checks the models rather than the screen. PlaceLogic builds the
 * layout most tests start from. Each test owns its editor in a using block, so no state carries
 * from one test to the next.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dorreren.AppEditor.LogicEditor.Common.ConnectionLine;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.JumpAddress;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using NessyFE.And;
using NessyFE.And.Parameters;
using Xunit;

namespace Dorreren.AppEditor.LogicEditor.EditorArea.Tests
{
    /// <summary>
    /// The editor area (081) on the logic editor's work item as EditorAreaModule wires it: items dropped on a page
    /// from the palette, the process image tree and the page toolbar, lines drawn with the mouse, selection by
    /// click and rubber band, cut/copy/paste/delete, the pages and the jump addresses.
    /// </summary>
    public class EditorAreaTests
    {
        /// <summary>
        /// Tests call these helpers again after each edit instead of keeping an earlier result, so
        /// every assertion sees the state at that moment.
        /// </summary>
        private static IList<IFunctionBlock> Blocks(Editor editor) => editor.Get<IConfiguredFunctionBlockListProvider>().FunctionBlockList;

        private static IList<ConnectionLine> Lines(Editor editor) => editor.Get<IConnectionLineListProvider>().ConnectionLineList;

        private static IList<IConfiguredImageBit> PlacedBits(Editor editor) => editor.Get<IConfiguredProcessImageBitListProvider>().ProcessImageBitList;

        /// <summary>
        /// Looks up each name with Single, so a missing or duplicated tag name throws and fails the
        /// test. The result keeps the order of the names given, and the first test expects the
        /// placed bits in that same order.
        /// </summary>
        private static IList<IProcessImageBit> Bits(Editor editor, params string[] names) =>
            names.Select(name => editor.Get<IProcessImageProvider>().ProcessImageBitList.Single(bit => bit.TagName == name)).ToList();

        /// <summary>
        /// Integer division rounds down. A rectangle at X 300, Y 100 that is 61 wide and 40 high
        /// gives (330, 120).
        /// </summary>
        private static Point Center(IDrawCommon item) =>
            new Point(item.BoundingRectangle.X + item.BoundingRectangle.Width / 2, item.BoundingRectangle.Y + item.BoundingRectangle.Height / 2);

        /// <summary>An And and an Or block, the inputs "Door closed" and "E-stop" and the output "Motor on" on one page.</summary>
        private static (Control Page, IFunctionBlock And, IFunctionBlock Or) PlaceLogic(Editor editor)
        {
            // AddPage returns the new page's workspace name, which Page turns into the control
            // that drops and mouse actions act on.
            var page = editor.Page(editor.AddPage());
            editor.Drop(page, editor.And, new Point(300, 100));
            editor.Drop(page, editor.Or, new Point(500, 300));
            // Both bits dropped together at one point end up as separate placed bits; the first
            // test counts three after the output bit is added.
            editor.Drop(page, Bits(editor, "Door closed", "E-stop"), new Point(60, 100));
            editor.Drop(page, Bits(editor, "Motor on"), new Point(800, 300));
            // The blocks are taken by index, so the tuple depends on the And being listed first;
            // the first test confirms this by matching each block's description.
            return (page, Blocks(editor)[0], Blocks(editor)[1]);
        }

        /// <summary>
        /// Dragging from one centre to the other draws the line. The drag direction decides which
        /// point becomes the line's start and which its end.
        /// </summary>
        private static void Connect(Editor editor, Control page, IConnectionPoint from, IConnectionPoint to) =>
            editor.MouseDrag(page, from.GetCenterPoint(), to.GetCenterPoint());

        [Fact]
        public void BlocksAndBitsDroppedOnAPage_AreConnectedByLinesDrawnWithTheMouse()
        {
            using (var editor = new Editor())
            {
                var (page, and, or) = PlaceLogic(editor);
                Assert.Same(editor.And, and.Description);
                Assert.Same(editor.Or, or.Description);
                Assert.Equal(new[] { "Door closed", "E-stop", "Motor on" }, PlacedBits(editor).Select(bit => bit.ImageBit.TagName));
                var doorClosed = PlacedBits(editor)[0].GetConnectionPoint();
                var eStop = PlacedBits(editor)[1].GetConnectionPoint();
                var motorOn = PlacedBits(editor)[2].GetConnectionPoint();

                // Lines run from source to sink: bits into the And's inputs, the And's output into
                // the Or's input, and the Or's output into the output bit.
                Connect(editor, page, doorClosed, and.GetInputPoint(0));
                Connect(editor, page, eStop, and.GetInputPoint(1));
                Connect(editor, page, and.GetOutputPoint(0), or.GetInputPoint(0));
                Connect(editor, page, or.GetOutputPoint(0), motorOn);

                var expected = new[] { (doorClosed, and.GetInputPoint(0)), (eStop, and.GetInputPoint(1)), (and.GetOutputPoint(0), or.GetInputPoint(0)), (or.GetOutputPoint(0), motorOn) };
                // Both sides are sorted by tuple hash, so the comparison ignores the order the
                // editor stores lines in. Equal tuples hash equally, so matching sets line up
                // element by element.
                Assert.Equal(expected.OrderBy(l => l.GetHashCode()), Lines(editor).Select(line => (line.GetStartPoint(), line.GetEndPoint())).OrderBy(l => l.GetHashCode()));
                // The And's first input lists only the Door closed bit as connected, so a line
                // links just the two points it was drawn between.
                Assert.Equal(new[] { doorClosed }, and.GetInputPoint(0).GetTargetConnectedPoint());
            }
        }

        [Fact]
        public void ADropOnAPlaceThatIsTaken_IsRefused()
        {
            using (var editor = new Editor())
            {
                var page = editor.Page(editor.AddPage());
                editor.Drop(page, editor.And, new Point(300, 100));
                // The Or lands 20 pixels right of and below the And, close enough to overlap its
                // place, so only the first block is kept.
                editor.Drop(page, editor.Or, new Point(320, 120));
                Assert.Single(Blocks(editor));
            }
        }

        [Fact]
        public void AClickSelectsTheItemUnderTheMouse_ARubberBandWhatItEncloses()
        {
            using (var editor = new Editor())
            {
                var (page, and, or) = PlaceLogic(editor);
                var doorClosed = PlacedBits(editor)[0];

                // A click selects only the item under it and clears the rest. A click on empty
                // space at (700, 600) clears the whole selection.
                editor.Click(page, Center(and));
                Assert.Equal(new[] { true, false, false }, new IDrawCommon[] { and, or, doorClosed }.Select(item => item.Selected));
                editor.Click(page, Center(doorClosed));
                Assert.Equal(new[] { false, false, true }, new IDrawCommon[] { and, or, doorClosed }.Select(item => item.Selected));
                editor.Click(page, new Point(700, 600));
                Assert.DoesNotContain(new IDrawCommon[] { and, or, doorClosed }, item => item.Selected);

                // The band from (250, 50) to (700, 550) encloses the And at (300, 100) and the Or
                // at (500, 300). It leaves out the input bits dropped at x 60.
                editor.MouseDrag(page, new Point(250, 50), new Point(700, 550));
                Assert.Equal(new[] { true, true, false }, new IDrawCommon[] { and, or, doorClosed }.Select(item => item.Selected));
            }
        }

        [Fact]
        public void CopiedBlocksArePastedWithTheirParameters_CutAndDeletedItemsLeaveWithTheirLines()
        {
            using (var editor = new Editor())
            {
                var (page, and, or) = PlaceLogic(editor);
                // Both lines touch the Or, so cutting the Or below must take both lines with it,
                // leaving none.
                Connect(editor, page, and.GetOutputPoint(0), or.GetInputPoint(0));
                Connect(editor, page, or.GetOutputPoint(0), PlacedBits(editor)[2].GetConnectionPoint());
                var functions = editor.Get<IConfigurationFunctionsProvider>();
                ((NfandFE)and.FunctionBlockConfiguration.FunctionElementRI).Input.In2Inv.Value = NfandInputIn2InvValues.Active;

                // CopyItems acts on the clicked selection. In2Inv was changed just before, so the
                // paste can show it carries the configuration and not just the description.
                editor.Click(page, Center(and));
                functions.CopyItems();
                // The copy is placed exactly at the given point on the active page.
                functions.PasteItems(editor.Pages.ActivePageNumber, new Point(300, 500), false);
                var copy = Assert.Single(Blocks(editor).Except(new[] { and, or }));
                Assert.Same(editor.And, copy.Description);
                Assert.Equal(NfandInputIn2InvValues.Active, ((NfandFE)copy.FunctionBlockConfiguration.FunctionElementRI).Input.In2Inv.Value);
                Assert.Equal(new Point(300, 500), copy.Position);
                // The pasted block gets a number of its own.
                Assert.NotEqual(and.Number, copy.Number);

                editor.Click(page, Center(or));
                functions.CutItems();
                Assert.DoesNotContain(or, Blocks(editor));
                Assert.Empty(Lines(editor));

                // DeleteItems takes the items to remove directly, not from the selection. Removing
                // the Door closed bit leaves the other two bits in their order.
                functions.DeleteItems(new List<IDrawCommon> { copy, PlacedBits(editor)[0] });
                Assert.Equal(new[] { and }, Blocks(editor));
                Assert.Equal(new[] { "E-stop", "Motor on" }, PlacedBits(editor).Select(bit => bit.ImageBit.TagName));
            }
        }

        [Fact]
        public void PagesAreAddedRenamedAndRemoved_ANameThatExistsIsRefused()
        {
            using (var editor = new Editor())
            {
                var first = editor.AddPage("Main");
                var second = editor.AddPage("Doors");
                // Each workspace name maps to its own page number.
                Assert.NotEqual(editor.Pages.GetPageNumberFromWorkspace(first), editor.Pages.GetPageNumberFromWorkspace(second));
                Assert.True(editor.Pages.ExistPageName("Doors"));
                editor.Drop(editor.Page(second), editor.Or, new Point(300, 100));
                // The rename button is looked up by its key on the page toolbar.
                var rename = editor.Toolbar.Items["renamePage"];

                // The active page is the one added last.
                Assert.Equal(2, Editor.AnswerDialogs(rename.PerformClick, "Main").Count);
                // Renaming to "Main", a name already in use, answers two dialogs and leaves the
                // page named Doors. A free name takes a single dialog.
                Assert.Equal("Doors", editor.Pages.GetPageNameFromWorkspace(second));
                Assert.Single(Editor.AnswerDialogs(rename.PerformClick, "Guard doors"));
                Assert.Equal("Guard doors", editor.Pages.GetPageNameFromWorkspace(second));
                Assert.False(editor.Pages.ExistPageName("Doors"));

                // Deleting the page that holds the Or also removes the Or, so the block list ends
                // empty.
                editor.DeletePage(new EditorPageParameter { WorkspaceName = second, SaveInUndoRedo = true });
                Assert.Equal(new[] { first }, editor.Pages.WorkSpaceList);
                Assert.Empty(Blocks(editor));
            }
        }

        [Fact]
        public void AJumpAddressDestinationOnAnotherPage_FollowsItsSource()
        {
            using (var editor = new Editor())
            {
                var (page, and, _) = PlaceLogic(editor);
                // The drag data has an empty tag name; the name comes from the dialog, answered
                // here with "Door ok".
                var source = new List<JumpAddressInformation> { new JumpAddressInformation(JumpAddressDragDropFormat.SourceJumpAddress, "") };
                Editor.AnswerDialogs(() => editor.Drop(page, source, new Point(500, 100)), "Door ok");
                // The list is read once and checked again after later drops, so it shows additions
                // made after this point.
                var jumps = editor.Get<IConfiguredFloatingJumpAddressListProvider>().FloatingJumpAddressList;
                var sourceJump = Assert.Single(jumps);
                Assert.Equal(("Door ok", true), (sourceJump.TagName, sourceJump.IsSource));
                // A second source of the same name is refused with a message.
                Assert.Equal(2, Editor.AnswerDialogs(() => editor.Drop(page, source, new Point(500, 500)), "Door ok").Count);
                Assert.Single(jumps);

                var second = editor.Page(editor.AddPage());
                var destination = new List<JumpAddressInformation> { new JumpAddressInformation(JumpAddressDragDropFormat.DestinationJumpAddress, "") };
                // A destination with the source's name, dropped on the new active page, binds to
                // that source and takes that page's number.
                Editor.AnswerDialogs(() => editor.Drop(second, destination, new Point(60, 100)), "Door ok");
                var destinationJump = Assert.Single(jumps, jump => !jump.IsSource);
                Assert.Same(sourceJump, destinationJump.SourceJumpAddress);
                Assert.Equal(editor.Pages.ActivePageNumber, destinationJump.PageNumber);
                Assert.NotEqual(sourceJump.PageNumber, destinationJump.PageNumber);
            }
        }

        [Fact]
        public void TheInfoDrawingOfABlockShowingNoInput_SpansTheBlock()
        {
            using (var editor = new Editor())
            {
                editor.Drop(editor.Page(editor.AddPage()), editor.And, new Point(300, 100));
                var and = Assert.Single(Blocks(editor));
                // Every input pin is switched off through IInOutParamter, so the block shows no
                // input.
                for (int i = 0; i < and.InputNumberCount; i++)
                    ((IInOutParamter)and.GetInputPoint(i)).Activated = false;

                using (var bitmap = new Bitmap(1200, 900))
                using (var g = Graphics.FromImage(bitmap))
                {
                    // DrawFbInfo returns the area it drew. That area must start at the block's
                    // left edge and reach at least its right edge.
                    var bounds = ((IFunctionBlockDraw)and).DrawFbInfo(g);
                    Assert.Equal(and.BoundingRectangle.Left, bounds.Left);
                    Assert.True(bounds.Right >= and.BoundingRectangle.Right, bounds.ToString());
                }
            }
        }
    }
}
