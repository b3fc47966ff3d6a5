/*
 * Checks the rules the encoder FEs apply themselves, each on a default FE taken from its loaded
 * module. The rules are: mapping their own parameter enums to the encoder UI's EncoderType,
 * direction and SsiType; converting data recorder values by axis type; the V2 inhibit-error input;
 * plausibility; and the gauge form that writes simulated motion values back into the FE. Fe<T>
 * loads the module on each call and casts the default FE of the version, counted from 1.
 */
using System.Linq;
using System.Windows.Forms;
using Dorreren.FE.Interfaces;
using Dorreren.LogicEditor.Interfaces;
using Infragistics.UltraGauge.Resources;
using Infragistics.Win.UltraWinGauge;
using NessyFE.BasicEncoder;
using NessyFE.BasicEncoder.Parameters;
using NessyFE.BasicEncoder.PO;
using NessyFE.BasicEncoderV2;
using NessyFE.BasicEncoderV2.Parameters;
using NessyFE.Encoder.Contracts;
using NessyFE.SsiEncoder;
using NessyFE.SsiEncoderV2;
using NessyFETypes.DMonMotionTypes;
using NessyFETypes.DMonUIExtendedMotionTypes;
using Xunit;
using Nessy.FE.Common.Tests;

namespace NessyFE.Encoders.Tests
{
    // The encoder FEs' own rules: what they hand the encoder UI through IEncoderFE, the data recorder's unit
    // conversion, the V2 pins, and the basic encoder's gauges for simulating its motion output.
    public class EncoderRulesTests
    {
        /// <summary>
        /// Every call loads the module again, so each test gets default FEs that no other test has
        /// changed.
        /// </summary>
        static T Fe<T>(string file, int version) => (T)FeHost.Load(file).Descriptions[version - 1].DefaultParameter.FunctionElementRI;

        [Theory]
        // 30000 increments per revolution, 250 per mm: 1000 increments are 12 degrees or 4 mm
        [InlineData(GlbMotionScalingAxisTypeValues.Linear, "PositionUnitMm", "MotionUnitMmPerSecond", 4.0, 1000.0)]
        [InlineData(GlbMotionScalingAxisTypeValues.Rotation, "PositionUnitDeg", "MotionUnitRotPerMinute", 12.0, 500.0)]
        public void BasicEncoder_DataRecorderValues_ConvertInTheUnitsOfTheAxis(GlbMotionScalingAxisTypeValues axis, string positionUnit, string speedUnit, double position, double speed)
        {
            var fe = Fe<BEFE>("NessyFE.BasicEncoder.dll", 1);
            fe.MotionScaling.AxisType.Value = axis;

            var values = ((IDataRecorderValueProvider)fe).Values.ToArray();

            // EndsWith is used because the unit string carries a resource prefix before the unit
            // key.
            Assert.EndsWith(positionUnit, values[0].UnitString);
            Assert.EndsWith(speedUnit, values[1].UnitString);
            Assert.Equal(position, values[0].ConvertBaseValuesToUnitValues(new[] { 1000.0 }).Single());
            Assert.Equal(speed, values[1].ConvertBaseValuesToUnitValues(new[] { 1000.0 }).Single());
            // Converting the unit speed back must give the base value of 1000, so the two
            // conversions undo each other at this value.
            Assert.Equal(1000.0, values[1].ConvertUnitValuesToBaseValues(new[] { speed }).Single());
        }

        [Fact]
        public void BasicEncoder_TypeAndDirection_AsTheEncoderUISeesThem()
        {
            var v1 = Fe<BEFE>("NessyFE.BasicEncoder.dll", 1);
            var v2 = Fe<Nfbev2FE>("NessyFE.BasicEncoder.dll", 2);

            v1.Type.Type.Value = BETypeTypeValues.FastInc;
            v2.Type.Type.Value = Nfbev2TypeTypeValues.SinCos;
            ((IEncoderFE)v1).IsNormalDirection = false;
            ((IEncoderFE)v2).IsNormalDirection = false;

            // IEncoderFE.Type maps each version's own type enum to the shared EncoderType.
            Assert.Equal(EncoderType.FastInc, ((IEncoderFE)v1).Type);
            Assert.Equal(EncoderType.SinCos, ((IEncoderFE)v2).Type);
            // Setting IsNormalDirection false through the interface writes InvertedDirection into
            // the FE's own Dir parameter.
            Assert.Equal(BEDirDirValues.InvertedDirection, v1.Dir.Dir.Value);
            Assert.Equal(Nfbev2DirDirValues.InvertedDirection, v2.Dir.Dir.Value);
            // Switching the type back shows that the mapping follows later changes, not just the
            // first value.
            v1.Type.Type.Value = BETypeTypeValues.NormalInc;
            Assert.Equal(EncoderType.NormalInc, ((IEncoderFE)v1).Type);
        }

        [Fact]
        public void SsiEncoder_IsAnSsiEncoder_V2TypeSetsTheMotionType()
        {
            var v1 = Fe<SsiFE>("NessyFE.SsiEncoder.dll", 1);
            var v2 = Fe<Nfssiv2FE>("NessyFE.SsiEncoder.dll", 2);
            Assert.Equal(EncoderType.Ssi, ((IEncoderFE)v1).Type);
            Assert.Equal(EncoderType.Ssi, ((IEncoderFE)v2).Type);

            ((IEncoderSsiv2FE)v2).SsiType = SsiType.Relative;
            // Setting SsiType writes the motion type of the UI motion parameters: Relative gives
            // RelativePosition and Absolute gives AbsolutePosition.
            Assert.Equal(GlbUI_MotionTypeMotionTypeValues.RelativePosition, v2.UIMotionParam.MotionType.MotionType.Value);
            ((IEncoderSsiv2FE)v2).SsiType = SsiType.Absolute;
            Assert.Equal(GlbUI_MotionTypeMotionTypeValues.AbsolutePosition, v2.UIMotionParam.MotionType.MotionType.Value);
            Assert.Equal(SsiType.Absolute, ((IEncoderSsiv2FE)v2).SsiType);
        }

        [Theory]
        [InlineData("NessyFE.SsiEncoder.dll")]
        [InlineData("NessyFE.BasicEncoder.dll")]
        public void V2_InhibitErrorInput_IsUsable_AndActiveOnlyWhenConfigured(string file)
        {
            // Index 1 is the V2 description.
            var description = FeHost.Load(file).Descriptions[1];
            // The FE is reached through the description's base class and used as IEncoderFeV2 to
            // find the pin index.
            var fe = (IEncoderFeV2)((Dorreren.FE.Common.FE.FunctionElementDescriptionBase)description).FunctionElement;

            // The pin index comes from the FE, so the FE and the description's input list name the
            // same pin.
            var pin = description.DefaultInputOutput.Inputs[fe.InputInhibitErrorMsgIndex];
            Assert.True(pin.IsUsable);
            Assert.True(pin.ConnectionIsRequired);
            // The pin is usable and needs a connection, but it stays inactive until the FE marks
            // the input as used.
            Assert.False(pin.Activated);
            fe.InputInhibitErrorMsgUsed = true;
            // The pin is read again from DefaultInputOutput, which shows that the flag changes the
            // description's pins.
            Assert.True(description.DefaultInputOutput.Inputs[fe.InputInhibitErrorMsgIndex].Activated);
        }

        [Theory]
        [InlineData("NessyFE.SsiEncoder.dll", 1)]
        [InlineData("NessyFE.SsiEncoder.dll", 2)]
        [InlineData("NessyFE.BasicEncoder.dll", 1)]
        [InlineData("NessyFE.BasicEncoder.dll", 2)]
        public void Plausibility_PlacedEncoderPasses_UserScalingOutOfStepIsReported(string file, int version)
        {
            var fe = Fe<IEncoderFE>(file, version);
            // as the dialog's plausibility page and the editor's check take it
            var check = Assert.IsAssignableFrom<IFEWithPlausibilityCheck>(fe);
            // An untouched default FE gives no message.
            Assert.Empty(check.CheckPlausibility(new FEPlausiCheckOptions()));

            // This is the same UI numerator change as in the encoder UI tests, here found through
            // the FE's own plausibility check.
            fe.UIPosNumerator.Value = 7;

            var message = Assert.Single(check.CheckPlausibility(new FEPlausiCheckOptions()));
            Assert.Equal(FEPlausiCheckType.Invalid, message.Type);
            // EndsWith is used because the message key carries the resource prefix.
            Assert.EndsWith("PlausiCheck_ScalingUIValuesDontCorrespondToConfigValues", message.Message);
        }

        [Fact]
        public void BasicEncoder_Gauges_SimulateTheMotionOutput()
        {
            var fe = Fe<BEFE>("NessyFE.BasicEncoder.dll", 1);
            // AbsPos is set before the form is built, and the absolute position needle must show
            // it.
            fe.Motion.AbsPos.Value = 5000;
            int updates = 0;
            // The callback counts updates; the using block disposes of the form at the end.
            using (var po = new MotionControlOutputSimulationPO(fe.Motion, () => updates++))
            {
                // Each gauge is reached by control name, and its needle is the first marker of the
                // first scale of its radial gauge.
                GaugeMarker Needle(string gauge) => ((RadialGauge)((UltraGauge)po.Controls[gauge]).Gauges[0]).Scales[0].Markers[0];
                Assert.Equal(5000, Needle("_ultraGauge_AbsolutePosition").Value);

                // Moving a needle writes its value into the motion parameter as an integer:
                // -1234.7 becomes -1234 and 321.9 becomes 321.
                Needle("_ultraGauge_RelPos").Value = -1234.7;
                Needle("_ultraGauge_Speed").Value = 321.9;

                Assert.Equal(-1234, fe.Motion.RelPos.Value); // truncated towards zero
                Assert.Equal(321, fe.Motion.Speed.Value);
                // Only the relative position and speed needles moved, so AbsPos keeps its 5000.
                Assert.Equal(5000, fe.Motion.AbsPos.Value);
                // Two needles were moved, so at least two updates are expected.
                Assert.True(updates >= 2);
            }
        }
    }
}
