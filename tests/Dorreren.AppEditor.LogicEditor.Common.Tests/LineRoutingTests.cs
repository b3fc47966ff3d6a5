using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.ConnectionLine;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Moq;
using Xunit;
using Line = Dorreren.AppEditor.LogicEditor.Common.ConnectionLine.ConnectionLine;

namespace Dorreren.AppEditor.LogicEditor.Common.Tests
{
    /// <summary>
    /// The editor's own router (the Canvas the main frame hands out through CanvasProvider; the next generation
    /// router of 015 is off by default and needs WPF's PresentationCore, which Mono lacks) lays a connection line
    /// from pin to pin in horizontal and vertical legs around the blocks of the page.
    /// </summary>
    public class LineRoutingTests
    {
        [Fact]
        public void LinesRunFromPinToPinAroundTheBlocks()
        {
            var source = Block(100, 100);
            var between = Block(300, 60);
            var target = Block(500, 100);
            var blocks = new List<IFunctionBlock> { source, target, between };
            var canvas = new CanvasProvider().LineCanvasObject;
            canvas.FunctionBlockList = blocks;
            var forward = Connect(Pin(source, 177, 160), Pin(target, 495, 160));
            var backward = Connect(Pin(target, 577, 160), Pin(source, 95, 160));
            var lines = new List<Line> { forward, backward };

            foreach (var line in lines)
                line.MakeRoute((byte)EditorAreaSettings.MR_CONNECTLINE, canvas, Point.Empty, lines);

            AssertRoute(forward, new Point(495, 160), new Point(177, 160), blocks);
            AssertRoute(backward, new Point(95, 160), new Point(577, 160), blocks);
        }

        /// <summary>The route list runs from the end pin back to the start pin.</summary>
        private static void AssertRoute(Line line, Point end, Point start, IList<IFunctionBlock> blocks)
        {
            var route = line._RelayPointList;
            Assert.Equal(end, route.First());
            Assert.Equal(start, route.Last());
            for (var i = 0; i + 1 < route.Count; i++)
            {
                Point a = route[i], b = route[i + 1];
                Assert.True(a.X == b.X || a.Y == b.Y, "diagonal leg " + a + " " + b);
                var leg = Rectangle.FromLTRB(System.Math.Min(a.X, b.X), System.Math.Min(a.Y, b.Y), System.Math.Max(a.X, b.X) + 1, System.Math.Max(a.Y, b.Y) + 1);
                Assert.DoesNotContain(blocks, block => block.BoundingRectangle.IntersectsWith(leg));
            }
        }

        private static Line Connect(IConnectionPoint from, IConnectionPoint to)
        {
            var line = new Line();
            line.SetPoints(from, to);
            return line;
        }

        private static IFunctionBlock Block(int x, int y) =>
            Mock.Of<IFunctionBlock>(f => f.Position == new Point(x, y) && f.BoundingRectangle == new Rectangle(x, y, 72, 120));

        private static IConnectionPoint Pin(IFunctionBlock parent, int x, int y) =>
            Mock.Of<IConnectionPoint>(p => p.GetParent() == parent && p.GetCenterPoint() == new Point(x, y));
    }
}
