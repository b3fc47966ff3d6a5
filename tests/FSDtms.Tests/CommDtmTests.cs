/*
 * Tests the RK512 communication DTM inside a test Frame. CreateConfigured adds the DTM to the
 * frame, which returns its tag, and loads LineConfiguration into its server. The first test drives
 * connect, transaction and disconnect through the channel at tag/RK512, with a Client that records
 * responses by invoke id. The second test registers the head DTM factory, lets the
 * AddingNewStation handler create a station under tag/FlexiLink, and checks the station's letter,
 * its FlexiLink ids before and after a bit is set, and its removal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using FSInterfaces.V1.Station.Fdt;
using FSInterfaces.V1.Station.FlexiLink;
using FSInterfaces.V1.Station.Status;
using FSInterfaces.V1.PI;
using Jigfdt.Fdt100;
using Dorreren.Interfaces.V1.Implementations.Station.FlexiLink;
using FSHeadDtm.Example;
using Xunit;
using CommDtm = Norvatec.CommDtm.RK512CommDtm.ModDtmMain;
using Server = Norvatec.CommDtm.RK512CommServer.RK512CommServer;

namespace FSDtms.Tests
{
    /// <summary>The communication DTM (070) with its RK512 and FlexiLink channels.</summary>
    [Collection("Module catalog")]
    public class CommDtmTests
    {
        /// <summary>
        /// The device type under which the DTM is added to the frame.
        /// </summary>
        internal const string DeviceType = "RK512 Communication DTM";
        /// <summary>The frame (the FSD host) identifies itself by this user name; under it the DTMs leave standard-frame mode.</summary>
        private const string FsdUserInfo = "<FDT xmlns=\"x-schema:FDTUserInformationSchema.xml\"><FDTUserInformation userName=\"{4BE88694-5BAD-41fd-A0EC-5499AE8545A2}\"/></FDT>";
        /// <summary>
        /// Each transaction request below is wrapped in an FDT element of this namespace.
        /// </summary>
        private const string FrameNamespace = "x-schema:DTMRK512TransactionSchema.xml";

        /// <summary>The line as the communication DTM's configuration user interface would set it up.</summary>
        internal const string LineConfiguration =
            "<RK512Configuration portName=\"COM1\" lastBaudRate=\"9600\" auxBaudRate=\"9600\" efiConnectionType=\"EfiMode1\">" +
            "<RK512Device xmlns=\"x-schema:DTMRK512DeviceSchema.xml\" busAddress=\"0\" deviceType=\"" + ModuleCatalog.Head + "\">" +
            "<RK512BlockData blockId=\"3\" blockData=\"0A0B0C0D\"/></RK512Device>" +
            "<FlexiLinkDevice letter=\"A\" efiAddress=\"14\"/></RK512Configuration>";

        /// <summary>A recording client of a communication channel (a child DTM's communication module).</summary>
        private sealed class Client : IFdtCommunicationEvents
        {
            /// <summary>
            /// Responses by invoke id; a later response with the same id overwrites the earlier
            /// one, and an abort is stored under the key abort.
            /// </summary>
            public readonly Dictionary<string, string> Responses = new Dictionary<string, string>();
            public void OnConnectResponse(string invokeId, string response) { Responses[invokeId] = response; }
            public void OnDisconnectResponse(string invokeId, string response) { Responses[invokeId] = response; }
            public void OnTransactionResponse(string invokeId, string response) { Responses[invokeId] = response; }
            public void OnAbort(string communicationReference) { Responses["abort"] = communicationReference; }
        }

        /// <summary>
        /// Returns the DTM and, through tag, its place in the frame; the channels are reached by
        /// paths under that tag. A rejected configuration fails the test here.
        /// </summary>
        internal static CommDtm CreateConfigured(Frame frame, out string tag)
        {
            var dtm = new CommDtm();
            tag = frame.Add(null, DeviceType, dtm);
            Assert.True(((Server)dtm.RK512CommServer).SetConfiguration(LineConfiguration));
            return dtm;
        }

        private static XElement Parse(string frame)
        {
            return XElement.Parse(frame);
        }

        [Fact]
        public void ConnectAndTransactionOnTheRK512ChannelReachTheServerAndComeBack()
        {
            var frame = new Frame();
            string tag;
            var dtm = CreateConfigured(frame, out tag);
            // The channel path is the DTM tag plus /RK512.
            var channel = (IFdtCommunication)frame.Channel(tag + "/RK512");
            var client = new Client();

            Assert.True(channel.ConnectRequest(client, "connect-1", ModuleCatalog.RK512,
                "<FDT xmlns=\"" + FrameNamespace + "\"><ConnectRequest busAddress=\"0\"/></FDT>"));
            // The connect response carries the communication reference that every later request
            // must name.
            string reference = (string)Parse(client.Responses["connect-1"]).Attribute("communicationReference");
            Assert.False(string.IsNullOrEmpty(reference));

            Assert.True(channel.TransactionRequest("read-1", "<FDT xmlns=\"" + FrameNamespace + "\" communicationReference=\"" + reference +
                "\"><RK512Request function=\"read\" blockId=\"3\" offset=\"1\" length=\"2\"/></FDT>"));
            var answer = Parse(client.Responses["read-1"]);
            Assert.Equal(reference, (string)answer.Attribute("communicationReference"));
            // Block 3 holds 0A0B0C0D; offset 1 with length 2 selects the second and third bytes,
            // 0B0C.
            Assert.Equal("0B0C", (string)answer.Elements().Single().Attribute("data"));

            Assert.True(channel.DisconnectRequest("disconnect-1", "<FDT xmlns=\"" + FrameNamespace + "\" communicationReference=\"" + reference + "\"/>"));
            Assert.True(client.Responses.ContainsKey("disconnect-1"));
            // After the disconnect the connection is gone: a transaction on it is refused.
            Assert.False(channel.TransactionRequest("read-2", "<FDT xmlns=\"" + FrameNamespace + "\" communicationReference=\"" + reference +
                "\"><RK512Request function=\"read\" blockId=\"3\"/></FDT>"));
        }

        [Fact]
        public void FlexiLinkStationsAreAddedAndRemovedAndGetTheFlexiLinkIds()
        {
            // With FsdUserInfo the frame presents the user name that the DTMs check.
            var frame = new Frame(FsdUserInfo);
            // Head DTMs are created on demand by this factory.
            frame.Register(() => new FSHeadDtm.ModDtmMain(), ModuleCatalog.Head);
            string tag;
            var dtm = CreateConfigured(frame, out tag);
            var flexiLink = (IFlexiLinkOperations)dtm.GetService(typeof(IFlexiLinkOperations));
            var added = new List<FlexiLinkLetter>();
            var deleted = new List<FlexiLinkLetter>();
            // The frame (FSD host) creates the station's head DTM when the channel asks for a new station.
            flexiLink.AddingNewStation += (sender, e) => e.StationSystemTag = frame.CreateChild(frame.DeviceInfo(ModuleCatalog.Head), e.ChannelPath);
            ((FSInterfaces.V1_4_1.Station.FlexiLink.IFlexiLinkOperations3)flexiLink).AddedNewStation += (sender, e) => added.Add(e.Letter);
            ((FSInterfaces.V1_4_1.Station.FlexiLink.IFlexiLinkOperations3)flexiLink).DeletedStation += (sender, e) => deleted.Add(e.Letter);

            // Letter B is free before the add.
            Assert.True(flexiLink.GetOperationStatus(FlexiLinkLetter.B).CanAddStation);
            flexiLink.AddStation(FlexiLinkLetter.B);

            Assert.Equal(FlexiLinkLetter.B, Assert.Single(added));
            Assert.True(flexiLink.IsStationInstalled(FlexiLinkLetter.B));
            Assert.False(flexiLink.IsStationInstalled(FlexiLinkLetter.A));
            // The new station's head DTM is the only child node under the FlexiLink channel.
            string stationTag = frame.GetChildNodes(tag, tag + "/FlexiLink").Single();
            IStation station = ((FSInterfaces.V1.Dtm.IHeadDtm)frame[stationTag]).Station;
            var status = station.QueryFdtInterface<IStationStatus>();
            Assert.Equal(FlexiLinkLetter.B, status.Letter);
            // The channel opens the new station's configuration.
            Assert.Contains(Tuple.Create(stationTag, 100), frame.OpenedUserInterfaces);

            // The FlexiLink ids are the CRC of the network's FlexiLink PI: half a station PI for each letter A to D.
            var empty = new byte[16];
            // No station bits are set yet, so the ids equal those of an empty 16-byte FlexiLink
            // PI.
            Assert.Equal(FlexiLinkMode.EfiMode1.CalculateFlexiLinkId(empty), status.FlexiLinkIdEfi1);
            Assert.Equal(FlexiLinkMode.EfiMode2.CalculateFlexiLinkId(empty), status.FlexiLinkIdEfi2);
            // The channel reports the same id as the station status.
            Assert.Equal(status.FlexiLinkIdEfi1, flexiLink.FlexiLinkIdEfi1);

            // The network runs on the first EFI port: the lower half of each station's FlexiLink PI counts.
            flexiLink.Mode = FlexiLinkMode.EfiA;
            Assert.Equal(FlexiLinkMode.EfiA, status.FlexiLinkMode);
            var processImage = station.QueryFdtInterface<IFlexiLinkStation>().ProcessImage;
            // A bit in byte 1 of the station's FlexiLink PI for the current mode.
            Bit bit = processImage.GetBits(flexiLink.Mode).First(b => b.ByteOffset == 1);
            processImage.SetBitStates(new Dictionary<Bit, bool> { { bit, true } });

            var withBit = new byte[16];
            // 16 bytes for letters A to D give 4 bytes per letter; station B starts at byte 4, so
            // its byte 1 is index 5.
            withBit[4 + 1] = (byte)(1 << (int)bit.BitOffset);
            Assert.Equal(FlexiLinkMode.EfiMode1.CalculateFlexiLinkId(withBit), status.FlexiLinkIdEfi1);
            // Setting the bit changes the id.
            Assert.NotEqual(FlexiLinkMode.EfiMode1.CalculateFlexiLinkId(empty), status.FlexiLinkIdEfi1);

            flexiLink.DeleteStation(FlexiLinkLetter.B);

            Assert.Equal(FlexiLinkLetter.B, Assert.Single(deleted));
            Assert.False(flexiLink.IsStationInstalled(FlexiLinkLetter.B));
            // Deleting the station also removes its child node.
            Assert.Empty(frame.GetChildNodes(tag, tag + "/FlexiLink"));
        }
    }
}
