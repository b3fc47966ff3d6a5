using System;
using System.Linq;
using Dorreren.FE.Interfaces;
using NessyFE.Encoder.Contracts;
using NessyFE.EncoderUI.BL;
using NessyFE.EncoderUI.Factory;
using NessyFETypes.DMonMotionTypes;
using Xunit;

namespace NessyFE.EncoderUI.Tests
{
    // Plausibility of the encoder parameters: the checks EncoderUIFactory.CreatePlausiCheck hands the encoder FEs
    // (basic, SSI, PPI), built with the test resource package in place of the library's resource folder.
    public class PlausibilityTests
    {
        static readonly ArgumentEchoResources Resources = new ArgumentEchoResources();
        static EncoderUISettings Settings => new EncoderUISettings { LogicCycleTime = 4 };

        static string[] Check(IEncoderFE fe, bool dontCheckUIParameters = false)
        {
            IFEWithPlausibilityCheck check = fe is IPpiEncoderFE ppi ? new PpiEncoderPlausibilityCheck(ppi, Resources)
                : fe is ISsiEncoderFE ssi ? new SsiEncoderPlausibilityCheck(ssi, Settings, Resources)
                : new EncoderPlausibilityCheck(fe, Settings, Resources);
            var messages = check.CheckPlausibility(new FEPlausiCheckOptions { DontCheckUIParameters = dontCheckUIParameters }).ToArray();
            Assert.All(messages, m => Assert.Equal(FEPlausiCheckType.Invalid, m.Type));
            return messages.Select(m => m.Message.Replace("cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_", "")).ToArray();
        }

        [Fact]
        public void A_consistently_configured_encoder_passes()
        {
            var fe = new TestEncoderFE();
            fe.MaxSpeedDiff.Value = 100;
            fe.UpdatePosNumeratorAndDenominator(1, 300);

            Assert.Empty(Check(fe));
            Assert.Empty(Check(new TestSsiEncoderFE()));
            Assert.Empty(Check(new TestPpiEncoderFE()));
        }

        public static TheoryData<Action<TestEncoderFE>, string> BasicFaults => new TheoryData<Action<TestEncoderFE>, string>
        {
            // 10000 mm/s times the 4 ms cycle exceeds INT16
            { fe => fe.MaxSpeedDiff.Value = 10000, "MaxSpeedDiffIsTooLarge" },
            { fe => fe.MotionScaling.PosFactor.Value = 1, "PosFactorOrSpeedFactorInvalid" },
            // 250 * 300 = 75000 needs more than 16 bits
            { fe => fe.UpdatePosNumeratorAndDenominator(300, 1), "CalculatedPosNumeratorLargerThan16Bits" },
            // rotation 1:1 gives 30000, more than the 14 bits of a sin/cos encoder with increased resolution
            { fe => { fe.EncoderTypeParam.Value = EncoderType.SinCos; fe.IncreaseResolutionEnabled.Value = true;
                      fe.MotionScaling.AxisType.Value = GlbMotionScalingAxisTypeValues.Rotation; fe.UpdatePosNumeratorAndDenominator(1, 1); },
              "CalculatedPosNumeratorLargerThan14Bits" },
        };

        [Theory, MemberData(nameof(BasicFaults))]
        public void Each_basic_fault_gives_its_message(Action<TestEncoderFE> fault, string message)
        {
            var fe = new TestEncoderFE();
            fault(fe);

            Assert.Equal(new[] { message }, Check(fe));
        }

        [Fact]
        public void User_scaling_out_of_step_with_the_config_values_is_a_UI_parameter_fault()
        {
            var fe = new TestEncoderFE();
            fe.UIMotion.PosNumerator.Value = 7;

            Assert.Equal(new[] { "ScalingUIValuesDontCorrespondToConfigValues" }, Check(fe));
            Assert.Empty(Check(fe, dontCheckUIParameters: true));
        }

        [Fact]
        public void SSI_faults_frame_layout_and_error_bits()
        {
            var tooSmall = new TestSsiEncoderFE();
            tooSmall.FrameWidth.Value = 20; // 24 data bits from bit 2
            Assert.Equal(new[] { "FrameWidthIsTooSmall" }, Check(tooSmall));

            // bit 1 (index 0) is no data bit: flagging both levels as error is contradictory
            var bits = new TestSsiEncoderFE();
            bits.ErrorBitMaskLowUpper32Bit.Value = 0x80000000;
            bits.ErrorBitMaskHighUpper32Bit.Value = 0x80000000;
            Assert.Equal(new[] { "ErrorBitIsInvalid" }, Check(bits));
        }

        [Fact]
        public void PPI_encoder_without_pulse_configuration_is_invalid()
        {
            var fe = new TestPpiEncoderFE();
            fe.PpiTypeParam.Value = PpiType.Invalid;

            Assert.Equal(new[] { "PpiEncoderPlausiPulseInvalid" }, Check(fe));
        }
    }
}
