/*
 * Drives each motion/speed FE library the way the host does. FeHost.Load reads a module file and
 * yields its descriptions, and PlaceBlock puts one of them on a new block. The description, cast
 * to IFunctionElementRI, then writes and reads the FE's configuration and UI streams. Settings and
 * Reports build theory rows whose typed setters and readers are wrapped as IFEBase delegates, so
 * one test signature serves every FE class. Every test calls FeHost.Load itself, so tests share no
 * host or block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.FunctionElement;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.FE.Common.FE;
using Dorreren.FE.ExtensionPackages;
using Dorreren.FE.Interfaces;
using NessyFE.MotionSpeedToBool8Decoder.V1;
using NessyFE.MotionSpeedToBool8DecoderV2;
using NessyFE.SliderCrankTransformer;
using NessyFE.SliderCrankTransformer.Parameters;
using NessyFE.SpeedCrossCheck.Parameters;
using NessyFE.SpeedCrossCheck.V1;
using NessyFE.SpeedCrossCheckV2;
using NessyFE.SpeedToBool8Converter;
using NessyFE.SpeedToBool8ConverterV2;
using NessyFETypes.DMonMotionTypes;
using Xunit;
using Nessy.FE.Common.Tests;

namespace NessyFE.MotionSpeed.Tests
{
    // Jobs 1, 3 and 4 of the FEs 023 (slider-crank transformer), 066 (speed→Bool8 converter V1/V2), 093 (speed cross
    // check V1/V2) and 101 (motion speed→Bool8 decoder V1/V2), through the path the host takes. WPF does not load
    // under Mono: the dialogs' pages are followed through the code, the tests drive what the pages bind to.
    public class FunctionElementJobTests
    {
        /// <summary>
        /// Each row gives, in the order the module announces its descriptions, the expected IDs,
        /// revisions, input counts and output counts. For SpeedCrossCheck that is two descriptions,
        /// both with ID 3002 and six inputs: revision 1.4 with 2 outputs and revision 2.0 with 5.
        /// </summary>
        [Theory]
        [InlineData("NessyFE.SliderCrankTransformer.dll", new[] { 3018 }, new[] { "1.0" }, new[] { 1 }, new[] { 1 })]
        [InlineData("NessyFE.SpeedToBool8Converter.dll", new[] { 3016, 3016 }, new[] { "1.0", "2.0" }, new[] { 1, 1 }, new[] { 17, 18 })]
        [InlineData("NessyFE.SpeedCrossCheck.dll", new[] { 3002, 3002 }, new[] { "1.4", "2.0" }, new[] { 6, 6 }, new[] { 2, 5 })]
        [InlineData("NessyFE.MotionSpeedToBool8Decoder.dll", new[] { 3004, 3004 }, new[] { "1.0", "2.0" }, new[] { 1, 1 }, new[] { 13, 14 })]
        public void Module_LoadedFromItsFile_AnnouncesEachFeOfItsAssembly(string file, int[] ids, string[] revisions, int[] inputs, int[] outputs)
        {
            // Only the descriptions matter here; the host that Load also returns is discarded.
            var (_, descriptions) = FeHost.Load(file);

            // Assert.Equal over two sequences compares them element by element, so a missing,
            // extra or reordered description fails, not just a wrong value.
            Assert.Equal(ids, descriptions.Select(d => (int)d.FunctionBlockInfo.SFB_ID));
            Assert.Equal(revisions, descriptions.Select(d => d.FunctionBlockInfo.Revision.ToString()));
            // The default input and output lists are what a newly placed block starts with, so
            // these counts are the pins a fresh block shows.
            Assert.Equal(inputs, descriptions.Select(d => d.DefaultInputOutput.Inputs.Count));
            Assert.Equal(outputs, descriptions.Select(d => d.DefaultInputOutput.Outputs.Count));
            Assert.All(descriptions, d =>
            {
                Assert.False(string.IsNullOrEmpty(d.FunctionBlockInfo.Name));
                // IsType demands the exact class; a subclass of FunctionBlockParameter would fail.
                Assert.IsType<FunctionBlockParameter>(d.DefaultParameter);
            });
        }

        /// <summary>
        /// Per FE: its plug-in, which of the file's descriptions, a setting away from the defaults, and how to read it.
        /// </summary>
        public static IEnumerable<object[]> Settings()
        {
            // Several fields are changed per FE, so losing any one of them in the round trip
            // changes the tuple text the reader returns.
            yield return Fe<NfsctFE>("NessyFE.SliderCrankTransformer.dll", 0, fe =>
            {
                fe.Stroke.Value = 1250;
                fe.Bitfield.TransformationMode.Value = NfsctBitfieldTransformationModeValues.Mode55;
                fe.Bitfield.Direction.Value = true;
                fe.MotionUI.MotionScaling.Axis.AxisType.Value = NessyFETypes.DMonExtendedMotionTypes.GlbXMotionScalingAxisAxisTypeValues.Rotation;
            }, fe => (fe.Stroke.Value, fe.Bitfield.TransformationMode.Value, fe.Bitfield.Direction.Value, fe.MotionUI.MotionScaling.Axis.AxisType.Value).ToString());
            // The S2OC V1 setter does nothing; what it stores is its input source, which the test
            // wires through SetInputTargetInformation before reading.
            yield return Fe<S2OCFE>("NessyFE.SpeedToBool8Converter.dll", 0, fe => { }, fe => fe.MotionIn.SourceFunctionElementNumber.ToString());
            yield return Fe<Nfs2Ocv2FE>("NessyFE.SpeedToBool8Converter.dll", 1, fe => fe.NumberOfSpeedOutputs.Value = 10, fe => fe.NumberOfSpeedOutputs.Value.ToString());
            yield return Fe<SccFE>("NessyFE.SpeedCrossCheck.dll", 0, fe =>
            {
                fe.RelSpeedDiffLimits[0].RelSpeedDiff.Value = 20;
                fe.RelSpeedDiffLimits[1].MaxTimeForLimit.Value = 400;
                fe.AbsSpeedDiffLimits.Value = 1000;
                fe.CompareCtrl.CompareEc2Mode.Value = SccCompareCtrlCompareEc2ModeValues.Ec2Unsigned;
                fe.MotionUI.MotionScaling.AxisType.Value = GlbMotionScalingAxisTypeValues.Rotation;
            }, fe => (fe.RelSpeedDiffLimits[0].RelSpeedDiff.Value, fe.RelSpeedDiffLimits[1].MaxTimeForLimit.Value, fe.AbsSpeedDiffLimits.Value,
                fe.CompareCtrl.CompareEc2Mode.Value, fe.MotionUI.MotionScaling.AxisType.Value).ToString());
            yield return Fe<Nfsccv2FE>("NessyFE.SpeedCrossCheck.dll", 1, fe =>
            {
                fe.SpeedRatioTolLevel[0].Value = 15;
                fe.MaxTimeLevel2.Value = 500;
                fe.InMotion2.MotionScaling.Axis.AxisType.Value = NessyFETypes.DMonExtendedMotionTypes.GlbXMotionScalingAxisAxisTypeValues.Rotation;
            }, fe => (fe.SpeedRatioTolLevel[0].Value, fe.MaxTimeLevel2.Value, fe.InMotion2.MotionScaling.Axis.AxisType.Value).ToString());
            yield return Fe<MS2OFE>("NessyFE.MotionSpeedToBool8Decoder.dll", 0, fe => fe.MotionScaling.AxisType.Value = GlbMotionScalingAxisTypeValues.Rotation,
                fe => fe.MotionScaling.AxisType.Value.ToString());
            yield return Fe<Nfms2OV2FE>("NessyFE.MotionSpeedToBool8Decoder.dll", 1, fe => fe.NumberOfSpeedOutputs.Value = 9, fe => fe.NumberOfSpeedOutputs.Value.ToString());
        }

        /// <summary>
        /// Row layout follows the theory's parameters: file, description index, expected class
        /// name, setter and reader. The casts to T run only when the delegates are called, and the
        /// test checks the class name before its first read.
        /// </summary>
        private static object[] Fe<T>(string file, int index, Action<T> set, Func<T, string> read) where T : IFEBase =>
            new object[] { file, index, typeof(T).Name, (Action<IFEBase>)(fe => set((T)fe)), (Func<IFEBase, string>)(fe => read((T)fe)) };

        [Theory]
        [MemberData(nameof(Settings))]
        public void ConfigAndUiStreams_WithSettingsAwayFromTheDefaults_ReadBackEqual(string file, int index, string feType, Action<IFEBase> set, Func<IFEBase, string> read)
        {
            // A separate host per row, so settings from one FE cannot leak into the next.
            var (host, descriptions) = FeHost.Load(file);
            var description = descriptions[index];
            var ri = (IFunctionElementRI)description;
            // The FE is taken from the placed block's configuration, not from the description's
            // default parameter.
            var fe = (IFEBase)FeHost.PlaceBlock(description, host.RootWorkItem).Object.FunctionBlockConfiguration.FunctionElementRI;
            Assert.Equal(feType, fe.GetType().Name);
            // Input 0 is wired to POB 12 before the defaults are read. The source number therefore
            // ends up in the stream, and for S2OC V1 the defaults already contain it, which is why
            // the last assertion skips that FE.
            Assert.True(ri.SetInputTargetInformation(fe, 0, new LogicEditorTypes.TargetRoutingInfoClass { TargetPobNumber = 12, TargetOffset = 3 }));
            // The reader's text is captured before the setter runs; the final assertion needs it
            // to show that the setting changed something.
            var defaults = read(fe);
            set(fe);

            // The RI's streams are cast to MemoryStream to take their bytes; a stream of any other
            // type would throw InvalidCastException here.
            var configStream = ((MemoryStream)ri.GetFunctionElementStream(fe)).ToArray();
            var uiStream = ((MemoryStream)ri.GetFunctionElementUIStream(fe)).ToArray();
            // A second block from the same description provides a separate FE in its default state
            // as the target of the load.
            var loadedBlock = FeHost.PlaceBlock(description, host.RootWorkItem).Object;
            var loaded = (IFEBase)loadedBlock.FunctionBlockConfiguration.FunctionElementRI;
            // Each byte array is wrapped in a new MemoryStream positioned at its start; the
            // configuration goes in first, together with the receiving block, and then the UI
            // stream.
            ri.SetFunctionElementFromStream(loaded, new MemoryStream(configStream), loadedBlock);
            ri.SetFunctionElementUIStream(loaded, new MemoryStream(uiStream));

            // Bytes must match exactly: the loaded FE must write back the very configuration bytes
            // it was given, and the RI must hand back the same UI bytes.
            Assert.Equal(configStream, loaded.WriteToBinaryData());
            Assert.Equal(uiStream, ((MemoryStream)ri.GetFunctionElementUIStream(loaded)).ToArray());
            // The POB number 12 set on the first FE has to survive the stream as input 0's source
            // number; the offset is not checked.
            Assert.Equal((short)12, loaded.Inputs[0].SourceFunctionElementNumber);
            // Reader texts are compared, so every field the reader formats must be equal after
            // loading.
            Assert.Equal(read(fe), read(loaded));
            if (feType != nameof(S2OCFE))
            {
                Assert.NotEqual(defaults, read(loaded)); // S2OC V1 has no parameter; its input source is what it stores
            }
        }

        [Fact]
        public void Stream_OfTheOtherVersion_IsRejected()
        {
            // SpeedCrossCheck announces V1 at index 0 and V2 at index 1, so one module yields
            // streams of both versions.
            var (_, descriptions) = FeHost.Load("NessyFE.SpeedCrossCheck.dll");
            var v1 = (IFunctionElementRI)descriptions[0];
            // No block is placed; the V2 stream is written from the description's default
            // parameter.
            var v2Stream = ((IFunctionElementRI)descriptions[1]).GetFunctionElementStream(descriptions[1].DefaultParameter.FunctionElementRI);

            // Any exception type is accepted, and the block argument is null because the read must
            // fail before it needs a block.
            Assert.ThrowsAny<Exception>(() => v1.SetFunctionElementFromStream(descriptions[0].DefaultParameter.FunctionElementRI, v2Stream, null));
        }

        public static IEnumerable<object[]> Reports()
        {
            // The configured parameters the block's tooltip and the report list: the FE's own report where it has
            // one (093, 101 V2), else every parameter with its value. 093 V2's report reads its page business logic,
            // which holds WPF images and does not load under Mono.
            yield return Report("NessyFE.SliderCrankTransformer.dll", 0, fe => ((NfsctFE)fe).Stroke.Value = 1250, "Stroke", "1250");
            // Each row's key is matched against the end of a report key and its value against the
            // start of the entry's text, so text after the number is allowed.
            yield return Report("NessyFE.SpeedToBool8Converter.dll", 1, fe => ((Nfs2Ocv2FE)fe).NumberOfSpeedOutputs.Value = 10, "NumberOfSpeedOutputs", "10");
            // Limit index 0 shows in the report under a key ending in
            // ToleranceLimitsSpeedDifference1, counting from one.
            yield return Report("NessyFE.SpeedCrossCheck.dll", 0, fe => ((SccFE)fe).RelSpeedDiffLimits[0].RelSpeedDiff.Value = 20, "ToleranceLimitsSpeedDifference1", "20");
            yield return Report("NessyFE.MotionSpeedToBool8Decoder.dll", 1, fe => ((Nfms2OV2FE)fe).NumberOfSpeedOutputs.Value = 9, "NumberOfOutputs", "9");
        }

        /// <summary>
        /// Same row layout as the theory's parameters: file, description index, setter, key suffix
        /// and value prefix.
        /// </summary>
        private static object[] Report(string file, int index, Action<IFEBase> set, string key, string value) => new object[] { file, index, set, key, value };

        [Theory]
        [MemberData(nameof(Reports))]
        public void Report_SnippetHasTheBlock_ConfiguredParametersHaveTheSetting(string file, int index, Action<IFEBase> set, string key, string value)
        {
            var (host, descriptions) = FeHost.Load(file);
            var description = descriptions[index];
            // The 42 handed to PlaceBlock is what the snippet's chapter caption must carry.
            var block = FeHost.PlaceBlock(description, host.RootWorkItem, 42).Object;
            // The temporary RI is pointed at the same FE object, so the setting made next is seen
            // through either property.
            block.FunctionBlockConfiguration.TempFunctionElementRI = block.FunctionBlockConfiguration.FunctionElementRI;
            set((IFEBase)block.FunctionBlockConfiguration.FunctionElementRI);

            var snippet = description.GetReportSnippet(block);
            var parameters = description.GetConfiguredParameterForReport(block);

            Assert.Contains("<Chapter ", snippet);
            Assert.Contains("Caption=\"42\"", snippet);
            // Exactly one report key may end with the expected name; none, or two, fail the test.
            var entry = Assert.Single(parameters.AllKeys, k => k.EndsWith(key));
            // Only the start of the entry is checked, so a unit or other text may follow the
            // value.
            Assert.StartsWith(value, parameters[entry]);
        }
    }
}
