/*
 * Loads each encoder module from its DLL through FeHost and checks what every encoder FE gives the
 * editor: two descriptions under one function ID, a config stream that survives a write, read and
 * write cycle, and report output from a configured, placed block. Configured places block 42 from
 * the description of the requested version and moves its FE off the defaults. It adds the SSI
 * frame and code for SSI FEs and the SSI type for V2, and both the stream and report tests start
 * from it. Versions are counted from 1 and index Descriptions from zero.
 */
using System;
using System.IO;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.FunctionElement;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Interfaces;
using NessyFE.Encoder.Contracts;
using Xunit;
using Nessy.FE.Common.Tests;

namespace NessyFE.Encoders.Tests
{
    // The jobs every encoder FE shares (051 SSI V1/V2, 068 basic V1/V2): the module announces both versions, the
    // config stream reads back equal, the report snippet and configured parameters show the configuration.
    public class EncoderFeTests
    {
        /// <summary>
        /// Per module, the V1 revision is given, and V2 is always 2.0; both versions share the
        /// module's function ID.
        /// </summary>
        [Theory]
        [InlineData("NessyFE.SsiEncoder.dll", 13005, 1, 3)]
        [InlineData("NessyFE.BasicEncoder.dll", 13004, 1, 2)]
        public void Module_LoadedFromItsFile_AnnouncesVersionOneAndTwo(string file, int functionId, int major, int minor)
        {
            var host = FeHost.Load(file);

            // There are exactly two descriptions, V1 first and V2 second, which Configured relies
            // on when it indexes with version - 1.
            Assert.Equal(2, host.Descriptions.Count);
            Assert.All(host.Descriptions, d => Assert.Equal(functionId, d.FunctionBlockInfo.SFB_ID));
            Assert.Equal(new[] { new Version(major, minor), new Version(2, 0) }, host.Descriptions.Select(d => d.FunctionBlockInfo.Revision));
            Assert.All(host.Descriptions, d => Assert.IsType<FunctionBlockParameter>(d.DefaultParameter));
            Assert.All(host.Descriptions, d => Assert.IsAssignableFrom<IEncoderFE>(d.DefaultParameter.FunctionElementRI));
            // The code generator (001) takes an FE class only with its tool's GeneratedCode attribute on it (its
            // FEInstantiator, internal; a refused FE would end in 001's error dialog).
            var generatedType = typeof(Dorreren.Applications.CodeGenerator.FEUICodeGenerator).Assembly.GetType("Dorreren.Applications.CodeGenerator.FEInstantiator")
                .GetMethod("GetCodeGeneratedFEType", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            // The lookup is reached through reflection because it is a non-public static method.
            // Each description passes only if the lookup returns the FE's own type.
            Assert.All(host.Descriptions, d => Assert.Equal(d.DefaultParameter.FunctionElementRI.GetType(), generatedType.Invoke(null, new[] { d.DefaultParameter.FunctionElementRI })));
        }

        // A placed block whose encoder is set off its defaults: inverted direction, scaling 1/300, SSI frame and code.
        static (FeHost host, IFunctionBlockDescription description, IFunctionBlock block, IEncoderFE fe) Configured(string file, int version)
        {
            var host = FeHost.Load(file);
            var description = host.Descriptions[version - 1];
            // Number 42 is the block number the report test later finds as Caption="42" in the
            // snippet.
            var block = FeHost.PlaceBlock(description, host.RootWorkItem, 42).Object;
            var fe = (IEncoderFE)block.FunctionBlockConfiguration.FunctionElementRI;
            // The inverted direction and the 1:300 scaling differ from the defaults a loaded FE
            // starts with, so matching values after the read must come from the stream.
            fe.IsNormalDirection = false;
            fe.UpdatePosNumeratorAndDenominator(1, 300);
            // An SSI V2 FE implements both SSI interfaces, so it enters both branches and gets
            // frame, code and SSI type.
            if (fe is ISsiEncoderFE ssi)
            {
                ssi.FrameWidth.Value = 30;
                ssi.Code = SsiCode.Binary;
            }
            if (fe is IEncoderSsiv2FE ssiV2)
                ssiV2.SsiType = SsiType.Relative;
            return (host, description, block, fe);
        }

        [Theory]
        [InlineData("NessyFE.SsiEncoder.dll", 1)]
        [InlineData("NessyFE.SsiEncoder.dll", 2)]
        [InlineData("NessyFE.BasicEncoder.dll", 1)]
        [InlineData("NessyFE.BasicEncoder.dll", 2)]
        public void ConfiguredEncoder_StreamReadsBackEqual(string file, int version)
        {
            var (host, description, _, fe) = Configured(file, version);
            // The description itself acts as the IFunctionElementRI that writes and reads the
            // config stream.
            var ri = (IFunctionElementRI)description;

            // The written stream is used as a MemoryStream to take its bytes.
            var written = ((MemoryStream)ri.GetFunctionElementStream(fe)).ToArray();
            var loaded = (IEncoderFE)description.DefaultParameter.FunctionElementRI;
            // The new FE starts at normal direction, so the inverted check after the read can pass
            // only through the stream.
            Assert.True(loaded.IsNormalDirection);
            // The stream is read into a second placed block, created without a given number.
            ri.SetFunctionElementFromStream(loaded, new MemoryStream(written), FeHost.PlaceBlock(description, host.RootWorkItem).Object);

            // Writing the loaded FE again must give the same bytes.
            Assert.Equal(written, ((MemoryStream)ri.GetFunctionElementStream(loaded)).ToArray());
            Assert.False(loaded.IsNormalDirection);
            Assert.Equal(fe.PosNumerator.Value, loaded.PosNumerator.Value);
            Assert.Equal(fe.PosDenominator.Value, loaded.PosDenominator.Value);
            if (loaded is ISsiEncoderFE ssi)
            {
                Assert.Equal(30, ssi.FrameWidth.Value);
                Assert.Equal(SsiCode.Binary, ssi.Code);
            }
            if (loaded is IEncoderSsiv2FE ssiV2)
                Assert.Equal(SsiType.Relative, ssiV2.SsiType);
        }

        [Theory]
        [InlineData("NessyFE.SsiEncoder.dll", 1)]
        [InlineData("NessyFE.SsiEncoder.dll", 2)]
        [InlineData("NessyFE.BasicEncoder.dll", 1)]
        [InlineData("NessyFE.BasicEncoder.dll", 2)]
        public void Report_SnippetHasTheBlock_ConfiguredParametersHaveTheSettings(string file, int version)
        {
            var (_, description, block, fe) = Configured(file, version);

            var snippet = description.GetReportSnippet(block);
            var parameters = description.GetConfiguredParameterForReport(block);

            Assert.Contains("<Chapter ", snippet);
            // This is the block number set in Configured.
            Assert.Contains("Caption=\"42\"", snippet);
            Assert.Contains(description.FunctionBlockInfo.Name, snippet);
            // "1" stands for the inverted direction set in Configured.
            Assert.Equal("1", parameters["Dir"]); // inverted
            Assert.Equal(fe.PosNumerator.Value.ToString(), parameters["PosNumerator"]);
            Assert.Equal(fe.PosDenominator.Value.ToString(), parameters["PosDenominator"]);
            // This stops the test from passing when both FEs stay at 1/1, where the equality
            // checks above would hold without any scaling being applied.
            Assert.NotEqual("1/1", parameters["PosNumerator"] + "/" + parameters["PosDenominator"]);
            if (fe is ISsiEncoderFE)
            {
                Assert.Equal("30", parameters["FrameWidth"]);
                Assert.Equal("0", parameters["Code"]); // binary
            }
        }
    }
}
