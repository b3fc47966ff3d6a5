using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Xunit;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.Tests
{
    /// <summary>Editing a logic on the pages: blocks, bits, lines, pages, jump addresses, clipboard and undo.</summary>
    public class LogicTests
    {
        internal const int And = 2, Or = 3;

        /// <summary>
        /// Door closed and E-stop into an And, the And into an Or, the Or onto Motor on; the Or is placed first.
        /// </summary>
        internal static (IFunctionBlock And, IFunctionBlock Or) DrawLogic(Editor editor, int page = 0)
        {
            var or = editor.Place(Or, 420, 80, page);
            var and = editor.Place(And, 240, 80, page);
            var door = editor.Place("Door closed", 60, 60, page);
            var estop = editor.Place("E-stop", 60, 160, page);
            var motor = editor.Place("Motor on", 640, 80, page);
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

                Assert.Equal(new[] { and, or }, editor.Blocks.FunctionBlockList);
                Assert.Equal(new[] { 0, 1 }, new[] { and.Number, or.Number });
                Assert.Equal(new[] { "Door closed", "E-stop", "Motor on" }, editor.Bits.ProcessImageBitList.Select(b => b.ImageBit.TagName));
                Assert.Equal(4, editor.Lines.ConnectionLineList.Count);
                editor.NoDialogs();
            }
        }
    }
}
