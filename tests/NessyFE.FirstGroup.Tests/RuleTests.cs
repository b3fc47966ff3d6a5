/*
 * Exercises the rules of the RS flip-flop, the two decoders, the SBus input elements and UI-stream
 * versioning. Each test builds its FE from the description's default parameter. A page is built
 * directly on that FE and on the description's default pins, so a test can read the effect of a
 * page setting straight off the FE fields and pin flags. Stream tests write through the
 * description and read the bytes back by casting the returned stream to a MemoryStream.
 */
using System;
using System.IO;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Data;
using Dorreren.FE.Interfaces;
using Dorreren.LogicEditor.Interfaces;
using lib.WpfExtensions.Core.Data;
using Moq;
using NessyFE.Bool8ToUInt8Decoder;
using NessyFE.Bool8ToUInt8Decoder.BL;
using NessyFE.RSFlipFlop;
using NessyFE.RSFlipFlop.BL;
using NessyFE.RSFlipFlop.Parameters;
using NessyFE.SBusInputs;
using NessyFE.SbusLocalInputs;
using NessyFE.SbusLocalOutputs;
using NessyFE.UInt8ToBool8Decoder;
using NessyFE.UInt8ToBool8Decoder.BL;
using Xunit;
using static NessyFE.FirstGroup.Tests.FunctionElementTests;

namespace NessyFE.FirstGroup.Tests
{
    /// <summary>
    /// The rules of each FE: what its parameter page (the business logic the WPF page binds to) changes, what its
    /// stream holds, what it refuses. The WPF pages themselves do not run under Mono.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// The FE comes from the default parameter of the type's description; the cast fails at run
        /// time if T is not the FE type that description builds.
        /// </summary>
        static T NewFE<T>(out Dorreren.FE.Common.FE.FunctionElementDescriptionBase description) where T : IFEBase
        {
            description = Description(typeof(T));
            return (T)description.DefaultParameter.FunctionElementRI;
        }

        /// <summary>
        /// Renders pin activation as '1' and '0' in pin order; for example, five of eight active
        /// from the first gives "11111000".
        /// </summary>
        static string Activated(System.Collections.Generic.IEnumerable<IInOutParamter> pins) => string.Concat(pins.Select(p => p.Activated ? '1' : '0'));

        [Fact]
        public void RS_an_input_inverted_on_the_page_is_inverted_in_the_FE_and_on_the_pin_and_a_loaded_block_follows_its_FE()
        {
            var fe = NewFE<NfrsFE>(out var description);
            var pins = description.DefaultInputOutput;
            var page = new RsInOutBL(fe, pins);

            // Page input 2 maps to the R inversion of the FE and to the second input pin, so R
            // becomes Active, S stays Inactive and only the second pin is inverted.
            page.InvertStateIn2.Value = true;
            Assert.Equal(NfrsInputInvRInvValues.Active, fe.InputInv.RInv.Value);
            Assert.Equal(NfrsInputInvSInvValues.Inactive, fe.InputInv.SInv.Value);
            Assert.Equal(new[] { false, true }, pins.Inputs.Select(p => p.IsInverted));
            // The link also runs the other way: writing the FE field directly must show up on the
            // page, where input 1 follows SInv.
            fe.InputInv.SInv.Value = NfrsInputInvSInvValues.Active;
            Assert.Equal(true, page.InvertStateIn1.Value);

            // A project is loaded: the new block's pins take the stored inversion, and the editor hears of it once.
            var stream = ((System.IO.MemoryStream)description.GetFunctionElementStream(fe)).ToArray();
            var loaded = (NfrsFE)description.DefaultParameter.FunctionElementRI;
            var blockPins = description.DefaultInputOutput;
            var block = Mock.Get(Block(description, loaded, blockPins));
            // The stream is written after both S and R were set to Active, so both loaded pins end
            // up inverted.
            description.SetFunctionElementFromStream(loaded, new MemoryStream(stream), block.Object);
            // The second load changes no pin, and the Times.Once check requires that it brings no
            // second notification to the block.
            description.SetFunctionElementFromStream(loaded, new MemoryStream(stream), block.Object);
            Assert.Equal(new[] { true, true }, blockPins.Inputs.Select(p => p.IsInverted));
            block.Verify(b => b.InOutParameterChanged(blockPins), Times.Once());
        }

        [Fact]
        public void Decoders_the_number_chosen_on_the_page_switches_that_many_pins_on_from_the_first()
        {
            var bool8ToUInt8 = Description(typeof(Bool8ToUInt8DecoderElement)).DefaultInputOutput;
            // The page offers 1 to 8 inputs and starts at 3; choosing 5 activates the first five
            // inputs and leaves the last three off.
            var inputs = new BoolToUIntBL(bool8ToUInt8).ValueRange;
            Assert.Equal(Enumerable.Range(1, 8), ((ChoiceUIData<int>)inputs).PossibleValues);
            Assert.Equal(3, inputs.Value);
            inputs.Value = 5;
            Assert.Equal("11111000", Activated(bool8ToUInt8.Inputs));
            Assert.Equal(5, inputs.Value);

            var uint8ToBool8 = Description(typeof(NFu82OFE)).DefaultInputOutput;
            // In the other direction the count applies to outputs: 1 leaves only the first on and
            // 8 turns all on, so the range includes 8.
            var outputs = new UIntToBoolBL(uint8ToBool8).ValueRange;
            Assert.Equal(3, outputs.Value);
            outputs.Value = 1;
            Assert.Equal("10000000", Activated(uint8ToBool8.Outputs));
            outputs.Value = 8;
            Assert.Equal("11111111", Activated(uint8ToBool8.Outputs));
            Assert.Equal(8, outputs.Value);
        }

        [Fact]
        public void SBus_inputs_record_the_sixteen_PDO_bits_each_under_its_own_id()
        {
            // The FE is read as a data recorder provider; its first 16 outputs must appear in
            // order as the values' FeType, and the distinct count of 16 shows that no two values
            // share an id.
            var fe = NewFE<NfsbiFE>(out _);
            var values = ((IDataRecorderValueProvider)fe).Values.ToList();

            Assert.Equal(fe.Outputs.Take(16), values.Select(v => v.FeType));
            Assert.Equal(16, values.Select(v => v.ID).Distinct().Count());
        }

        [Fact]
        public void SBus_local_pins_take_a_bit_of_a_module_address_up_to_12_packed_into_one_byte_per_pin_and_a_wrong_one_is_reported()
        {
            var inputs = NewFE<NfsliFE>(out var inputsDescription);
            // Pin 2 gets bit 5 of module 12. Its byte holds the bit index in the low three bits
            // and the module address shifted up by three: 5 | 12 << 3 = 5 + 96 = 101.
            inputs.PdoSourceN[2].BitIndex.Value = 5;
            inputs.PdoSourceN[2].SbusModuleAddress.Value = 12;
            // Bytes 4 to 7 are the entries of pins 0 to 3, so the third of them is pin 2's byte,
            // and the unset pins around it stay 0.
            var stream = ((MemoryStream)inputsDescription.GetFunctionElementStream(inputs)).ToArray();
            // header (function id, major, minor), then the 16 pin entries
            Assert.Equal(new byte[] { 0, 0, 5 | 12 << 3, 0 }, stream.Skip(4).Take(4));

            var outputs = NewFE<NfsloFE>(out var outputsDescription);
            outputs.PdoDestN[7].BitIndex.Value = 7;
            outputs.PdoDestN[7].SbusModuleAddress.Value = 1;
            // Output pin 7's byte lies at 4 + 8 * 3 + 7 = 35 and holds 7 | 1 << 3 = 15.
            stream = ((MemoryStream)outputsDescription.GetFunctionElementStream(outputs)).ToArray();
            // header, the sources of the 8 inputs (3 bytes each), then the 8 pin entries
            Assert.Equal(7 | 1 << 3, stream[4 + 8 * 3 + 7]);

            // A module address above 12 or a bit above 7 is shown to the user and not taken.
            Assert.Equal(1, WithDialogsClosed(() => inputs.PdoSourceN[2].SbusModuleAddress.Value = 13));
            // Each out-of-range write yields 1 from WithDialogsClosed, and the values set earlier
            // (address 12 and bit 7) stay in place, as the next two asserts check.
            Assert.Equal(1, WithDialogsClosed(() => outputs.PdoDestN[7].BitIndex.Value = 8));
            Assert.Equal(12ul, inputs.PdoSourceN[2].SbusModuleAddress.Value);
            Assert.Equal(7ul, outputs.PdoDestN[7].BitIndex.Value);
        }

        /// <summary>UI streams of older element versions hold the block's name only.</summary>
        [Theory]
        [InlineData(typeof(NfsbiFE), 2)]
        [InlineData(typeof(NessyFE.Xor.NfxorFE), 1)]
        [InlineData(typeof(NessyFE.GenericDataSource.NfgdsFE), 2)]
        [InlineData(typeof(NessyFE.Xnor.NfxnorFE), 1)]
        [InlineData(typeof(Bool8ToUInt8DecoderElement), 3)]
        [InlineData(typeof(NFu82OFE), 2)]
        public void A_UI_stream_of_an_older_version_gives_the_name_and_one_of_the_current_version_must_hold_all(Type feType, byte oldBuild)
        {
            // The stream is built by hand: the three version bytes 1, 0 and oldBuild, then the
            // name written in the deprecated layout; each InlineData row pairs an element with a
            // build number that element still reads as name only.
            var fe = (IFEBase)Description(feType).DefaultParameter.FunctionElementRI;
            var name = new FENameUIParam { Value = "old block" };
            var body = new MemoryStream();
            new NessyStreamWriter(Alignment.NessyCompacted, body).WriteFromDeprecated(new IFEUIParameter[] { name });

            fe.ReadUIConfigFrom(new MemoryStream(new byte[] { 1, 0, oldBuild }.Concat(body.ToArray()).ToArray()));
            Assert.Equal("old block", fe.NameUIParam.Value);

            // The same body under the element's own version must throw, because a current-version
            // stream has to carry every UI parameter and not only the name.
            var current = new byte[] { fe.Version.Major, fe.Version.Minor, fe.Version.Build }.Concat(body.ToArray()).ToArray();
            Assert.ThrowsAny<Exception>(() => fe.ReadUIConfigFrom(new MemoryStream(current)));
        }
    }
}
