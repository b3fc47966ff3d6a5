using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dorreren.AppEditor.LogicEditor.Common.ConnectionLine;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.JumpAddress;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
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
        private static IList<IFunctionBlock> Blocks(Editor editor) => editor.Get<IConfiguredFunctionBlockListProvider>().FunctionBlockList;

        private static IList<ConnectionLine> Lines(Editor editor) => editor.Get<IConnectionLineListProvider>().ConnectionLineList;

        private static IList<IConfiguredImageBit> PlacedBits(Editor editor) => editor.Get<IConfiguredProcessImageBitListProvider>().ProcessImageBitList;

        private static IList<IProcessImageBit> Bits(Editor editor, params string[] names) =>
            names.Select(name => editor.Get<IProcessImageProvider>().ProcessImageBitList.Single(bit => bit.TagName == name)).ToList();

        private static Point Center(IDrawCommon item) =>
            new Point(item.BoundingRectangle.X + item.BoundingRectangle.Width / 2, item.BoundingRectangle.Y + item.BoundingRectangle.Height / 2);

        /// <summary>An And and an Or block, the inputs "Door closed" and "E-stop" and the output "Motor on" on one page.</summary>
        private static (Control Page, IFunctionBlock And, IFunctionBlock Or) PlaceLogic(Editor editor)
        {
            var page = editor.Page(editor.AddPage());
            editor.Drop(page, editor.And, new Point(300, 100));
            editor.Drop(page, editor.Or, new Point(500, 300));
            editor.Drop(page, Bits(editor, "Door closed", "E-stop"), new Point(60, 100));
            editor.Drop(page, Bits(editor, "Motor on"), new Point(800, 300));
            return (page, Blocks(editor)[0], Blocks(editor)[1]);
        }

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

                Connect(editor, page, doorClosed, and.GetInputPoint(0));
                Connect(editor, page, eStop, and.GetInputPoint(1));
                Connect(editor, page, and.GetOutputPoint(0), or.GetInputPoint(0));
                Connect(editor, page, or.GetOutputPoint(0), motorOn);

                var expected = new[] { (doorClosed, and.GetInputPoint(0)), (eStop, and.GetInputPoint(1)), (and.GetOutputPoint(0), or.GetInputPoint(0)), (or.GetOutputPoint(0), motorOn) };
                Assert.Equal(expected.OrderBy(l => l.GetHashCode()), Lines(editor).Select(line => (line.GetStartPoint(), line.GetEndPoint())).OrderBy(l => l.GetHashCode()));
                Assert.Equal(new[] { doorClosed }, and.GetInputPoint(0).GetTargetConnectedPoint());
            }
        }
    }
}
