using System.Drawing;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Xunit;

namespace Nessy.LogicEditorHost.Tests
{
    /// <summary>
    /// Job 7: the UI parameters of an FE's output reach the FE connected to it, through the editor's FE message
    /// dispatcher: an encoder's motion scaling is taken over by the speed cross check on its output, also by the copies
    /// of both that an undo puts in place.
    /// </summary>
    public class MessageTests
    {
        [Fact]
        public void AnEncodersScaling_ReachesTheBlockOnItsOutput_WhenDrawnAndChanged_IsGoneWithTheLine_AndBackWithItsUndo()
        {
            using (var station = new Station())
            {
                var encoder = Place(station, "Nfbev2FE", 60, 60);
                var check = Place(station, "Nfsccv2FE", 360, 60);
                dynamic encoderFe = encoder.FunctionBlockConfiguration.FunctionElementRI;
                dynamic checkFe = check.FunctionBlockConfiguration.FunctionElementRI;
                encoderFe.ExtendedMotionScaling.Scaling.SpeedFactor.Value = 2L;
                long unconnected = checkFe.MotionScalingIn1.Scaling.SpeedFactor.Value;
                Assert.NotEqual(2L, unconnected);

                station.Connect(encoder.GetOutputPoint(0), check.GetInputPoint(0));
                Assert.Equal(2L, (long)checkFe.MotionScalingIn1.Scaling.SpeedFactor.Value);

                // A change of the encoder's scaling reaches the cross check as a changed UI parameter.
                encoderFe.ExtendedMotionScaling.Scaling.SpeedFactor.Value = -2L;
                Assert.Equal(-2L, (long)checkFe.MotionScalingIn1.Scaling.SpeedFactor.Value);

                // Without the line the input has no source any more: the cross check falls back to its defaults.
                station.Lines.DeleteConnectionLine(station.Lines.ConnectionLineList.Single(), true);
                Assert.Equal(unconnected, (long)checkFe.MotionScalingIn1.Scaling.SpeedFactor.Value);

                // Undo brings the line back with copies of both blocks: the copies are connected as the originals were.
                station.Get<IUndoRedoProvider>().Undo(true);
                encoderFe = station.Blocks.FunctionBlockList.Single(b => b.Description == encoder.Description).FunctionBlockConfiguration.FunctionElementRI;
                checkFe = station.Blocks.FunctionBlockList.Single(b => b.Description == check.Description).FunctionBlockConfiguration.FunctionElementRI;
                Assert.Equal(-2L, (long)checkFe.MotionScalingIn1.Scaling.SpeedFactor.Value);
                encoderFe.ExtendedMotionScaling.Scaling.SpeedFactor.Value = 1L;
                Assert.Equal(1L, (long)checkFe.MotionScalingIn1.Scaling.SpeedFactor.Value);
                station.NoDialogs();
            }
        }

        /// <summary>Drops the palette item whose FE has that type on the page.</summary>
        private static IFunctionBlock Place(Station station, string feType, int x, int y)
        {
            var description = station.Get<IFunctionBlockListProvider>().FbList.Single(d => d.DefaultParameter.FunctionElementRI.GetType().Name == feType);
            station.Drop(description, new Point(x, y));
            return station.Blocks.FunctionBlockList.Last();
        }
    }
}
