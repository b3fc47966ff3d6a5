/*
 * Builds the logic editor's host once per test run and shares what it announces with every test. A
 * Moq enumerator hands the CAB loader the two plug-in files that sit beside the test assembly. A
 * palette subscriber, built up by the root work item, collects each description the modules
 * announce. Tests find a description by its FE's name, take fresh FEs from its default parameter,
 * and wrap them in mocked blocks. The id-echoing resource package is installed before the host
 * runs, so every name or text the modules fetch comes back as its resource id.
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
using NessyFE.CamEmulation;
using NessyFE.CamShift;
using NessyFETypes.DMonUIMotionTypes;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NessyFE.Cams.Tests
{
    // Jobs 1, 3 and 4 of the cam shift and the cam emulation on the path the logic editor takes: the CAB module loader
    // loads each plug-in from its file, its module announces the description on the new-function-block topic (the
    // palette), a placed block gets a clone of the description's FE, the config and UI streams go out and come back
    // through the description, and the report asks the description for the block's snippet and its parameters.
    public class SharedPathTests
    {
        /// <summary>
        /// Descriptions keeps announcement order, and the first test compares against a fixed
        /// order, so the order in which modules announce matters.
        /// </summary>
        public sealed class Palette
        {
            public readonly List<IFunctionBlockDescription> Descriptions = new List<IFunctionBlockDescription>();

            /// <summary>
            /// The subscription takes effect only because the host builds this instance up through
            /// the root work item's builder; a plain new Palette would receive nothing.
            /// </summary>
            [EventSubscription(GlobalEvents.NewFunctionBlockDescription)]
            public void OnNewFunctionBlockDescription(object sender, DataEventArgs<IFunctionBlockDescription> e) => Descriptions.Add(e.Data);
        }

        sealed class Host : CabApplication<WorkItem>
        {
            /// <summary>
            /// Only one instance is created per host and registered under the id "palette", so
            /// announcements land in this one list.
            /// </summary>
            public readonly Palette Palette = new Palette();

            /// <summary>
            /// CAB calls this during Run before the modules load, so both the palette and the
            /// enumerator are in place when the modules announce.
            /// </summary>
            protected override void AddServices()
            {
                // The plug-in files are looked up next to the test assembly, so they must be
                // copied to the test output folder.
                var dir = Path.GetDirectoryName(typeof(SharedPathTests).Assembly.Location);
                var files = new[] { "NessyFE.CamShift.dll", "NessyFE.CamEmulation.dll" };
                RootWorkItem.InnerBuilder.BuildUp(RootWorkItem.InnerLocator, typeof(Palette), "palette", Palette);
                // Mock.Of turns the equality into a setup, so EnumerateModules returns one
                // ModuleInfo per file, CamShift first.
                RootWorkItem.Services.Add(Mock.Of<IModuleEnumerator>(e => e.EnumerateModules() == files.Select(f => (IModuleInfo)new ModuleInfo(Path.Combine(dir, f))).ToArray()));
            }

            /// <summary>
            /// With no shell to show, Run returns right after the modules are loaded and
            /// initialized.
            /// </summary>
            protected override void Start() { }
        }

        /// <summary>
        /// Static and lazy, so the host runs once on first use and every test in the class shares
        /// the same descriptions.
        /// </summary>
        static readonly Lazy<List<IFunctionBlockDescription>> Announced = new Lazy<List<IFunctionBlockDescription>>(() =>
        {
            IdResources.Install();
            var host = new Host();
            host.Run();
            return host.Palette.Descriptions;
        });

        /// <summary>
        /// Single throws when no description, or more than one, carries an FE of that name. The
        /// Settings keys must therefore match the FE names.
        /// </summary>
        internal static FunctionElementDescriptionBase Description(string fe) =>
            Announced.Value.Cast<FunctionElementDescriptionBase>().Single(d => d.FunctionElement.Name == fe);

        /// <summary>
        /// The block number 7 is what the report test looks for as a caption. The edited and the
        /// stored FE are the same object, and the pins are the description's defaults.
        /// </summary>
        internal static IFunctionBlock Block(FunctionElementDescriptionBase description, IFEBase fe) =>
            Mock.Of<IFunctionBlock>(b => b.FunctionBlockConfiguration == new FunctionBlockParameter { FunctionElementRI = fe, TempFunctionElementRI = fe }
                                         && b.Description == description && b.Number == 7 && b.FunctionBlockInOutputs == description.DefaultInputOutput);

        /// <summary>
        /// The tests rely on each call giving an FE with default settings that is separate from any
        /// earlier one. Otherwise the default streams could not differ from the configured ones.
        /// </summary>
        internal static IFEBase NewFE(FunctionElementDescriptionBase description) => (IFEBase)((IFunctionBlockParameter)description.DefaultParameter).FunctionElementRI;

        [Fact]
        public void Each_module_announces_its_element_with_name_category_revision_and_pins()
        {
            // The names and categories come out as resource ids because the installed package
            // answers every string id with the id itself.
            var palette = Announced.Value.Select(d => d.FunctionBlockInfo).Select(i => $"{i.SFB_ID} {i.Revision} {i.Type} {i.Name}");
            // Inputs come before outputs for each element. CamShift's pin names appear as plain
            // names, while CamEmulation's appear as resource ids.
            var pins = Announced.Value.Select(d => string.Join(",", d.DefaultInputOutput.Inputs.Concat(d.DefaultInputOutput.Outputs).Select(p => p.InOutDescription)));

            Assert.Equal(new[]
            {
                "13012 1.0 cl0FunctionElementsCategoryDriveMonitorMotion cl0NessyFunctionElementsCamShiftFunctionBlockName",
                "3017 1.0 cl0FunctionElementsCategoryDriveMonitorMotion cl0NessyFunctionElementsCamEmulationFunctionBlockName",
            }, palette);
            Assert.Equal(new[]
            {
                "MotionIn,Teach,TeachEnable,MotionOut,ShiftId,Status",
                "cl0NessyFunctionElementsCamEmulationInput1,cl0NessyFunctionElementsCamEmulationInput2,cl0NessyFunctionElementsCamEmulationInput3,"
                + "cl0NessyFunctionElementsCamEmulationOutput1,cl0NessyFunctionElementsCamEmulationOutput2,cl0NessyFunctionElementsCamEmulationOutput3",
            }, pins);
        }

        // Non-default settings per FE: parameters (config stream) and UI parameters (UI stream).
        static readonly Dictionary<string, Action<IFEBase>> Settings = new Dictionary<string, Action<IFEBase>>
        {
            ["CamShift"] = element =>
            {
                // The cast throws when a key is paired with the wrong FE type.
                var fe = (NfcsFE)element;
                fe.TeachTolerance.Value = 250;
                fe.ExtendedMotionScaling.WrapAround.Period.Value = 30000;
                fe.TeachPosition[0].Value = 7500;
                fe.PositionOffset[0].Value = 300;
                // A UI parameter, so it travels in the UI stream rather than the config stream,
                // and the round trip checks it there.
                fe.MotionUI.PositionUnit.Value = GlbUI_MotionPositionUnitValues.Deg;
            },
            ["CamEmulation"] = element =>
            {
                var fe = (NfceFE)element;
                fe.MotionScaling.WrapAround.Period.Value = 30000;
                fe.UpstrokeStartPosition.Value = 16000;
                fe.TopStartPosition.Value = 29000;
                fe.TopEndPosition.Value = 1000;
                fe.EnableOverrunMonitoring.EnableBackwardOverrunMonitoring.Value = CamEmulation.Parameters.NfceEnableOverrunMonitoringEnableBackwardOverrunMonitoringValues.Enabled;
                fe.MotionUI.PositionUnit.Value = GlbUI_MotionPositionUnitValues.Deg;
                fe.AckUpstrokeAndTopUI.Value = true;
            },
        };

        /// <summary>
        /// Each Settings key becomes one theory row, so a new FE needs only a Settings entry whose
        /// key matches its FE name.
        /// </summary>
        public static IEnumerable<object[]> FEs => Settings.Keys.Select(k => new object[] { k });

        /// <summary>
        /// The cast assumes the description hands back a MemoryStream; any other stream type throws
        /// here.
        /// </summary>
        static byte[] Bytes(Stream stream) => ((MemoryStream)stream).ToArray();

        [Theory, MemberData(nameof(FEs))]
        public void Config_and_UI_streams_are_read_back_equal_with_non_default_settings(string name)
        {
            var description = Description(name);
            var configured = NewFE(description);
            Settings[name](configured);
            // The block name is a UI parameter too, so it also has to survive the UI stream.
            configured.NameUIParam.Value = "Block 7";
            var stream = Bytes(description.GetFunctionElementStream(configured));
            var uiStream = Bytes(description.GetFunctionElementUIStream(configured));
            // These two guards make sure the settings really change both streams; without them, an
            // equal round trip would prove nothing.
            Assert.NotEqual(Bytes(description.GetFunctionElementStream(NewFE(description))), stream);
            Assert.NotEqual(Bytes(description.GetFunctionElementUIStream(NewFE(description))), uiStream);

            var loaded = NewFE(description);
            // The config stream is read into a fresh FE through a block that points at that same
            // FE.
            description.SetFunctionElementFromStream(loaded, new MemoryStream(stream), Block(description, loaded));
            description.SetFunctionElementUIStream(loaded, new MemoryStream(uiStream));

            // Writing the loaded FE again must give the same bytes, which covers every parameter
            // without naming each one.
            Assert.Equal(stream, Bytes(description.GetFunctionElementStream(loaded)));
            Assert.Equal(uiStream, Bytes(description.GetFunctionElementUIStream(loaded)));
            // For both FEs, the UI parameter named "MotionUI" is read as the extended-motion type.
            Assert.Equal(GlbUI_MotionPositionUnitValues.Deg, ((NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType)loaded.UIParameters.ByName("MotionUI")).PositionUnit.Value);
            Assert.Equal("Block 7", loaded.NameUIParam.Value);
        }

        [Theory, MemberData(nameof(FEs))]
        public void Report_snippet_names_the_block_and_the_configured_parameters(string name)
        {
            var description = Description(name);
            var fe = NewFE(description);
            // The settings go onto the very FE the block holds, since the report reads the block's
            // configuration.
            Settings[name](fe);
            var block = Block(description, fe);

            var snippet = description.GetReportSnippet(block);
            var parameters = description.GetConfiguredParameterForReport(block);

            // The caption is the element's resource id, through the id-echoing package.
            Assert.Contains($"Caption=\"{description.FunctionBlockInfo.Name}\"", snippet);
            Assert.Contains("Caption=\"7\"", snippet);
            // Only some of the changed parameters are checked, those whose report text is the bare
            // stored number.
            var expected = name == "CamShift"
                ? "TeachTolerance=250"
                : "UpstrokeStartPosition=16000;TopStartPosition=29000;TopEndPosition=1000";
            // Each "name=value" pair is split and compared as text, so any unit or formatting in
            // the report value would fail the check.
            foreach (var pair in expected.Split(';').Select(p => p.Split('=')))
                Assert.Equal(pair[1], parameters[pair[0]]);
        }
    }
}
