/*
 * Builds a small logic and checks the cause and effect matrix that is read from it. In that logic
 * two inputs feed an And that drives one output, and one of those inputs also drives a second
 * output directly. Logic wires each bit's incoming line through mocked connection points and opens
 * the matrix module with its control panel. Marks renders each visible row as its header, then
 * each visible column's header with that cell's Tag, so whole matrices compare as strings. The
 * second test unchecks nodes in the control panel and checks that hiding and showing the panel
 * rebuilds the matrix without losing those choices.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dorreren.AppEditor.LogicEditor.CauseEffectMatrix;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Infragistics.Win.UltraWinTree;
using Moq;
using Xunit;
using RoutingInfoType = Dorreren.AppEditor.LogicEditor.Common.LogicEditor.LogicEditorTypes.RoutingInfoType;

namespace Dorreren.AppEditor.LogicEditor.Panes.Tests
{
    public class CauseEffectMatrixTests
    {
        /// <summary>A pin whose line comes from the given block or placed bit (the editor area's ConnectionPoint, 081).</summary>
        private static IConnectionPoint LineFrom(object source) =>
            Mock.Of<IConnectionPoint>(p => p.GetTargetData(RoutingInfoType.InputInExecutionOrder) == source);

        /// <summary>
        /// Starts from a bit placed on page 1 and adds a connection point whose line traces back to
        /// source; a null source marks a bit with no incoming line, as the two inputs have.
        /// </summary>
        private static IConfiguredImageBit Placed(IProcessImageBit bit, object source)
        {
            var placed = Mock.Get(InputOutputSummaryTests.Placed(bit, 1));
            placed.Setup(b => b.GetConnectionPoint()).Returns(LineFrom(source));
            return placed.Object;
        }

        /// <summary>
        /// "Door closed" and "E-stop" into an And that drives "Motor on"; "E-stop" also drives "Lamp" directly. The And is
        /// the smallest block the matrix reads, its inputs, with the And FE's description behind it.
        /// </summary>
        private static MainFrame Logic()
        {
            var frame = new MainFrame();
            var pi = new ProcessImageProviderStandIn();
            // Loading fills the provider from the station's process image, so bits can be looked
            // up by tag name below.
            pi.LoadProcessImage(new StationPI(frame.WorkItem), null, false);
            var door = Placed(pi["Door closed"], null);
            var eStop = Placed(pi["E-stop"], null);
            // The And reports two inputs: pin 0 is wired from the door bit and pin 1 from the
            // E-stop bit. It carries the real And FE description rather than a mocked one.
            var and = Mock.Of<IFunctionBlock>(fb => fb.InputListNumberCount == 2
                && fb.GetInputPoint(0) == LineFrom(door) && fb.GetInputPoint(1) == LineFrom(eStop)
                && fb.Description == FunctionBlockSelectorTests.And());
            // Only the outputs have sources: the line into Motor on comes from the And, and the
            // line into Lamp comes straight from the E-stop bit.
            var placed = new List<IConfiguredImageBit> { door, eStop, Placed(pi["Motor on"], and), Placed(pi["Lamp"], eStop) };
            frame.Add(Mock.Of<IConfiguredProcessImageBitListProvider>(p => p.ProcessImageBitList == placed));
            frame.Add(Mock.Of<IOnlineMonitorProvider>());
            // Both services are registered before the module is created, so they are present when
            // it starts.
            frame.Open<CauseEffectPageModule>("CauseEffectMatrix", "CauseEffectMatrixControlPanel");
            return frame;
        }

        private static DataGridView Matrix(MainFrame frame) => frame.Pane<CauseEffectMatrixPO>("CauseEffectMatrix").Find<DataGridView>().Single();

        private static IEnumerable<string> Marks(DataGridView matrix) =>
            matrix.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => r.HeaderCell.Value + ":" + string.Join(",",
                matrix.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText + "=" + r.Cells[c.Index].Tag)));

        [Fact]
        public void MatrixMarksTheInputsThatReachAnOutputThroughAnAnd()
        {
            using (var frame = Logic())
            {
                // The control panel builds the matrix when it is shown.
                frame.Show();

                // Door closed reaches only Motor on, through the And; E-stop reaches Motor on
                // through the And and Lamp directly, so both of its cells are True.
                Assert.Equal(new[] { "Door closed:Motor on=True,Lamp=False", "E-stop:Motor on=True,Lamp=True" }, Marks(Matrix(frame)));
            }
        }

        [Fact]
        public void ControlPanelHidesTheUncheckedOutputsAndInputsAndKeepsThemHidden()
        {
            using (var frame = Logic())
            {
                frame.Show();
                var panel = frame.Pane<CauseEffectMatrixControlPanelPO>("CauseEffectMatrixControlPanel");
                var tree = panel.Find<UltraTree>().Single();
                // Node 0 holds the outputs and node 1 the inputs, each in the order the bits were
                // placed.
                Assert.Equal(new[] { "Motor on", "Lamp" }, tree.Nodes[0].Nodes.Select(n => n.Text));
                Assert.Equal(new[] { "Door closed", "E-stop" }, tree.Nodes[1].Nodes.Select(n => n.Text));

                tree.Nodes[0].Nodes[1].CheckedState = CheckState.Unchecked;
                tree.Nodes[1].Nodes[0].CheckedState = CheckState.Unchecked;
                // With Lamp and Door closed unchecked, one row and one column remain.
                Assert.Equal(new[] { "E-stop:Motor on=True" }, Marks(Matrix(frame)));

                // The matrix is built again each time the panel is shown; the choice stays.
                panel.Visible = false;
                panel.Visible = true;
                Assert.Equal(new[] { "E-stop:Motor on=True" }, Marks(Matrix(frame)));
                // The checked state in the tree survives the rebuild as well as the matrix
                // content.
                Assert.Equal(CheckState.Unchecked, tree.Nodes[0].Nodes[1].CheckedState);
            }
        }
    }
}
