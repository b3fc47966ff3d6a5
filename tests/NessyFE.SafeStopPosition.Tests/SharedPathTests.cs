/*
 * Loads each FE module through the test host and checks the path all of them share. It checks the
 * descriptions a module announces, a binary round trip of a configured FE, and the report output.
 * A round trip writes the configured FE's stream, reads it into the FE of a newly placed block,
 * and requires identical bytes back before comparing values. Report checks set one parameter away
 * from its default and look for it in the report's parameter list and snippet.
 */
using System;
using System.IO;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Interfaces;
using Dorreren.FE.ExtensionPackages;
using NessyFE.PositionByReference;
using NessyFE.PositionCrossCheck;
using NessyFE.PositionCrossCheck.Parameters;
using NessyFE.SafeStop;
using NessyFE.SafeStopV2;
using Xunit;
using Nessy.FE.Common.Tests;

namespace NessyFE.SafeStopPosition.Tests
{
    // The path every FE shares (jobs 1, 3, 4): the module announces its description(s) when the host loads its file,
    // the config stream of a configured FE reads back equal, the report shows the configured parameters.
    // WPF does not load under Mono: view models and views are followed through the code.
    public class SharedPathTests
    {
        /// <summary>
        /// Each row gives the file, then per description in announcement order the expected id,
        /// major revision and sub-id, then the input count every description of the module must
        /// have.
        /// </summary>
        [Theory]
        [InlineData("NessyFE.SafeStop.dll", new[] { 3000, 3000 }, new[] { 1, 2 }, new[] { 0, 0 }, 9)]
        [InlineData("NessyFE.PositionCrossCheck.dll", new[] { 3003 }, new[] { 1 }, new[] { 0 }, 6)]
        [InlineData("NessyFE.PositionByReference.dll", new[] { 13011, 13011 }, new[] { 1, 1 }, new[] { 0, 1 }, 6)]
        public void Module_LoadedFromItsFile_AnnouncesItsDescriptions(string file, int[] ids, int[] majors, int[] subIds, int inputs)
        {
            var (_, descriptions) = FeHost.Load(file);

            // Comparing whole sequences also checks how many descriptions the module announces.
            Assert.Equal(ids, descriptions.Select(d => (int)d.FunctionBlockInfo.SFB_ID));
            Assert.Equal(majors, descriptions.Select(d => d.FunctionBlockInfo.Revision.Major));
            Assert.Equal(subIds, descriptions.Select(d => (int)d.FunctionBlockInfo.ExSFB_ID));
            Assert.All(descriptions, d =>
            {
                Assert.NotNull(d.FunctionBlockInfo.Icon);
                Assert.False(string.IsNullOrEmpty(d.FunctionBlockInfo.Name));
                Assert.Equal(inputs, d.DefaultInputOutput.Inputs.Count);
                Assert.IsType<FunctionBlockParameter>(d.DefaultParameter);
            });
        }

        /// <summary>
        /// Writes fe through the description's stream writer and reads those bytes into the FE of a
        /// newly placed block. It asserts that FE writes the same bytes back and returns it for
        /// value checks.
        /// </summary>
        private static T RoundTrip<T>(FeHost host, IFunctionBlockDescription description, T fe) where T : IFEBase
        {
            var ri = (IFunctionElementRI)description;
            // ToArray copies the stream's whole content whatever its position; the cast requires
            // the writer to return a MemoryStream.
            byte[] written = ((MemoryStream)ri.GetFunctionElementStream(fe)).ToArray();
            var block = host.PlaceBlock(description).Object;
            var loaded = (T)block.FunctionBlockConfiguration.FunctionElementRI;
            // Reading into a separately placed FE rather than the written one makes the byte
            // comparison a real read-back.
            ri.SetFunctionElementFromStream(loaded, new MemoryStream(written), block);
            Assert.Equal(written, loaded.WriteToBinaryData());
            return loaded;
        }

        [Fact]
        public void SafeStop_V1AndV2_ConfiguredStreamsReadBackEqual()
        {
            var (host, descriptions) = FeHost.Load("NessyFE.SafeStop.dll");
            var v1 = (SSFE)host.PlaceBlock(descriptions[0]).Object.FunctionBlockConfiguration.FunctionElementRI;
            v1.StopSlopeDelay.Value = 12;
            v1.BrakeEnaOffDelay.Value = 40;
            v1.TorqueOffDelay.Value = 80;
            v1.DecSlope[0].Value = 131072;
            v1.DecSlope[1].Value = 65536;

            // Only slopes 0 and 1 are set, so the other two are expected back as 0.
            var v1Loaded = RoundTrip(host, descriptions[0], v1);
            Assert.Equal((12, 40, 80), (v1Loaded.StopSlopeDelay.Value, v1Loaded.BrakeEnaOffDelay.Value, v1Loaded.TorqueOffDelay.Value));
            Assert.Equal(new uint[] { 131072, 65536, 0, 0 }, v1Loaded.DecSlope.AllElements.Select(s => s.Value));

            var v2 = (Nfssv2FE)host.PlaceBlock(descriptions[1]).Object.FunctionBlockConfiguration.FunctionElementRI;
            v2.BrakeEnableOffDelay.Value = 20;
            v2.TorqueEnableOffDelay.Value = 60;
            v2.StopRampStepWidth[0].Value = 327680;

            var v2Loaded = RoundTrip(host, descriptions[1], v2);
            Assert.Equal((20, 60, 327680), (v2Loaded.BrakeEnableOffDelay.Value, v2Loaded.TorqueEnableOffDelay.Value, v2Loaded.StopRampStepWidth[0].Value));
            // The two descriptions of one file must load FEs that report different versions.
            Assert.NotEqual(v1Loaded.Version, v2Loaded.Version);
        }

        [Fact]
        public void PositionCrossCheck_And_PositionByReference_ConfiguredStreamsReadBackEqual()
        {
            var (pccHost, pcc) = FeHost.Load("NessyFE.PositionCrossCheck.dll");
            var cross = (NFpccFE)pccHost.PlaceBlock(pcc[0]).Object.FunctionBlockConfiguration.FunctionElementRI;
            cross.CheckMode.CheckMode.Value = NFpccCheckModeCheckModeValues.SumAbsolutePosition;
            cross.Position2Offset.Value = -1234;
            cross.PositionToleranceLevel[0].Value = 500;

            var crossLoaded = RoundTrip(pccHost, pcc[0], cross);
            Assert.Equal(NFpccCheckModeCheckModeValues.SumAbsolutePosition, crossLoaded.CheckMode.CheckMode.Value);
            Assert.Equal((-1234, 500u), (crossLoaded.Position2Offset.Value, crossLoaded.PositionToleranceLevel[0].Value));

            // Position by reference has a variable parameter area: its re-reference positions.
            var (pbrHost, pbr) = FeHost.Load("NessyFE.PositionByReference.dll");
            var reference = (NfpbrFE)pbrHost.PlaceBlock(pbr[1]).Object.FunctionBlockConfiguration.FunctionElementRI;
            reference.ReferencePosition.Value = 720;
            // Length sets how many re-reference positions are in use; the check after loading
            // compares only that many.
            reference.ReReferencePositions.Length = 2;
            reference.ReReferencePositions[0].Value = 100;
            reference.ReReferencePositions[1].Value = 900;
            reference.ReReferencePosTol.Value = 30;

            var referenceLoaded = RoundTrip(pbrHost, pbr[1], reference);
            Assert.Equal(720, referenceLoaded.ReferencePosition.Value);
            // Take limits the comparison to the Length entries in use.
            Assert.Equal(new[] { 100, 900 }, referenceLoaded.ReReferencePositions.AllElements.Take((int)referenceLoaded.ReReferencePositions.Length).Select(p => p.Value));
            Assert.Equal(30, (int)referenceLoaded.ReReferencePosTol.Value);
        }

        [Theory]
        [InlineData("NessyFE.SafeStop.dll", 0, "TorqueEnableOffDelay", "96 ")]
        [InlineData("NessyFE.SafeStop.dll", 1, "TorqueEnableOffDelay", "96 ")]
        [InlineData("NessyFE.PositionCrossCheck.dll", 0, "Position2Offset", "-96")]
        [InlineData("NessyFE.PositionByReference.dll", 1, "PosShiftCompTol", "96")]
        public void Report_SnippetHasTheBlock_ConfiguredParametersShowTheSetting(string file, int index, string key, string value)
        {
            var (host, descriptions) = FeHost.Load(file);
            var description = descriptions[index];
            // Number 42 lets the snippet's Caption attribute be matched exactly.
            var block = host.PlaceBlock(description, 42).Object;
            // Each FE type gets one parameter set to 96 or -96; the row's key names that
            // parameter.
            switch (block.FunctionBlockConfiguration.FunctionElementRI)
            {
                case SSFE v1: v1.TorqueOffDelay.Value = 96; break;
                case Nfssv2FE v2: v2.TorqueEnableOffDelay.Value = 96; break;
                case NFpccFE cross: cross.Position2Offset.Value = -96; break;
                case NfpbrFE reference: reference.PosShiftCompTol.Value = 96; break;
            }

            var snippet = description.GetReportSnippet(block);
            var parameters = description.GetConfiguredParameterForReport(block);
            // A second, untouched block supplies the default text for the same parameter key.
            var defaults = description.GetConfiguredParameterForReport(host.PlaceBlock(description).Object);

            Assert.Contains("<Chapter ", snippet);
            Assert.Contains("Caption=\"42\"", snippet);
            Assert.Contains(description.FunctionBlockInfo.Name, snippet);
            // Single requires exactly one report key that ends with the parameter name.
            var shown = Assert.Single(parameters.AllKeys, k => k.EndsWith(key));
            // Matching the start, such as "96 " with its space, keeps a value like 960 from
            // passing.
            Assert.StartsWith(value, parameters[shown]);
            // The default must not show the same text, or the check above would not prove the
            // setting reached the report.
            Assert.False(defaults[shown].StartsWith(value));
            if (index == 0 && file == "NessyFE.SafeStop.dll")
            {
                // V1's report chapters (slope, switch-off delays) are the snippet's too.
                Assert.Contains("Caption=\"96 ", snippet);
            }
        }
    }
}
