using System.Drawing;
using System.Windows.Forms;
using Norvatec.Dorreren.Misc.UIControls;
using Xunit;

namespace Norvatec.Nessy.Misc.UIControls.Tests
{
    public class FSListControlTests
    {
        /// <summary>
        /// Exposes the protected mouse and key handlers so the test can drive the control without
        /// real input.
        /// </summary>
        private sealed class UserListControl : FSListControl
        {
            public void Press(Point p) => OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0));
            public void Key(Keys key) => OnKeyDown(new KeyEventArgs(key));
        }

        [Fact]
        public void AChildAddedLaterToANestedGroupStaysInsideThatGroup()
        {
            var list = new FSListControl();
            var inputs = new FSListItem { Title = "Inputs" };
            var safety = new FSListItem { Title = "Safety" };
            var outputs = new FSListItem { Title = "Outputs" };
            var estop = new FSListItem { Title = "E-Stop", IsLeaf = true };
            list.AddItem(inputs, list.RootItem);
            list.AddItem(safety, inputs);
            list.AddItem(outputs, list.RootItem);
            list.AddItem(estop, safety);
            // estop is added after outputs, yet it lands after its parent safety: Items follows
            // the tree, not the call order.
            Assert.Equal(new[] { inputs, safety, estop, outputs }, list.Items);
        }

        [Fact]
        public void ClickAndKeysSelectTheVisibleItemsAndTheSelectionCanBeVetoed()
        {
            var list = new UserListControl();
            var inputs = new FSListItem { Title = "Inputs" };
            var start = new FSListItem { Title = "Start", IsLeaf = true };
            var stop = new FSListItem { Title = "Stop", IsLeaf = true };
            var outputs = new FSListItem { Title = "Outputs" };
            var lamp = new FSListItem { Title = "Lamp", IsLeaf = true };
            list.AddItem(inputs, list.RootItem);
            list.AddItem(outputs, list.RootItem);
            list.AddItem(start, inputs);
            list.AddItem(stop, inputs);
            list.AddItem(lamp, outputs);
            // Items is depth-first by parent, whatever order AddItem was called in.
            Assert.Equal(new[] { inputs, start, stop, outputs, lamp }, list.Items);

            using (var form = Ui.Host(list))
            {
                // Only inputs is expanded; outputs stays collapsed, so lamp has no row yet.
                list.ExpandItem(inputs, true);
                var stopRow = list.GetBoundingRectangle(stop, FSListControl.ItemRectangleType.ItemFullRow).Value;
                list.Press(Point.Round(new PointF(stopRow.X + 5, stopRow.Y + stopRow.Height / 2)));
                Assert.Same(stop, list.SelectedItem);
                Assert.True(stop.Selected);

                list.Key(Keys.Down);            // the collapsed group's child is skipped
                Assert.Same(outputs, list.SelectedItem);
                // A child of a collapsed group has no row and so no bounding rectangle.
                Assert.Null(list.GetBoundingRectangle(lamp, FSListControl.ItemRectangleType.ItemFullRow));
                // Right expands the selected group, which makes lamp reachable with Down.
                list.Key(Keys.Right);
                list.Key(Keys.Down);
                Assert.Same(lamp, list.SelectedItem);
                // Moving the selection clears the Selected flag of the item left behind.
                Assert.False(stop.Selected);

                // Only start is vetoed; Home, which goes to the first item, still passes.
                list.SelectedItemChanging += (s, e) => e.Cancel = e.NewItem == start;
                list.Key(Keys.Home);
                list.SelectedItem = start;
                // The vetoed assignment leaves the selection where Home put it.
                Assert.Same(inputs, list.SelectedItem);
            }
        }
    }
}
