/*
 * Builds the right plausibility check for each kind of encoder FE and reduces its messages to bare
 * message keys, so each test compares keys instead of translated text. Check chooses the check
 * class from the FE's interfaces, requires every message to be of type Invalid, and strips the
 * resource prefix. Ssi sets the SSI frame layout that the SSI cases then vary. A consistently
 * configured FE of each kind must give no message, and each single misconfiguration must give
 * exactly its own key.
 */
using System;
using System.Linq;
using Dorreren.FE.Interfaces;
using NessyFE.BasicEncoder;
using NessyFE.BasicEncoder.Parameters;
using NessyFE.Encoder.Contracts;
using NessyFE.EncoderUI.BL;
using NessyFE.EncoderUI.Factory;
using NessyFE.SsiEncoder;
using NessyFE.SsiEncoderV2;
using NessyFETypes.DMonMotionTypes;
using Xunit;

namespace NessyFE.EncoderUI.Tests
{
    // Plausibility of the encoder parameters: the checks EncoderUIFactory.CreatePlausiCheck hands the encoder FEs
    // (basic 068, SSI 051 V1 and V2, PPI), built with the test resource package in place of the library's resource
    // folder.
    public class PlausibilityTests
    {
        /// <summary>
        /// A single resource instance is shared by all tests; its texts come back as resource keys,
        /// as the expected values show, which is why messages are compared after the prefix is
        /// stripped.
        /// </summary>
        static readonly ArgumentEchoResources Resources = new ArgumentEchoResources();
        /// <summary>
        /// This is a property, so every check gets a new settings object. The cycle time of 4 is
        /// the one the fault examples compute with, for example 10000 mm/s times 4 ms.
        /// </summary>
        static EncoderUISettings Settings => new EncoderUISettings { LogicCycleTime = 4 };

        static string[] Check(IEncoderFE fe, bool dontCheckUIParameters = false)
        {
            // The order matters: Nfssiv2FE also implements ISsiEncoderFE, as the Ssi calls show,
            // so IEncoderSsiv2FE must be tested before ISsiEncoderFE to give V2 its own check. PPI
            // is tested first, and any other FE falls through to the basic encoder check.
            IFEWithPlausibilityCheck check = fe is IPpiEncoderFE ppi ? new PpiEncoderPlausibilityCheck(ppi, Resources)
                : fe is IEncoderSsiv2FE ssiV2 ? new SsiV2EncoderPlausibilityCheck(ssiV2, Settings, Resources)
                : fe is ISsiEncoderFE ssi ? new SsiEncoderPlausibilityCheck(ssi, Settings, Resources)
                : new EncoderPlausibilityCheck(fe, Settings, Resources);
            // ToArray runs the check once, so the type assertion and the key projection see the
            // same messages.
            var messages = check.CheckPlausibility(new FEPlausiCheckOptions { DontCheckUIParameters = dontCheckUIParameters }).ToArray();
            // A message of any type other than Invalid fails here, before keys are compared.
            Assert.All(messages, m => Assert.Equal(FEPlausiCheckType.Invalid, m.Type));
            // Removing the prefix leaves keys such as "FrameWidthIsTooSmall". A message without
            // this prefix passes through unchanged and would not equal the short expected keys.
            return messages.Select(m => m.Message.Replace("cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_", "")).ToArray();
        }

        // 24 position data bits from config bit 2
        static T Ssi<T>(T fe, byte frameWidth) where T : ISsiEncoderFE
        {
            // The data sit in config bits 2..25, so a frame of 25 is wide enough and a frame of 20
            // is not, as the SSI fault test expects.
            fe.FrameWidth.Value = frameWidth;
            fe.FirstPosBit.Value = 2;
            fe.PosDataWidth.Value = 24;
            return fe;
        }

        [Fact]
        public void A_consistently_configured_encoder_passes()
        {
            var fe = new BEFE();
            // 100 times the 4 ms cycle is 400, well inside INT16, unlike the 10000 fault row.
            fe.MaxSpeedDiff.Value = 100;
            // A scaling of 1:300 keeps the calculated position numerator within 16 bits; the
            // reversed 300:1 row below reaches 75000.
            fe.UpdatePosNumeratorAndDenominator(1, 300);

            Assert.Empty(Check(fe));
            // A 25-bit frame holds data bits 2..25 for both SSI versions.
            Assert.Empty(Check(Ssi(new SsiFE(), 25)));
            Assert.Empty(Check(Ssi(new Nfssiv2FE(), 25)));
            Assert.Empty(Check(new TestPpiEncoderFE()));
        }

        /// <summary>
        /// Each row changes a default BEFE in one way and names the single key it must give.
        /// Check's result is compared as a whole array, so a change that raised a second message
        /// would fail its row.
        /// </summary>
        public static TheoryData<Action<BEFE>, string> BasicFaults => new TheoryData<Action<BEFE>, string>
        {
            // 10000 mm/s times the 4 ms cycle exceeds INT16
            { fe => fe.MaxSpeedDiff.Value = 10000, "MaxSpeedDiffIsTooLarge" },
            { fe => fe.MotionScaling.PosFactor.Value = 1, "PosFactorOrSpeedFactorInvalid" },
            // 250 * 300 = 75000 needs more than 16 bits
            { fe => fe.UpdatePosNumeratorAndDenominator(300, 1), "CalculatedPosNumeratorLargerThan16Bits" },
            // rotation 1:1 gives 30000, more than the 14 bits of a sin/cos encoder with increased resolution
            { fe => { fe.Type.Type.Value = BETypeTypeValues.SinCos; ((IEncoderFE)fe).IncreaseResolutionEnabled.Value = true;
                      // The row sets SinCos with increased resolution, a rotation axis and 1:1
                      // scaling, which together give the 30000 named above. The cast is needed
                      // because IncreaseResolutionEnabled is reached through IEncoderFE.
                      fe.MotionScaling.AxisType.Value = GlbMotionScalingAxisTypeValues.Rotation; fe.UpdatePosNumeratorAndDenominator(1, 1); },
              "CalculatedPosNumeratorLargerThan14Bits" },
        };

        [Theory, MemberData(nameof(BasicFaults))]
        public void Each_basic_fault_gives_its_message(Action<BEFE> fault, string message)
        {
            var fe = new BEFE();
            fault(fe);

            // The array must equal exactly the fault's one key.
            Assert.Equal(new[] { message }, Check(fe));
        }

        [Fact]
        public void User_scaling_out_of_step_with_the_config_values_is_a_UI_parameter_fault()
        {
            var fe = new BEFE();
            // Only the UI numerator changes, so the UI scaling no longer matches the config
            // numerator and denominator.
            fe.UIMotionParam.PosNumerator.Value = 7;

            Assert.Equal(new[] { "ScalingUIValuesDontCorrespondToConfigValues" }, Check(fe));
            // With DontCheckUIParameters set, the same FE passes, which shows that this key comes
            // from the UI parameter check.
            Assert.Empty(Check(fe, dontCheckUIParameters: true));
        }

        [Fact]
        public void SSI_faults_frame_layout_and_error_bits()
        {
            Assert.Equal(new[] { "FrameWidthIsTooSmall" }, Check(Ssi(new SsiFE(), 20))); // 24 data bits from bit 2

            // bit 1 (index 0) is no data bit: flagging both levels as error is contradictory
            var bits = Ssi(new SsiFE(), 25);
            // The top bit of the upper word is the bit the comment above calls bit 1. Setting it
            // in both the low and the high mask is what makes the flags contradict each other.
            bits.ErrorBitMaskLow.Upper32Bit.Value = 0x80000000;
            bits.ErrorBitMaskHigh.Upper32Bit.Value = 0x80000000;
            Assert.Equal(new[] { "ErrorBitIsInvalid" }, Check(bits));
        }

        [Fact]
        public void SSI_V2_repeated_position_must_follow_the_first_one_inside_the_frame()
        {
            // A 50-bit frame has room for both telegrams, so the messages below come from the
            // repetition starting at bit 20. Moving it to 26 clears them all.
            var fe = Ssi(new Nfssiv2FE(), 50);
            var v1 = Ssi(new SsiFE(), 50);
            fe.FirstRepPosBit.Value = 20; // inside the first telegram (bits 2..25)
            v1.FirstRepPosBit.Value = 20;

            // the SSI settings calculator moves the repetition (both versions); V2 also reports the bit position
            Assert.Equal(new[] { "SsiEncoderConfigValuesInvalid" }, Check(v1));
            Assert.Equal(new[] { "SsiEncoderConfigValuesInvalid", "FrameWidthIsTooSmall" }, Check(fe));
            // Bit 26 is the first bit after the first telegram's data bits 2..25, the same bit the
            // settings page chooses for double telegram clocking.
            fe.FirstRepPosBit.Value = 26;
            Assert.Empty(Check(fe));
        }

        [Fact]
        public void PPI_encoder_without_pulse_configuration_is_invalid()
        {
            var fe = new TestPpiEncoderFE();
            // PpiType.Invalid is the only change from the PPI FE that passes in the first test.
            fe.PpiTypeParam.Value = PpiType.Invalid;

            Assert.Equal(new[] { "PpiEncoderPlausiPulseInvalid" }, Check(fe));
        }
    }
}
