/*
 * Starts one CAB application for the whole test run. It loads the seven plug-in files from the
 * test assembly's folder, collects every description they publish, and serves those to the other
 * test classes through Description, NewFE and Block. Startup is lazy and installs the id resource
 * package first, so every FE text is a resource id. Parallel test runs are off for the assembly,
 * since the descriptions and the resource caches are shared statics. The theories run each
 * element, with non-default settings, through the config stream and the report.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Interfaces;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Configuration;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Services;
using Microsoft.Practices.CompositeUI.Utility;
using Moq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NessyFE.Monitors.Tests
{
    // Jobs 1, 3 and 4 of every FE of this group, on the path the logic editor takes: the CAB module loader loads each
    // plug-in from its file, its module announces the descriptions on the new-function-block topic (the host's
    // palette), a placed block gets a clone of the description's FE, the config stream goes out and comes back through
    // the description, and the report asks the description for the block's snippet and its configured parameters.
    public class SharedPathTests
    {
        /// <summary>
        /// Collects each description published on the new-function-block topic, in the order it
        /// arrives; the palette test compares against that order.
        /// </summary>
        public sealed class Palette
        {
            public readonly List<IFunctionBlockDescription> Descriptions = new List<IFunctionBlockDescription>();

            [EventSubscription(GlobalEvents.NewFunctionBlockDescription)]
            public void OnNewFunctionBlockDescription(object sender, DataEventArgs<IFunctionBlockDescription> e) => Descriptions.Add(e.Data);
        }

        /// <summary>
        /// A minimal CAB host: AddServices registers the palette as a subscriber and a module
        /// enumerator listing the plug-in files, and Start is empty, so Run loads the modules and
        /// returns.
        /// </summary>
        sealed class Host : CabApplication<WorkItem>
        {
            public readonly Palette Palette = new Palette();

            protected override void AddServices()
            {
                // The plug-in files are expected to sit next to the test assembly.
                var dir = Path.GetDirectoryName(typeof(SharedPathTests).Assembly.Location);
                var files = new[] { "NessyFE.PlausiPulseMonitor.dll", "NessyFE.Edm.dll", "NessyFE.ValveMonitoring.dll", "NessyFE.SBusOutputs.dll",
                    "NessyFE.MotionValidToBool8Converter.dll", "NessyFE.PlausiPulseInputs.dll", "NessyFE.BoolToTimeCapture.dll" };
                // BuildUp registers the palette's EventSubscription with the root work item's
                // event broker; this happens in AddServices, before the modules are loaded and
                // publish.
                RootWorkItem.InnerBuilder.BuildUp(RootWorkItem.InnerLocator, typeof(Palette), "palette", Palette);
                // The mocked enumerator returns one ModuleInfo per file in this order, which the
                // palette test also expects for the announcements.
                RootWorkItem.Services.Add(Mock.Of<IModuleEnumerator>(e => e.EnumerateModules() == files.Select(f => (IModuleInfo)new ModuleInfo(Path.Combine(dir, f))).ToArray()));
            }

            protected override void Start() { }
        }

        /// <summary>
        /// Runs once, for the first test that needs it; Lazy keeps an exception thrown here and
        /// rethrows it to every later caller.
        /// </summary>
        static readonly Lazy<List<IFunctionBlockDescription>> Announced = new Lazy<List<IFunctionBlockDescription>>(() =>
        {
            IdResources.Install();
            var host = new Host();
            host.Run();
            return host.Palette.Descriptions;
        });

        /// <summary>
        /// Single throws unless exactly one announced description has an FE with this name.
        /// </summary>
        internal static FunctionElementDescriptionBase Description(string fe) =>
            Announced.Value.Cast<FunctionElementDescriptionBase>().Single(d => d.FunctionElement.Name == fe);

        /// <summary>
        /// A mock block with number 7 whose configuration points both the FE and its temporary copy
        /// at the given FE; without pins, it takes the description's default pins.
        /// </summary>
        internal static IFunctionBlock Block(FunctionElementDescriptionBase description, IFEBase fe, IFunctionBlockInOutParamter pins = null) =>
            Mock.Of<IFunctionBlock>(b => b.FunctionBlockConfiguration == new FunctionBlockParameter { FunctionElementRI = fe, TempFunctionElementRI = fe }
                                         && b.Description == description && b.Number == 7 && b.FunctionBlockInOutputs == (pins ?? description.DefaultInputOutput));

        internal static IFEBase NewFE(FunctionElementDescriptionBase description) => (IFEBase)((IFunctionBlockParameter)description.DefaultParameter).FunctionElementRI;

        [Fact]
        public void Each_module_announces_its_elements_with_name_category_revision_and_pins()
        {
            // Pins are keyed by SFB id and revision, because the SBus outputs and the converter
            // each share one id across two revisions.
            string Pins(IEnumerable<IInOutParamter> pins) => string.Concat(pins.Select(p => p.Activated ? "+" : "-"));
            var palette = Announced.Value.Select(d => d.FunctionBlockInfo).Select(i => $"{i.SFB_ID} {i.Revision} {i.Type} {i.Name}").ToList();
            var pinsOf = Announced.Value.ToDictionary(d => $"{d.FunctionBlockInfo.SFB_ID} {d.FunctionBlockInfo.Revision}",
                d => Pins(d.DefaultInputOutput.Inputs) + "|" + Pins(d.DefaultInputOutput.Outputs));

            Assert.Equal(new[]
            {
                "3007 1.0 cl0FunctionElementsCategoryDriveMonitorMotion cl0NessyFunctionElementsPlausiPulseMonitorFunctionBlockName",
                "10 1.2 cl0FunctionElementsCategoryDriveMonitorOutputFe cl0NessyFunctionElementsEdmFunctionBlockName",
                "15 1.0 cl0FunctionElementsCategoryDriveMonitorOutputFe cl0NessyFunctionElementsValveMonitorFunctionBlockName",
                "13003 1.0 cl0FunctionElementsCategoryDriveMonitor SBusOutputs",
                "13003 2.0 cl0FunctionElementsCategoryDriveMonitor SBusOutputsV2",
                "3010 1.0 cl0FunctionElementsCategoryDriveMonitorConverter cl0NessyFunctionElementsMotionToBool8ConverterFunctionBlockName",
                "3010 2.0 cl0FunctionElementsCategoryDriveMonitorConverter cl0NessyFunctionElementsMotionToBool8ConverterFunctionBlockNameV2",
                "13009 1.0 cl0FunctionElementsCategoryDriveMonitor PlausiPulseInputs",
                "3012 1.0 cl0FunctionElementsCategoryDriveMonitorConverter cl0NessyFunctionElementsBoolToTimeCaptureFunctionBlockName",
            }, palette);
            // For example, the plausi pulse monitor uses the first two of its five inputs and all
            // four outputs by default, while the pulse inputs have no inputs and two outputs.
            Assert.Equal("++---|++++", pinsOf["3007 1.0"]);
            Assert.Equal("++|++++", pinsOf["10 1.2"]);
            Assert.Equal("+-+-|+-+-", pinsOf["15 1.0"]);
            Assert.Equal(new string('+', 20) + "|", pinsOf["13003 1.0"]);
            Assert.Equal(new string('+', 36) + "|", pinsOf["13003 2.0"]);
            Assert.Equal("+|+++", pinsOf["3010 1.0"]);
            Assert.Equal("+|+++++++", pinsOf["3010 2.0"]);
            Assert.Equal("|++", pinsOf["13009 1.0"]);
            Assert.Equal("+|+", pinsOf["3012 1.0"]);
        }

        // Non-default settings per FE; FEs without parameters get their input sources wired instead.
        static readonly Dictionary<string, Action<IFEBase>> Settings = new Dictionary<string, Action<IFEBase>>
        {
            ["PlausiPulseMonitor"] = element =>
            {
                // Each action casts to its own FE type and sets values away from the defaults, so
                // its stream must differ from a default FE's stream.
                var fe = (PlausiPulseMonitor.NfppmFE)element;
                fe.PulseWidth.Value = 1234;
                fe.MaxTimeUntilNextEdge.Value = 70000;
                fe.ParamBitField.InputPlausiPulse1Inv.Value = PlausiPulseMonitor.Parameters.NfppmParamBitFieldInputPlausiPulse1InvValues.Inverted;
            },
            ["Edm"] = element =>
            {
                var fe = (Edm.NfedmFE)element;
                fe.EdmMode.Mode.Value = Edm.Parameters.NfedmEdmModeModeValues.OnOff;
                fe.MaxFeedbackDelay.Value = 500;
            },
            ["ValveMonitoring"] = element =>
            {
                var fe = (ValveMonitoring.VamFE)element;
                fe.Mode.Type.Value = ValveMonitoring.Parameters.VamModeTypeValues.Directional;
                fe.Mode.ContMonitoring.Value = ValveMonitoring.Parameters.VamModeContMonitoringValues.Enabled;
                fe.MaxOnFeedbackTime.Value = 500;
                fe.MaxOffFeedbackTime.Value = 0;
            },
            ["SBusOutputs"] = Wire,
            ["SBusOutputsV2"] = Wire,
            ["MotionValidToBool8Converter"] = Wire,
            ["MotionValidToBool8ConverterV2"] = Wire,
            ["PlausiPulseInputs"] = element =>
            {
                var fe = (PlausiPulseInputs.NfppiFE)element;
                fe.HwConfig.PlusiPulse1.Value = PlausiPulseInputs.Parameters.NfppiHwConfigPlusiPulse1Values.Used;
                fe.FilterTime.Value = 5;
                fe.TimeCaptureMaxSampleAge.Value = 40;
            },
            ["BoolToTimeCapture"] = fe => ((BoolToTimeCapture.B2TCFE)fe).SampleAgeOutputValue.Value = 1234,
        };

        /// <summary>
        /// Wires input i to source element 3 + i at IO address 2i, so input 2 goes to element 5 at
        /// address 4 and every input gets a distinct source.
        /// </summary>
        static void Wire(IFEBase element)
        {
            for (int i = 0; i < element.Inputs.Count; i++)
                element.SetSourceOfInput(element.Inputs[i], (short)(3 + i), new IOAddress((byte)(2 * i)));
        }

        /// <summary>
        /// One theory case per Settings key, so an element without an entry there is never
        /// round-tripped or reported.
        /// </summary>
        public static IEnumerable<object[]> FEs => Settings.Keys.Select(k => new object[] { k });

        /// <summary>
        /// The description's streams are cast to MemoryStream to read their bytes.
        /// </summary>
        static byte[] Bytes(Stream stream) => ((MemoryStream)stream).ToArray();

        [Theory, MemberData(nameof(FEs))]
        public void Config_stream_is_read_back_equal_with_non_default_settings(string name)
        {
            var description = Description(name);
            var configured = NewFE(description);
            Settings[name](configured);
            configured.NameUIParam.Value = "Block 7";
            var stream = Bytes(description.GetFunctionElementStream(configured));
            // The configured stream must differ from a default one; otherwise the round trip below
            // could pass without reading anything back.
            Assert.NotEqual(Bytes(description.GetFunctionElementStream(NewFE(description))), stream);

            var loaded = NewFE(description);
            // The config stream and the UI stream are applied separately, and the block name
            // travels only in the UI stream.
            description.SetFunctionElementFromStream(loaded, new MemoryStream(stream), Block(description, loaded));
            description.SetFunctionElementUIStream(loaded, description.GetFunctionElementUIStream(configured));

            // Writing the loaded FE again must give identical bytes, and its formatted parameters
            // and input sources must match the configured FE.
            Assert.Equal(stream, Bytes(description.GetFunctionElementStream(loaded)));
            Assert.Equal(configured.Parameters.Select(p => p.FormattedValue), loaded.Parameters.Select(p => p.FormattedValue));
            Assert.Equal(configured.Inputs.Select(i => i.SourceFunctionElementNumber), loaded.Inputs.Select(i => i.SourceFunctionElementNumber));
            Assert.Equal("Block 7", loaded.NameUIParam.Value);
        }

        [Theory, MemberData(nameof(FEs))]
        public void Report_snippet_names_the_block_and_the_configured_parameters(string name)
        {
            var description = Description(name);
            var fe = NewFE(description);
            Settings[name](fe);
            var block = Block(description, fe);

            var snippet = description.GetReportSnippet(block);
            var parameters = description.GetConfiguredParameterForReport(block);

            // The snippet must name the block both by its palette name and by the number 7 the
            // mock block carries.
            Assert.Contains($"Caption=\"{description.FunctionBlockInfo.Name}\"", snippet);
            Assert.Contains("Caption=\"7\"", snippet);
            var expected = new Dictionary<string, string>
            {
                ["PlausiPulseMonitor"] = "PulseWidth=1234;MaxTimeUntilNextEdge=70000",
                ["Edm"] = "cl0NessyFunctionElementsEdmParameterFeedbackDelay=500 cl0NessyFunctionElementsGeneralUnitMilliSecond",
                ["ValveMonitoring"] = "cl0NessyFunctionElementsValveMonitorModeHeaderText=cl0NessyFunctionElementsValveMonitorModeDirectional;"
                                      + "cl0NessyFunctionElementsValveMonitorContinuousMonitoring=cl0NessyFunctionElementsValveMonitorContinuousMonitoringActive;"
                                      + "cl0NessyFunctionElementsValveMonitorMaxSwitchOnFeedbackDelay=500 cl0NessyFunctionElementsGeneralUnitMilliSecond;"
                                      + "cl0NessyFunctionElementsValveMonitorMaxSwitchOffFeedbackDelay=cl0DorrerenFunctionElementsGeneralReportInactive",
                ["PlausiPulseInputs"] = "FilterTime=5;TimeCaptureMaxSampleAge=40",
                ["BoolToTimeCapture"] = "SampleAgeOutputValue=1234",
            };
            // The elements configured through Wire have no expected text, and their reports must
            // hold no parameters.
            if (!expected.TryGetValue(name, out var pairs))
            {
                Assert.Empty(parameters);
                return;
            }
            // Each expected entry is id=text, separated by ';'; only the listed ids are checked,
            // so further report entries don't fail the test.
            foreach (var pair in pairs.Split(';').Select(p => p.Split('=')))
                Assert.Equal(pair[1], parameters[pair[0]]);
        }
    }
}
