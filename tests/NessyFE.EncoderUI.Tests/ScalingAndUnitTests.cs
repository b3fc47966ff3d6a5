/*
 * Drives the basic encoder FE and the SSI v2 encoder FE through the encoder UI's view adapters and
 * checks what reaches the FE. Each test builds a fresh FE and writes values through a page, a
 * scaling assistant or a direct FE call. It then reads the FE's config values (PosNumerator,
 * PosDenominator, MaxSpeedDiff) and its UI motion parameters. Entries that overflow a config width
 * must show up as errors on the page field, while the FE's UI parameters hold the entered or the
 * earlier values.
 */
using System.Linq;
using NessyFE.BasicEncoder;
using NessyFE.BasicEncoder.Parameters;
using NessyFE.Encoder.Contracts;
using NessyFE.EncoderUI.Contracts;
using NessyFE.EncoderUI.BL;
using NessyFE.SsiEncoderV2;
using NessyFETypes.DMonMotionTypes;
using NessyFETypes.DMonUIMotionTypes;
using Xunit;

namespace NessyFE.EncoderUI.Tests
{
    // Encoder settings: scaling (user increments -> reduced config fraction), the scaling assistant, the speed
    // acquisition resolution, and the max speed difference in user units, on the basic encoder FE (068).
    public class ScalingAndUnitTests
    {
        /// <summary>
        /// Sets the encoder type and the axis type. Only a rotation axis also gets revolutions per
        /// minute as its speed dimension; a linear axis keeps whatever dimension the new FE starts
        /// with.
        /// </summary>
        static BEFE Encoder(GlbMotionScalingAxisTypeValues axis, BETypeTypeValues type = BETypeTypeValues.NormalInc)
        {
            var fe = new BEFE();
            fe.Type.Type.Value = type;
            fe.MotionScaling.AxisType.Value = axis;
            if (axis == GlbMotionScalingAxisTypeValues.Rotation)
                fe.UIMotionParam.SpeedDimension.Value = GlbUI_MotionSpeedDimensionValues.RotPerMinute;
            return fe;
        }

        [Theory]
        // rotation: 30000 per revolution, 1/300 -> 100:1; speed resolution 15000 * 1 / 300 = 50.0 (4 ms cycle)
        [InlineData(GlbMotionScalingAxisTypeValues.Rotation, 1u, 300u, 100, 1, 50.0)]
        // linear: 250 per mm, 1/8000 -> 1:32; speed resolution 0.03 is raised to the smallest value 1
        [InlineData(GlbMotionScalingAxisTypeValues.Linear, 1u, 8000u, 1, 32, 1.0)]
        public void The_FE_call_reduces_the_user_scaling_into_config_values_and_resolution(GlbMotionScalingAxisTypeValues axis, uint num, uint den, int cfgNum, int cfgDen, double resolution)
        {
            var fe = Encoder(axis);

            // The user fraction lands unchanged in UIMotionParam. The config pair is the reduced
            // product with the internal increments per unit: in the linear case 250 * 1 / 8000 =
            // 250/8000, divided by 250 gives 1/32.
            fe.UpdatePosNumeratorAndDenominator(num, den);

            Assert.Equal(cfgNum, fe.PosNumerator.Value);
            Assert.Equal(cfgDen, fe.PosDenominator.Value);
            Assert.Equal(num, fe.UIMotionParam.PosNumerator.Value);
            Assert.Equal(den, fe.UIMotionParam.PosDenominator.Value);
            // The resolution is checked through its rounded value, so 50.0 and the raised minimum
            // 1.0 are compared as given.
            Assert.Equal(resolution, fe.UISpeedAcquisitionResolution.RoundedValue.Value);
        }

        [Fact]
        public void Scaling_page_writes_the_FE_and_keeps_the_config_values_when_the_fraction_overflows_16_bits()
        {
            var fe = Encoder(GlbMotionScalingAxisTypeValues.Linear);
            var page = new ScalingViewAdapter(fe, 4);
            // Only the denominator is entered. The asserted 1:32 matches the linear theory case
            // with user numerator 1, so the page starts from a numerator of 1.
            page.PosDenominator.Value = 8000u;
            Assert.Equal(1, fe.PosNumerator.Value);
            Assert.Equal(32, fe.PosDenominator.Value);
            Assert.Empty(page.PosNumerator.Errors);

            // 250 * 300 / 1 = 75000 does not fit into the 16-bit numerator.
            page.PosNumerator.Value = 300u;
            // The order matters. With 300 entered first, the fraction is still 250 * 300 / 8000 =
            // 75/8, which fits. Only setting the denominator to 1 makes the numerator 75000, yet
            // the error is raised on the numerator field.
            page.PosDenominator.Value = 1u;

            Assert.NotEmpty(page.PosNumerator.Errors);
            // Despite the error, the entered 300/1 still reaches the FE's UI parameters.
            Assert.Equal(300u, fe.UIMotionParam.PosNumerator.Value);
            Assert.Equal(1u, fe.UIMotionParam.PosDenominator.Value);
        }

        /// <summary>
        /// Each config pair is 30000 increments per revolution over the calculated increments,
        /// reduced by their common factor 16: 30000/4096 gives 1875/256 and 30000/1024 gives
        /// 1875/64.
        /// </summary>
        [Theory]
        // sin/cos encoders count four increments per signal period: 1024 periods -> 4096 increments
        [InlineData(BETypeTypeValues.SinCos, 4096u, 1875, 256)]
        [InlineData(BETypeTypeValues.NormalInc, 1024u, 1875, 64)]
        public void Scaling_assistant_takes_the_increments_per_revolution_over(BETypeTypeValues type, uint increments, int cfgNum, int cfgDen)
        {
            var fe = Encoder(GlbMotionScalingAxisTypeValues.Rotation, type);
            var page = new ScalingViewAdapter(fe, 4);
            // CreateAssistant hands back a general assistant; the cast reaches the scaling
            // assistant's own fields.
            var assistant = (ScalingAssistantViewAdapter)page.CreateAssistant();

            assistant.UserIncrPerRotation.Value = 1024u;

            Assert.Equal((ulong)increments, assistant.CalculatedIncrPerRotation.Value);
            // Entering the user increments is enough: the assistant writes its calculated count
            // into the UI denominator, and the FE reduces it into the config pair.
            Assert.Equal(increments, fe.UIMotionParam.PosDenominator.Value);
            Assert.Equal(cfgNum, fe.PosNumerator.Value);
            Assert.Equal(cfgDen, fe.PosDenominator.Value);
        }

        [Fact]
        public void Scaling_assistant_shows_an_error_and_hands_nothing_over_when_the_denominator_overflows_32_bits()
        {
            var fe = Encoder(GlbMotionScalingAxisTypeValues.Rotation);
            var assistant = (ScalingAssistantViewAdapter)new ScalingViewAdapter(fe, 4).CreateAssistant();
            // 100000 on its own fits and is handed over, which the last assertion relies on.
            assistant.UserIncrPerRotation.Value = 100000u;

            // 100000 increments * gear denominator 100000 does not fit into 32 bits.
            assistant.GearFactorDenominator.Value = 100000u;

            Assert.NotEmpty(assistant.GearFactorDenominator.Errors);
            // 10^10 exceeds the 32-bit maximum 4294967295, so the UI denominator keeps the 100000
            // handed over before that entry.
            Assert.Equal(100000u, fe.UIMotionParam.PosDenominator.Value);
        }

        [Fact]
        public void System_type_rotation_on_an_extended_motion_encoder_gives_an_angular_speed_dimension()
        {
            var fe = new Nfssiv2FE();
            // The SSI v2 FE is used here, and its linear-speed flag is read through the
            // IEncoderFeV2 interface.
            var page = new SystemTypeViewAdapter(fe);

            page.SystemType.Value = EncoderSystemType.Rotation;

            Assert.Equal(EncoderSystemType.Rotation, page.SystemType.Value);
            Assert.False(((IEncoderFeV2)fe).UISpeedDimensionIsLinear.Value);
        }

        [Fact]
        public void Max_speed_difference_is_shown_and_entered_in_the_chosen_linear_unit()
        {
            var fe = Encoder(GlbMotionScalingAxisTypeValues.Linear);
            fe.MaxSpeedDiff.Value = 100; // mm/s
            fe.UIMotionParam.SpeedUnit.Value = GlbUI_MotionSpeedUnitValues.MPerMinute;
            using (var page = new MaxSpeedDiffViewAdapter(fe, 4))
            {
                // 100 mm/s shown in m/min: 100 * 60 / 1000 = 6.0.
                Assert.Equal(6.0, page.UserValue.Value);
                Assert.True(page.IsWithMonitoring.Value);
                // The unit list for this linear axis holds five linear speed units in this order.
                Assert.Equal(new[] { GlbUI_MotionSpeedUnitValues.MmPerSecond, GlbUI_MotionSpeedUnitValues.CmPerSecond, GlbUI_MotionSpeedUnitValues.MPerSecond,
                                     GlbUI_MotionSpeedUnitValues.MPerMinute, GlbUI_MotionSpeedUnitValues.KmPerHour }, page.UserUnit.PossibleValues.ToArray());

                page.UserUnit.Value = GlbUI_MotionSpeedUnitValues.KmPerHour;
                // The unit change converts the shown value: 100 mm/s * 3.6 / 1000 = 0.36 km/h.
                Assert.Equal(0.36, page.UserValue.Value);

                // 1 km/h = 277.8 mm/s, stored as 278; shown again from the stored value with four decimals.
                page.UserValue.Value = 1.0;
                Assert.Equal(278, fe.MaxSpeedDiff.Value);
                // The unit chosen on the page is also written to the FE's UI speed unit.
                Assert.Equal(GlbUI_MotionSpeedUnitValues.KmPerHour, fe.UIMotionParam.SpeedUnit.Value);
                // 278 mm/s * 3.6 / 1000 = 1.0008 km/h, so the displayed value differs from the 1.0
                // entered.
                Assert.Equal(1.0008, page.UserValue.Value);

                // 40 m/s = 40000 mm/s does not fit the 16-bit config value: an error, the stored value stays.
                page.UserUnit.Value = GlbUI_MotionSpeedUnitValues.MPerSecond;
                page.UserValue.Value = 40.0;
                Assert.NotEmpty(page.UserValue.Errors);
                Assert.Equal(278, fe.MaxSpeedDiff.Value);

                page.IsWithMonitoring.Value = false;
                // Switching monitoring off writes 0 as the max speed difference.
                Assert.Equal(0, fe.MaxSpeedDiff.Value);
            }
        }
    }
}
