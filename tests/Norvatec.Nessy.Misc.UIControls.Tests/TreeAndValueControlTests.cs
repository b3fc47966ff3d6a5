using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGauge;
using Norvatec.Nessy.Misc.UIControls.Trees;
using Norvatec.Nessy.Misc.UIControls.Utils;
using Xunit;

namespace Norvatec.Nessy.Misc.UIControls.Tests
{
    public class TreeAndValueControlTests
    {
        [Fact]
        public void TreeNodeShowsItsChildrenOnlyWhenExpandedAndSizesItself()
        {
            var tree = new FSTree { MarginBetweenChildren = 2 };
            var module = new FSTreeNode { CollapseView = new Label { Height = 20 }, ChildrenPadding = new Padding(16, 25, 0, 3) };
            var bit0 = new FSTreeNode { Height = 20 };
            var bit1 = new FSTreeNode { Height = 20 };
            module.AddChildren(new[] { bit0, bit1 });
            tree.AddRootNode(module);
            using (Ui.Host(tree))
            {
                Assert.False(bit0.Visible);
                // Collapsed, the node is only as tall as its CollapseView.
                Assert.Equal(20, module.Height);

                module.IsExpanded = true;
                Assert.True(bit0.Visible && bit1.Visible);
                // Expanded: top padding 25, each child 20 plus margin 2, bottom padding 3, giving
                // 72; the margin follows the last child too.
                Assert.Equal(25 + 20 + 2 + 20 + 2 + 3, module.Height);
                // The second child starts below the top padding and the first child with its
                // margin: 25 + 20 + 2 = 47.
                Assert.Equal(25 + 20 + 2, bit1.Top);
                // AllNodes lists a parent before its children.
                Assert.Equal(new[] { module, bit0, bit1 }, tree.AllNodes.ToArray());
            }
        }

        [Fact]
        public void SpeedGaugeSelectsTheValueOfTheTickNearestToTheClick()
        {
            var gauge = new SpeedGauge();
            gauge.BeginInit();
            gauge.Values.AddRange(new[] { 1, 2, 5, 10 });
            gauge.EndInit();
            using (Ui.Host(gauge, 300, 80))
            {
                int changes = 0;
                gauge.SelectedValueChanged += (s, e) => changes++;
                var ultraGauge = Ui.All<UltraGauge>(gauge).Single();
                // OnMouseUp is protected on Control, so reflection is used to call it on the inner
                // gauge.
                var onMouseUp = typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic);
                // Ticks are spread evenly over the scale; a click at two thirds of the width is nearest the third one.
                onMouseUp.Invoke(ultraGauge, new object[] { new MouseEventArgs(MouseButtons.Left, 1, ultraGauge.Width * 2 / 3, 10, 0) });
                Assert.Equal(5, gauge.SelectedValue);
                // One click raises exactly one change event.
                Assert.Equal(1, changes);
            }
        }

        [Fact]
        public void NumericControlRoundsToTheIntervalWithinItsRangeAndMarksModifications()
        {
            var control = new NumericControl { MinValue = 0, MaxValue = 12, ValueIntervall = 5, DefaultValue = 0, DisplayModifications = true };
            using (Ui.Host(control, 200, 40))
            {
                int changes = 0;
                control.ValueChanged += (s, e) => changes++;
                control.Value = 8;
                // 8 goes to the nearest multiple of 5, which is 10.
                Assert.Equal(10, control.Value);
                control.Value = 17;
                // 17 lies above MaxValue 12; the result is still 10, and since nothing changed, no
                // second event is raised.
                Assert.Equal(10, control.Value);
                Assert.Equal(1, changes);
                // With DisplayModifications, a value other than DefaultValue 0 shows the
                // modification symbol in a label.
                Assert.Contains(Ui.All<Label>(control), l => l.Text == control.DisplayModificationSymbol);
            }
        }

        [Fact]
        public void XmlVisualizerPrettyPrintsItsXml()
        {
            using (var visualizer = new XmlVisualizer { Xml = "<station><module id=\"1\"/></station>" })
            {
                visualizer.PrettyPrintXml();
                // Carriage returns are stripped so the check holds for either line ending;
                // EndsWith leaves room for a leading XML declaration.
                Assert.EndsWith("<station>\n  <module id=\"1\" />\n</station>", visualizer.Xml.Replace("\r", ""));
            }
        }
    }
}
