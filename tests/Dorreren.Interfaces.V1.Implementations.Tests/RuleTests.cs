/*
 * Pins shared helper rules with xunit facts: the CRC-CCITT checksum and the FlexiLink id derived
 * from it, which channel modes count as outputs, how bit ids carry their source type, the
 * summarized status offsets and ids per SDL channel, and how user and calculated tag names
 * combine.
 */
using System;
using System.Text;
using Dorreren.Interfaces.V1.Implementations.Hardware;
using Dorreren.Interfaces.V1.Implementations.Parameters.ChannelParameter;
using Dorreren.Interfaces.V1.Implementations.PI;
using Dorreren.Interfaces.V1.Implementations.Station.FlexiLink;
using Dorreren.Interfaces.V1.Implementations.TagName;
using FSInterfaces.V1.ChannelParameter;
using FSInterfaces.V1.Element;
using FSInterfaces.V1.PI;
using FSInterfaces.V1.Station.FlexiLink;
using Norvatec.Nessy.Misc.Utils;
using Xunit;

namespace Dorreren.Interfaces.V1.Implementations.Tests
{
    public class RuleTests
    {
        [Fact]
        public void CrcCittAndTheFlexiLinkIdMadeFromIt()
        {
            byte[] values = Encoding.ASCII.GetBytes("123456789");
            // An empty input leaves the checksum at its start value 0xFFFF.
            Assert.Equal(0x29B1, CRC.CalcCrcCitt(values));
            Assert.Equal(0xFFFF, CRC.CalcCrcCitt(new byte[0]));

            int id = FlexiLinkExtensions.CalculateFlexiLinkId(FlexiLinkMode.NormalRun, values);
            // Traced: 0x29B1 is 10673, below 0x3FFF (16383), so the remainder stays 10673 and
            // adding 0x4000 (16384) gives 27057, that is 0x69B1.
            Assert.Equal(0x29B1 % 0x3FFF + 0x4000, id);
            // EfiMode1 yields the NormalRun id plus one for the same bytes.
            Assert.Equal(id + 1, FlexiLinkExtensions.CalculateFlexiLinkId(FlexiLinkMode.EfiMode1, values));
        }

        [Fact]
        public void ChannelsInAnOutputModeAreOutputElements()
        {
            Assert.True(ModeHelper.IsOutputMode(Mode.DualChannel));
            Assert.Equal(ElementClass.Output, ModeHelper.GetElementClass(Mode.DualChannel));
            // The normally closed dual channel mode is an input, unlike the plain dual channel
            // mode.
            Assert.Equal(ElementClass.Input, ModeHelper.GetElementClass(Mode.DualChannelNormallyClosed));
        }

        [Fact]
        public void BitIdsCarryTheSourceTypeInTheTopFiveBits()
        {
            // Source types from 16 up make the id negative; they still come back whole.
            int id = PIBitIdHelper.CreateId(42, SourceType.TeachingProcessPI);
            Assert.True(id < 0);
            Assert.Equal(SourceType.TeachingProcessPI, PIBitIdHelper.ExtractSourceType(id));
            // Removing the source type gives back the plain number 42 that went in.
            Assert.Equal(42, PIBitIdHelper.RemoveSourceType(id));
        }

        [Fact]
        public void SdlChannelsHaveSummarizedStatusBitsAndNoneHasNone()
        {
            Assert.Equal(48, SummarizedStatusPI.GetOffset(SdlChannelId.Sdl1Address0));
            Assert.Equal(53, SummarizedStatusPI.GetOffset(SdlChannelId.Sdl2Address2));
            Assert.Equal(PIBitIdHelper.CreateId(3004, SourceType.SummarizedStatusBit), SummarizedStatusPI.GetId(SdlChannelId.Sdl2Address1));
            // A channel of None has no offset and id -1, so callers must check for these before
            // using the values.
            Assert.Null(SummarizedStatusPI.GetOffset(SdlChannelId.None));
            Assert.Equal(-1, SummarizedStatusPI.GetId(SdlChannelId.None));
        }

        [Fact]
        public void UserTagNameWinsOverTheCalculatedOneUnlessTheModuleForbidsIt()
        {
            var tagName = new TagName.TagName { CalculatedTagName = "I1" };
            tagName.UserTagName = "Door";
            Assert.Equal("Door", tagName.FormattedTagName);
            // An empty user tag name counts as none, so the calculated name shows again.
            tagName.UserTagName = "";
            Assert.Equal("I1", tagName.FormattedTagName);

            var fixedModule = new ModuleTagName(false) { CalculatedTagName = "XTIO" };
            // A ModuleTagName built with false rejects user names; the calculated name stays in
            // force.
            Assert.Throws<InvalidOperationException>(() => fixedModule.UserTagName = "Line 1");
            Assert.Equal("XTIO", fixedModule.FormattedTagName);
        }
    }
}
