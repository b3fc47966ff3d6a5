/*
 * Loads the speed-monitor module files through FeHost and checks the block descriptions they
 * announce. It then uses those descriptions to place blocks, write and read back configuration
 * streams, and build report text. Load and Configure are shared helpers, and
 * SpeedMonitorRulesTests also calls them. Each call to Load builds and runs a new host, so a test
 * places its blocks on the RootWorkItem of the host it loaded itself. Configure gives each FE type
 * known non-default values, which the stream and report checks compare against.
 */
using System;
using System.IO;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.FunctionElement;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.FE.Common.BL;
using Dorreren.FE.ExtensionPackages;
using Dorreren.FE.Interfaces;
using NessyFE.SpeedAndPositionMonitorCommon.OnlineElement.Sdm;
using NessyFE.SpeedDirMon;
using NessyFE.SpeedDirMonV2;
using NessyFE.SpeedDirPosMon;
using NessyFETypes.DMonUIMotionTypes;
using Xunit;
using Nessy.FE.Common.Tests;

namespace NessyFE.SpeedMonitors.Tests
{
    // Jobs 1, 3 and 4 of the speed monitors, SDM V1 and V2 (030 over 102) and SDPM (036 over 102), the way the host
    // uses them: the modules are loaded from their files by the CAB module loader and announce their descriptions;
    // blocks are placed from these descriptions.
    public class SharedJobsTests
    {
        /// <summary>
        /// Each call creates and runs its own host for the file. The tests index the returned array
        /// by position (0 and 1), so they depend on the order in which the host's Descriptions
        /// yields the blocks.
        /// </summary>
        internal static IFunctionBlockDescription[] Load(string file, out FeHost host)
        {
            host = new FeHost(file);
            host.Run();
            return host.Descriptions.ToArray();
        }

        [Fact]
        public void Modules_AnnounceTheirBlocks()
        {
            // The discarded out hosts are not needed here, because only the announced descriptions
            // are inspected.
            var sdm = Load("NessyFE.SpeedDirMon.dll", out _);
            var sdpm = Load("NessyFE.SpeedDirPosMon.dll", out _);

            // The SDM file yields two blocks with the same SFB id 3008, told apart by revision:
            // 1.0 first, then 2.0.
            Assert.Equal(new[] { (3008, new Version(1, 0)), (3008, new Version(2, 0)) }, sdm.Select(d => ((int)d.FunctionBlockInfo.SFB_ID, d.FunctionBlockInfo.Revision)));
            // Index 0 carries a V1 SdmFE and index 1 a V2 Nfsdmv2FE, and their default pin sets
            // differ (8 inputs against 7).
            Assert.IsType<SdmFE>(sdm[0].DefaultParameter.FunctionElementRI);
            Assert.IsType<Nfsdmv2FE>(sdm[1].DefaultParameter.FunctionElementRI);
            Assert.Equal(new[] { 8, 7 }, sdm.Select(d => d.DefaultInputOutput.Inputs.Count));
            // Both SDPM descriptions share id 3001 and both default to an NfsdpmFE.
            Assert.Equal(new[] { 3001, 3001 }, sdpm.Select(d => (int)d.FunctionBlockInfo.SFB_ID));
            Assert.All(sdpm, d => Assert.IsType<NfsdpmFE>(d.DefaultParameter.FunctionElementRI));
            // The two SDPM blocks are told apart by their sub-ID and their names.
            Assert.Equal(2, sdpm.Select(d => d.FunctionBlockInfo.Name).Distinct().Count());
            Assert.All(sdm.Concat(sdpm), d => Assert.False(string.IsNullOrEmpty(d.FunctionBlockInfo.Name)));
        }

        [Fact]
        public void SdmV2_ErrorBitOnline_MarksTheBlockInError()
        {
            // The V2 description itself implements the online monitor interface, so the error
            // check is made on a bare FE without a placed block.
            var monitor = (IFunctionElementOnlineMonitor)Load("NessyFE.SpeedDirMon.dll", out _)[1];
            var fe = new Nfsdmv2FE();
            Assert.False(monitor.IsFeInErrorState(fe));
            // A fresh FE is not in error, and setting the diagnostic error bit to True is enough
            // to flip IsFeInErrorState.
            fe.Diagspace.Info.Error.Value = NessyFE.SpeedDirMonV2.Diagspace.Nfsdmv2DiagspaceInfoErrorValues.True;
            Assert.True(monitor.IsFeInErrorState(fe));
        }

        [Fact]
        public void SdmDiagSpeedLimit_WithAnExtendedMotionAdapter_IsShownInTheSelectedUnit()
        {
            FeHost.EnsureResources();
            var fe = new Nfsdmv2FE();
            fe.MotionUI.SpeedUnit.Value = GlbUI_MotionSpeedUnitValues.CmPerSecond;
            fe.Diagspace.SpeedLimit.Value = 900;
            // The same MotionUI is passed as both sides of the adapter.
            using (var element = new OnlineElementDiagSpeedLimit(new ExtendedMotionUiParameterAdapter(fe.MotionUI, fe.MotionUI), fe.Diagspace.SpeedLimit))
            {
                // A limit of 900 normalized units (mm/s) shown in cm/s gives 900 / 10 = 90.0.
                Assert.Equal(90.0, element.OnlineElement.UIData.Label);
            }
        }

        /// <summary>Non-default parameters of each FE, and the routing of its first input.</summary>
        internal static void Configure(IFEBase fe)
        {
            // An FE of any other type falls through unchanged. The values are chosen so the stream
            // test sees bytes that differ from a freshly placed block.
            switch (fe)
            {
                case SdmFE v1:
                    v1.StandstillSpeedLimit.Value = 20;
                    v1.MaxSpeedLimit.Value = 900;
                    v1.SpeedLimit[0].Value = 300;
                    v1.SpeedLimit[1].Value = 500;
                    v1.AcceptanceTime.Value = 40;
                    v1.StandstillPosTolerance.Value = 1250;
                    // Slopes and ramp step widths are stored scaled by 2^16, so 3 * 65536 is 3
                    // speed units per ms, which is what the report later prints.
                    v1.DecSlope[1].Value = 3 * 65536;
                    break;
                case Nfsdmv2FE v2:
                    v2.StandstillSpeedLimit.Value = 20;
                    v2.MaxSpeedLimit.Value = 900;
                    v2.SpeedLimit[0].Value = 300;
                    v2.SpeedLimitPositionTolerance.Value = 77;
                    v2.StandstillPositionMonitoringEna.Value = true;
                    v2.StandstillPosTolerance.Value = 1250;
                    v2.SpeedRampStepWidth[2].Value = 5 * 65536;
                    break;
                case NfsdpmFE sdpm:
                    sdpm.SpeedLimit[0].Value = 10;
                    sdpm.SpeedLimit[1].Value = 200;
                    sdpm.MaxSpeedLimit.Value = 900;
                    // The array lengths are set before the elements at those indexes are written.
                    sdpm.PositionLimit.Length = 2;
                    sdpm.PositionLimit[0].Value = 1000;
                    sdpm.PositionLimit[1].Value = 5000;
                    sdpm.Profile1.Length = 3;
                    sdpm.Profile1[2].Value = 0x22;
                    sdpm.ProfilesMaxCnt.Value = 3;
                    sdpm.EnableProfileMode.Value = true;
                    break;
            }
        }

        [Theory]
        [InlineData("NessyFE.SpeedDirMon.dll", 0)]
        [InlineData("NessyFE.SpeedDirMon.dll", 1)]
        [InlineData("NessyFE.SpeedDirPosMon.dll", 0)]
        public void ConfigStream_WithNonDefaultParameters_ReadsBackEqual(string file, int block)
        {
            // The theory covers V1 (SDM index 0), V2 (SDM index 1) and the first SDPM block.
            var description = Load(file, out var host)[block];
            var ri = (IFunctionElementRI)description;
            var fe = (IFEBase)description.DefaultParameter.FunctionElementRI;
            Configure(fe);
            // Input 0 is routed to POB 12; the read-back later finds 12 as its source element
            // number, which shows the routing travels in the stream.
            Assert.True(ri.SetInputTargetInformation(fe, 0, new LogicEditorTypes.TargetRoutingInfoClass { TargetPobNumber = 12, TargetOffset = 3 }));

            // The stream returned is a MemoryStream, and ToArray takes a copy of its bytes for
            // comparing.
            byte[] written = ((MemoryStream)ri.GetFunctionElementStream(fe)).ToArray();
            // A newly placed block starts with default values. The NotEqual below proves the
            // read-back has something to change, so an equal result cannot come from defaults
            // alone.
            var placed = FeHost.PlaceBlock(description, host.RootWorkItem);
            var loaded = (IFEBase)placed.Object.FunctionBlockConfiguration.FunctionElementRI;
            Assert.NotEqual(written, loaded.WriteToBinaryData());
            // Reads the written bytes into the placed block's FE. Afterwards its binary data, its
            // first input's source and every formatted parameter value must match the configured
            // FE.
            ri.SetFunctionElementFromStream(loaded, new MemoryStream(written), placed.Object);

            Assert.Equal(written, loaded.WriteToBinaryData());
            Assert.Equal((short)12, loaded.Inputs[0].SourceFunctionElementNumber);
            Assert.Equal(fe.Parameters.Select(p => p.FormattedValue), loaded.Parameters.Select(p => p.FormattedValue));
        }

        [Fact]
        public void Report_HasTheConfiguredParameters()
        {
            var sdm = Load("NessyFE.SpeedDirMon.dll", out var host);
            // The third argument is the block number, which appears in the V1 report as
            // Caption="42".
            var v1 = FeHost.PlaceBlock(sdm[0], host.RootWorkItem, 42).Object;
            Configure((IFEBase)v1.FunctionBlockConfiguration.FunctionElementRI);
            var v2 = FeHost.PlaceBlock(sdm[1], host.RootWorkItem, 43).Object;
            Configure((IFEBase)v2.FunctionBlockConfiguration.FunctionElementRI);
            // The SDPM block comes from another module file, so it needs its own host for placing.
            var sdpmDescription = Load("NessyFE.SpeedDirPosMon.dll", out var sdpmHost)[0];
            var sdpm = FeHost.PlaceBlock(sdpmDescription, sdpmHost.RootWorkItem, 44).Object;
            Configure((IFEBase)sdpm.FunctionBlockConfiguration.FunctionElementRI);

            // The snippet is the block's whole report text. The parameter list is checked by
            // position: entry 0 holds the standstill speed 20, key 1 the acceptance time 40, and
            // the last entry the deceleration.
            var v1Snippet = sdm[0].GetReportSnippet(v1);
            var v1Parameters = sdm[0].GetConfiguredParameterForReport(v1);
            var v2Snippet = sdm[1].GetReportSnippet(v2);
            var sdpmSnippet = sdpmDescription.GetReportSnippet(sdpm);

            // Speeds in the selected unit (mm/s on a linear axis: the normalized value) and as normalized values.
            Assert.Contains("Caption=\"42\"", v1Snippet);
            // The expected text has the id(value|unit|normalized) shape of the echo resources, so
            // the leading 900 is the maximum speed as the report's first format argument.
            Assert.Contains("ReportLinearSpeedValue(900|", v1Snippet);
            Assert.Contains("ReportLinearSpeedValue(20|", v1Parameters[0]);
            Assert.Contains("40 ", v1Parameters.GetValues(1).Single());
            // Deceleration 0-1: 3 * 2^16 stands for 3 normalized speed units per millisecond.
            Assert.Contains(",3 cl0DorrerenFunctionElementsGeneralMotionUnitMmPerSecond/ms,", v1Parameters[v1Parameters.Count - 1]);
            // The V2 report shows its reduced speed SpeedLimit[0] = 300 and the ramp step
            // SpeedRampStepWidth[2] = 5 * 65536 as 5 mm/s per ms.
            Assert.Contains("ReportLinearSpeedValue(300|", v2Snippet);
            Assert.Contains("5 cl0DorrerenFunctionElementsGeneralMotionUnitMmPerSecond/ms", v2Snippet);
            // For the SDPM the maximum speed 900 is checked the same way.
            Assert.Contains("ReportLinearSpeedValue(900|", sdpmSnippet);
            // The position profile chapters (T4 template) hold profile 1 with its three position ranges.
            Assert.Contains("cl0DorrerenFunctionElementsSpeedDirPosMonProfile 1", sdpmSnippet);
        }
    }
}
