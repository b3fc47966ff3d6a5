/*
 * Tests that drive an Editor through whole user actions: placing blocks and bits, joining them
 * with lines, adding and renaming pages, linking jump addresses, and using the clipboard with undo
 * and redo. They read the results back from the editor's lists. DrawLogic builds the shared And/Or
 * logic, which the group tests also reuse. Questions are answered in advance by setting Answer
 * before the click that asks them. Dialogs records each dialog as its title followed by its
 * buttons, which lets a test check which prompts appeared.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dorreren.AppEditor.LogicEditor.Common.EditorView;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.JumpAddress;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.EditorArea.BL;
using Xunit;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.Tests
{
    /// <summary>Editing a logic on the pages: blocks, bits, lines, pages, jump addresses, clipboard and undo.</summary>
    public class LogicTests
    {
        /// <summary>
        /// SFB_IDs that Place is given to create the And and the Or; the tests compare them with
        /// Description.FunctionBlockInfo.SFB_ID to tell blocks apart.
        /// </summary>
        internal const int And = 2, Or = 3;

        /// <summary>
        /// Door closed and E-stop into an And, the And into an Or, the Or onto Motor on; the Or is placed first.
        /// </summary>
        internal static (IFunctionBlock And, IFunctionBlock Or) DrawLogic(Editor editor, int page = 0)
        {
            // The Or is placed before the And, so any test that expects the And first in
            // FunctionBlockList shows the order comes from the lines, not from the placing.
            var or = editor.Place(Or, 420, 80, page);
            var and = editor.Place(And, 240, 80, page);
            var door = editor.Place("Door closed", 60, 60, page);
            var estop = editor.Place("E-stop", 60, 160, page);
            var motor = editor.Place("Motor on", 640, 80, page);
            // Four lines in all: the two bits go into the And's inputs 0 and 1, the And's output
            // feeds the Or's input 0, and the Or drives Motor on.
            editor.Connect(door.GetConnectionPoint(), and.GetInputPoint(0));
            editor.Connect(estop.GetConnectionPoint(), and.GetInputPoint(1));
            editor.Connect(and.GetOutputPoint(0), or.GetInputPoint(0));
            editor.Connect(or.GetOutputPoint(0), motor.GetConnectionPoint());
            return (and, or);
        }

        [Fact]
        public void PlacedBlocksBitsAndLines_AreListed_InExecutionOrder()
        {
            using (var editor = new Editor())
            {
                var (and, or) = DrawLogic(editor);

                // The And comes first although it was placed second, because its output feeds the
                // Or; the numbers 0 and 1 follow that order.
                Assert.Equal(new[] { and, or }, editor.Blocks.FunctionBlockList);
                Assert.Equal(new[] { 0, 1 }, new[] { and.Number, or.Number });
                Assert.Equal(new[] { "Door closed", "E-stop", "Motor on" }, editor.Bits.ProcessImageBitList.Select(b => b.ImageBit.TagName));
                Assert.Equal(4, editor.Lines.ConnectionLineList.Count);
                editor.NoDialogs();
            }
        }
    
        [Fact]
        public void Pages_AreAddedRenamedAndRemoved_AndJumpAddressesLeadAcrossThem()
        {
            using (var editor = new Editor())
            {
                var pages = editor.Pages;
                // The new page is the active one, so both renames below act on the second page.
                editor.Click("toolStripButtonAddPage");
                Assert.Equal(2, pages.WorkSpaceList.Count);
                var first = pages.WorkSpaceList[0];
                var second = pages.WorkSpaceList[1];

                editor.Answer = Editor.Typing("Conveyor");
                editor.Click(ResourceHelper.cl0AppGenLeToolbarItemHintRenamePage);
                Assert.Equal("Conveyor", pages.GetPageNameFromWorkspace(second));
                // A name the first page already has is refused: the second page keeps "Conveyor",
                // and one dialog with only OK is recorded.
                editor.Answer = Editor.Typing(pages.GetPageNameFromWorkspace(first));
                editor.Click(ResourceHelper.cl0AppGenLeToolbarItemHintRenamePage);
                Assert.Equal("Conveyor", pages.GetPageNameFromWorkspace(second));
                Assert.Equal(ResourceHelper.cl0AppGenLeRenamePageDialogTitle + " | OK", editor.Dialogs.Last());

                // The source is dropped on page 0 with an empty name, so the typed "Stop" names
                // it; the destination on page 1 is dropped already named "Stop" and links to it.
                editor.Answer = Editor.Typing("Stop");
                editor.Drop(new List<JumpAddressInformation> { new JumpAddressInformation(JumpAddressEnum.Source, string.Empty) }, new Point(300, 300), 0);
                editor.Drop(new List<JumpAddressInformation> { new JumpAddressInformation(JumpAddressEnum.Destination, "Stop") }, new Point(300, 300), 1);
                var jumps = editor.Get<IConfiguredFloatingJumpAddressListProvider>().FloatingJumpAddressList;
                var source = jumps.Single(j => j.IsSource);
                var destination = jumps.Single(j => !j.IsSource);
                Assert.Equal(new[] { "Stop", "Stop" }, new[] { source.TagName, destination.TagName });
                Assert.Equal(new[] { pages.GetPageNumberFromWorkspace(first), pages.GetPageNumberFromWorkspace(second) }, new[] { source.PageNumber, destination.PageNumber });
                // The source's destination list holds that very object, not a copy with the same
                // name.
                Assert.Same(destination, Assert.Single(source.DestinationJumpAddress));

                // Yes confirms removing the active second page; its destination goes with it, so
                // only the source is left.
                editor.Answer = Editor.Yes;
                editor.Click("toolStripButtonRemovePage");
                Assert.Equal(new[] { first }, pages.WorkSpaceList);
                Assert.Equal(new[] { source }, jumps);
            }
        }

        [Fact]
        public void ADestination_IsInsertedWhenTheSourcesAreAtTheirLimit()
        {
            using (var editor = new Editor())
            {
                var jumps = editor.Get<IConfiguredFloatingJumpAddressListProvider>();
                var page = editor.Pages.GetPageNumberFromWorkspace(editor.Pages.WorkSpaceList[0]);
                // Fills the list with 128 sources named Stop0 to Stop127 on the first page.
                for (int i = 0; i < 128; i++)
                {
                    jumps.InsertJumpAddress(new FloatingJumpAddress("Stop" + i, false) { IsSource = true, PageNumber = page }, false, true);
                }

                // A destination named like an existing source is still inserted: the call does not
                // return -1, and the list grows to 128 + 1 = 129.
                Assert.NotEqual(-1, jumps.InsertJumpAddress(new FloatingJumpAddress("Stop0", false) { IsSource = false, PageNumber = page }, true, false));
                Assert.Equal(129, jumps.FloatingJumpAddressList.Count);
                editor.NoDialogs();
            }
        }
    
        [Fact]
        public void SelectionIsCopiedPastedAndDeleted_AndUndoRedoRestoreTheLists()
        {
            using (var editor = new Editor())
            {
                var (and, or) = DrawLogic(editor);
                var blocks = editor.Blocks.FunctionBlockList;
                var lines = editor.Lines.ConnectionLineList;
                and.Selected = or.Selected = true;
                // Only the And→Or line is selected, so the copy takes it but none of the lines to
                // the bits.
                lines.Single(line => line.GetStartPoint().GetParent() == and && line.GetEndPoint().GetParent() == or).Selected = true;

                editor.Click("copyItem");
                // Pasting at (240, 300) gives 2 + 2 blocks and 4 + 1 lines.
                editor.Drop(new CutCopyDragDropInfo(), new Point(240, 300));
                Assert.Equal(4, blocks.Count);
                Assert.Equal(5, lines.Count);
                var pasted = blocks.Except(new[] { and, or }).ToList();
                Assert.Equal(new[] { And, Or }, pasted.Select(b => (int)b.Description.FunctionBlockInfo.SFB_ID).OrderBy(id => id));
                // Exactly one line joins two pasted blocks: the copy of the And→Or line.
                Assert.Single(lines, line => pasted.Contains(line.GetStartPoint().GetParent()) && pasted.Contains(line.GetEndPoint().GetParent()));

                // Undo takes back the whole paste and redo brings it back, which the block and
                // line counts show.
                editor.Click(ResourceHelper.cl0AppGenLeToolbarItemHintUndo);
                Assert.Equal(2, editor.Blocks.FunctionBlockList.Count);
                Assert.Equal(4, editor.Lines.ConnectionLineList.Count);
                editor.Click(ResourceHelper.cl0AppGenLeToolbarItemHintRedo);
                Assert.Equal(4, editor.Blocks.FunctionBlockList.Count);
                Assert.Equal(5, editor.Lines.ConnectionLineList.Count);

                foreach (var block in editor.Blocks.FunctionBlockList)
                {
                    // Selects both Ands, the original and the pasted one.
                    block.Selected = block.Description.FunctionBlockInfo.SFB_ID == And;
                }
                editor.Answer = Editor.Yes;
                // Deleting both Ands removes four of the five lines (Door closed, E-stop, And→Or
                // and the pasted And→Or), leaving only Or→Motor on.
                editor.Click("deleteItem");
                Assert.Equal(new[] { Or, Or }, editor.Blocks.FunctionBlockList.Select(b => (int)b.Description.FunctionBlockInfo.SFB_ID));
                Assert.Single(editor.Lines.ConnectionLineList);
                editor.Click(ResourceHelper.cl0AppGenLeToolbarItemHintUndo);
                Assert.Equal(4, editor.Blocks.FunctionBlockList.Count);
                Assert.Equal(5, editor.Lines.ConnectionLineList.Count);

                foreach (var block in editor.Blocks.FunctionBlockList)
                {
                    block.Selected = block.Description.FunctionBlockInfo.SFB_ID == Or;
                }
                // Cut removes both Ors without asking, since no Answer is set here.
                editor.Click("cutItem");
                Assert.Equal(new[] { And, And }, editor.Blocks.FunctionBlockList.Select(b => (int)b.Description.FunctionBlockInfo.SFB_ID));
                // Dropping the cut data puts both Ors back.
                editor.Drop(new CutCopyDragDropInfo(), new Point(600, 450));
                Assert.Equal(new[] { And, And, Or, Or }, editor.Blocks.FunctionBlockList.Select(b => (int)b.Description.FunctionBlockInfo.SFB_ID).OrderBy(id => id));
                // Only the delete confirmation was shown; copy, paste, undo, redo, cut and drop
                // asked nothing.
                Assert.Equal(new[] { ResourceHelper.cl0AppGenLeEditorDialogTitle + " | Yes | No" }, editor.Dialogs);
            }
        }
    }
}
