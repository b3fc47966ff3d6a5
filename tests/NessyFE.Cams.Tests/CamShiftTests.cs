/*
 * Tests the cam shift's offset table on a rotary axis in degrees, plus its wrap-around flags, the
 * plausibility check of its motion input and its data recorder units. RotaryInDegrees builds the
 * FE, Bl wraps it in the offset page's BL, and TableOfThree adds three entries out of position
 * order. Each table test then reads the FE's TeachPosition and PositionOffset arrays back as
 * increments. Because the BL writes through to the FE, a second BL built over the same FE reads
 * the stored table back.
 */
using System.Collections.Generic;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.ConnectionLine;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.DataRecorderValues;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Types;
using Dorreren.FE.Interfaces;
using Dorreren.LogicEditor.Interfaces;
using Moq;
using NessyFE.CamShift;
using NessyFE.CamShift.BL;
using NessyFETypes.DMonExtendedMotionTypes;
using NessyFETypes.DMonUIMotionTypes;
using Xunit;

namespace NessyFE.Cams.Tests
{
    // The cam table of the cam shift: teach positions with their offsets, edited on the offset page through CamShiftBL in
    // the units of the unit page (a rotary axis in degrees: one turn is 30000 increments), stored in the FE's arrays
    // with shift ID 0 at the smallest position.
    public class CamShiftTests
    {
        internal static IFunctionBlock Block(FunctionElementDescriptionBase description, IFEBase fe, bool inputConnected)
        {
            // A list holding one null line makes the input count as connected, since only the
            // list's length is used here.
            var lines = inputConnected ? new List<ConnectionLine> { null } : new List<ConnectionLine>();
            var point = Mock.Of<IConnectionPoint>(p => p.ConnectedLines == lines);
            return Mock.Of<IFunctionBlock>(b => b.FunctionBlockConfiguration == new FunctionBlockParameter { FunctionElementRI = fe, TempFunctionElementRI = fe }
                                                && b.Description == description && b.GetInputPoint(0) == point);
        }

        static NfcsFE RotaryInDegrees()
        {
            var fe = (NfcsFE)SharedPathTests.NewFE(SharedPathTests.Description("CamShift"));
            fe.MotionUI.MotionScaling.Axis.AxisType.Value = GlbXMotionScalingAxisAxisTypeValues.Rotation;
            fe.MotionUI.PositionUnit.Value = GlbUI_MotionPositionUnitValues.Deg;
            // 30000 increments per 360 degrees gives 83.33 increments per degree, which the stored
            // values below follow.
            fe.ExtendedMotionScaling.WrapAround.Period.Value = 30000;
            return fe;
        }

        // The offset page's BL as the factory builds it.
        static CamShiftBL Bl(NfcsFE fe) =>
            new CamShiftBL(Block(SharedPathTests.Description("CamShift"), fe, false), fe, SharedPathTests.Description("CamShift").DefaultInputOutput,
                new ExtendedMotionUiParameterAdapter(fe.MotionUI, fe.InMotion1, SpeedPositionSync.UpdatePosition));

        static CamShiftBL TableOfThree(NfcsFE fe)
        {
            var bl = Bl(fe);
            // Added before 90 degrees, so the stored order cannot come from the order of the
            // calls.
            bl.AddShiftEntry(180, -7.2);
            bl.AddShiftEntry(90, 3.6);
            bl.AddShiftEntry(270, 1.2);
            return bl;
        }

        static TeachPosition Entry(CamShiftBL bl, double degrees) => bl.ShiftList.Values.Single(e => e.TeachPos.Value == degrees);

        /// <summary>
        /// Only the first four slots are read: three entries plus the unused slot behind them,
        /// which stays 0.
        /// </summary>
        static IEnumerable<int> Stored(FEArrayType<FENumericType<int>> array) => array.AllElements.Select(e => e.Value).Take(4);

        [Fact]
        public void Entries_are_stored_in_increments_from_the_smallest_position_and_read_back_with_their_offsets()
        {
            var fe = RotaryInDegrees();
            TableOfThree(fe);

            // Worked through: 90 degrees is 90 × 30000 / 360 = 7500, 180 is 15000, 270 is 22500,
            // and these are stored in ascending order.
            Assert.Equal(new[] { 7500, 15000, 22500, 0 }, Stored(fe.TeachPosition));
            // Each offset stays with its position: 3.6 degrees is 300, -7.2 is -600 and 1.2 is
            // 100.
            Assert.Equal(new[] { 300, -600, 100, 0 }, Stored(fe.PositionOffset));

            var reopened = Bl(fe);
            // Shift IDs follow position order, so 180 degrees, although added first, comes back
            // with ID 1.
            Assert.Equal(new[] { "0 90 3.6", "1 180 -7.2", "2 270 1.2" },
                reopened.ShiftList.Values.OrderBy(e => e.ShiftID).Select(e => $"{e.ShiftID} {e.TeachPos.Value} {e.PosOffset.Value}"));
        }

        [Fact]
        public void Removing_an_entry_removes_that_entry()
        {
            var fe = RotaryInDegrees();
            var bl = TableOfThree(fe);

            Entry(bl, 90).RemoveShiftEntryCommand.Execute(null);

            // After removing the entry at 90 degrees, the remaining entries move down one slot and
            // keep their offsets.
            Assert.Equal(new[] { 15000, 22500, 0 }, Stored(fe.TeachPosition).Take(3));
            Assert.Equal(new[] { -600, 100, 0 }, Stored(fe.PositionOffset).Take(3));
        }

        [Fact]
        public void Moving_an_entry_to_another_position_keeps_its_offset_and_resorts_the_table()
        {
            var fe = RotaryInDegrees();
            var bl = TableOfThree(fe);

            // At 300 degrees (25000 increments) the entry sorts last and keeps its offset of 300.
            Entry(bl, 90).TeachPos.Value = 300d;

            Assert.Equal(new[] { 15000, 22500, 25000, 0 }, Stored(fe.TeachPosition));
            Assert.Equal(new[] { -600, 100, 300, 0 }, Stored(fe.PositionOffset));
        }

        [Fact]
        public void Wrap_around_flags_hold_when_the_input_has_the_same_offset_and_period()
        {
            var fe = RotaryInDegrees();
            // The FE's own scaling and the motion UI's scaling are given the same offset of -7500
            // and the same period of 30000, which is the case the test name requires for both
            // flags to hold.
            fe.ExtendedMotionScaling.WrapAround.Offset.Value = -7500;
            fe.MotionUI.MotionScaling.WrapAround.Offset.Value = -7500;
            fe.MotionUI.MotionScaling.WrapAround.Period.Value = 30000;
            var bl = Bl(fe);

            Assert.True(bl.WrapAroundOffsetCorrect.Value);
            Assert.True(bl.WrapAroundPeriodCorrect.Value);
        }

        [Fact]
        public void Plausibility_reports_a_motion_input_that_is_not_rotary()
        {
            var description = SharedPathTests.Description("CamShift");
            var fe = RotaryInDegrees();
            var upstream = (NfcsFE)SharedPathTests.NewFE(description);
            var message = new UIParamsReceiveMessage(fe);
            message.SetSource(upstream.MotionOut, fe.MotionIn);

            // The same message is checked twice, so the input's axis type is the only thing that
            // changes between the two results.
            upstream.InMotion1.MotionScaling.Axis.AxisType.Value = GlbXMotionScalingAxisAxisTypeValues.Linear;
            var linear = description.CheckUiParameterValid(null, fe, message);
            upstream.InMotion1.MotionScaling.Axis.AxisType.Value = GlbXMotionScalingAxisAxisTypeValues.Rotation;
            var rotary = description.CheckUiParameterValid(null, fe, message);

            // A linear input gives exactly one failure; a rotary one gives none.
            Assert.Equal(new[] { "cl0NessyFunctionElementsCamShiftUiParameterPlausiCheckMotionNotRotatoryErrorText" }, linear.Select(r => r.FailureText));
            Assert.Empty(rotary);
        }

        [Fact]
        public void Data_recorder_converts_positions_of_a_rotary_axis_in_rotary_units()
        {
            var fe = RotaryInDegrees();
            fe.ExtendedMotionScaling.Axis.AxisType.Value = GlbXMotionScalingAxisAxisTypeValues.Rotation;
            var position = ((IDataRecorderValueProvider)fe).Values.Single(v => v.Tagname.EndsWith("->" + fe.MotionOut.RelPos.Name));

            using (var rotary = new MotionUiParameterAdapter(false))
            {
                Assert.Equal(rotary.SelectedPositionUnitString, position.UnitString);
                // One full period of 30000 increments must convert exactly as a rotary
                // MotionUiParameterAdapter converts it.
                Assert.Equal(new[] { rotary.FromNormalizedPositionValue(30000) }, position.ConvertBaseValuesToUnitValues(new[] { 30000d }));
            }
        }
    }
}
