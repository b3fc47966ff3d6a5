/*
 * Checks how the plausi pulse inputs, the bool-to-time capture and the plausi pulse monitor fit
 * together. It covers their pin types, how the monitor copies stored inversion onto a loaded
 * block's pins, what its UI stream carries, and the encoder-side plausibility check of the pulse
 * inputs. Each FE comes from the announced description through the shared helpers. The encoder
 * check is created by reflection with the test resource package, so its messages contain resource
 * ids.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Interfaces;
using Moq;
using NessyFE.Encoder.Contracts;
using NessyFE.EncoderUI.Factory;
using NessyFE.PlausiPulseInputs;
using NessyFE.PlausiPulseInputs.Parameters;
using NessyFE.PlausiPulseMonitor;
using NessyFE.PlausiPulseMonitor.Parameters;
using Xunit;
using static NessyFE.Monitors.Tests.SharedPathTests;

namespace NessyFE.Monitors.Tests
{
    // The plausi pulse chain: pulse inputs (085) or a digital input through bool→time capture (107) feed the plausi
    // pulse monitor (014).
    public class PlausiPulseTests
    {
        [Fact]
        public void Time_captures_of_pulse_inputs_and_of_a_digital_input_fit_the_monitor_pulse_pins()
        {
            // Only the pins' Type numbers are compared, so two pins fit when these values are
            // equal.
            int TypeOf(IInOutParamter pin) => pin.Type;
            var monitor = Description("PlausiPulseMonitor").DefaultInputOutput;
            var capture = Description("BoolToTimeCapture").DefaultInputOutput;
            var pulses = Description("PlausiPulseInputs").DefaultInputOutput;

            // Monitor inputs 2 and 3 are the pulse pins. The capture's output and every
            // pulse-input output share their type. The capture's input has the type of monitor
            // input 4, which differs from the capture's output type.
            Assert.Equal(TypeOf(monitor.Inputs[1]), TypeOf(monitor.Inputs[2]));
            Assert.Equal(TypeOf(monitor.Inputs[1]), TypeOf(capture.Outputs[0]));
            Assert.All(pulses.Outputs, pin => Assert.Equal(TypeOf(monitor.Inputs[1]), pin.Type));
            Assert.Equal(TypeOf(monitor.Inputs[3]), TypeOf(capture.Inputs[0]));
            Assert.NotEqual(TypeOf(capture.Inputs[0]), TypeOf(capture.Outputs[0]));
        }

        [Fact]
        public void Monitor_copies_the_stored_pulse_inversion_onto_the_pins_of_a_loaded_block()
        {
            var description = Description("PlausiPulseMonitor");
            var configured = (NfppmFE)NewFE(description);
            // Only the second pulse inversion is set, and it lands on the third input pin of the
            // loaded block.
            configured.ParamBitField.InputPlausiPulse2Inv.Value = NfppmParamBitFieldInputPlausiPulse2InvValues.Inverted;
            var stream = ((MemoryStream)description.GetFunctionElementStream(configured)).ToArray();
            var loaded = NewFE(description);
            var pins = description.DefaultInputOutput;
            var block = Mock.Get(Block(description, loaded, pins));

            // Loading the stream onto a block whose pins are still at their defaults both sets the
            // pin inversion and notifies the block.
            description.SetFunctionElementFromStream(loaded, new MemoryStream(stream), block.Object);

            Assert.Equal(new[] { false, false, true, false, false }, pins.Inputs.Select(p => p.IsInverted));
            block.Verify(b => b.InOutParameterChanged(pins), Times.Once());

            // A second load of the same stream changes no pin, and the count must stay at one, so
            // the block hears only of a change.
            description.SetFunctionElementFromStream(loaded, new MemoryStream(stream), block.Object);
            block.Verify(b => b.InOutParameterChanged(pins), Times.Once());
        }

        [Fact]
        public void Monitor_UI_stream_leaves_the_compatibility_checksum_out()
        {
            var description = Description("PlausiPulseMonitor");
            var configured = (NfppmFE)NewFE(description);
            var loaded = (NfppmFE)NewFE(description);
            var ownChecksum = loaded.UISignalPathConfigurationCompatibilityChecksum.Value;
            // The configured FE gets a different checksum. After its UI stream is copied, the
            // loaded FE keeps its own checksum but takes the name.
            configured.UISignalPathConfigurationCompatibilityChecksum.Value = (ushort)(ownChecksum + 1);
            configured.NameUIParam.Value = "PPM 1";

            description.SetFunctionElementUIStream(loaded, description.GetFunctionElementUIStream(configured));

            Assert.Equal("PPM 1", loaded.NameUIParam.Value);
            Assert.Equal(ownChecksum, loaded.UISignalPathConfigurationCompatibilityChecksum.Value);
        }

        /// <summary>
        /// Builds a pulse-input FE with the given use of the two pulses and the given interface,
        /// typed as the encoder contract the check consumes.
        /// </summary>
        static IPpiEncoderFE Inputs(NfppiHwConfigPlusiPulse1Values pulse1, NfppiHwConfigPlusiPulse2Values pulse2, NfppiHwConfigInterfaceValues inter = NfppiHwConfigInterfaceValues.Interface1)
        {
            var fe = (NfppiFE)NewFE(Description("PlausiPulseInputs"));
            fe.HwConfig.PlusiPulse1.Value = pulse1;
            fe.HwConfig.PlusiPulse2.Value = pulse2;
            fe.HwConfig.Interface.Value = inter;
            return fe;
        }

        // The encoder UI's PPI check, as EncoderUIFactory.CreatePlausiCheck hands it to the FE (its resource folder needs
        // WPF, so the check gets the test package).
        static string[] Check(IPpiEncoderFE fe)
        {
            // The check class is looked up by its full name and constructed with the FE and the
            // test package; each message is flattened to its type followed by its text.
            var type = typeof(EncoderUIFactory).Assembly.GetType("NessyFE.EncoderUI.BL.PpiEncoderPlausibilityCheck");
            var check = (IFEWithPlausibilityCheck)Activator.CreateInstance(type, fe, new IdResources());
            return check.CheckPlausibility(new FEPlausiCheckOptions { Language = CultureInfo.InvariantCulture })
                .Select(m => m.Type + " " + m.Message).ToArray();
        }

        [Fact]
        public void Pulse_inputs_give_the_encoder_type_and_the_check_rejects_a_missing_first_pulse()
        {
            // Both pulses give two outputs, the first alone gives one, and the second alone is
            // Invalid. Only the invalid case yields a message, of type Invalid and naming the
            // PpiEncoderPlausiPulseInvalid resource id.
            var both = Inputs(NfppiHwConfigPlusiPulse1Values.Used, NfppiHwConfigPlusiPulse2Values.Used, NfppiHwConfigInterfaceValues.Interface2);
            var first = Inputs(NfppiHwConfigPlusiPulse1Values.Used, NfppiHwConfigPlusiPulse2Values.NotUsed);
            var second = Inputs(NfppiHwConfigPlusiPulse1Values.NotUsed, NfppiHwConfigPlusiPulse2Values.Used);

            Assert.Equal(EncoderType.PlausiPulseInput, both.Type);
            Assert.Equal(new[] { PpiType.Ppi2Outputs, PpiType.Ppi1Output, PpiType.Invalid }, new[] { both.PpiType, first.PpiType, second.PpiType });
            Assert.Empty(Check(both));
            Assert.Empty(Check(first));
            var fault = Assert.Single(Check(second));
            Assert.StartsWith("Invalid ", fault);
            Assert.Contains("PpiEncoderPlausiPulseInvalid", fault);
        }
    }
}
