/*
 * Runs every FE of the group through the same path against a CAB host, which loads each
 * NessyFE.*.dll beside the test assembly and collects the descriptions the modules publish. Each
 * Case row names the FE type, its palette data and an optional configuration. The theory checks
 * the palette entry and default pins, configures a new FE, and writes its config and UI streams.
 * It then reads them into a second FE bound to a mocked block, compares bytes and values, checks
 * the report, and runs the code generator with any dialogs it opens closed. The host is built once
 * and shared, and test parallelization is off for the assembly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.Applications.CodeGenerator;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Interfaces;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Configuration;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Services;
using Microsoft.Practices.CompositeUI.Utility;
using Moq;
using NessyFE.RSFlipFlop.Parameters;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NessyFE.FirstGroup.Tests
{
    /// <summary>
    /// The path every FE of the group takes: its module announces it to the host, a placed block is configured,
    /// its config and UI streams are written and read back, the report shows what was configured.
    /// </summary>
    public class FunctionElementTests
    {
        /// <summary>
        /// The host's part (080): the module loader loads the plug-ins the enumerator finds (NessyFE.*.dll), and the
        /// host collects every description the modules fire on the new-function-block topic.
        /// </summary>
        sealed class Host : CabApplication<WorkItem>
        {
            /// <summary>
            /// The handler fills this list while Run loads the modules; Description reads it only
            /// after Loaded has run the host.
            /// </summary>
            public readonly List<FunctionElementDescriptionBase> Descriptions = new List<FunctionElementDescriptionBase>();

            protected override void AddServices()
            {
                // The subscription is made in AddServices, which CAB calls before it loads
                // modules, so descriptions fired during loading are caught. ThreadOption.Publisher
                // runs the handler on the firing thread.
                RootWorkItem.EventTopics[GlobalEvents.NewFunctionBlockDescription].AddSubscription(this, nameof(NewFunctionBlockDescriptionHandler), RootWorkItem, ThreadOption.Publisher);
                var folder = Path.GetDirectoryName(typeof(Host).Assembly.Location);
                // Only files matching NessyFE.*.dll in the test assembly's own folder become
                // modules.
                var modules = Directory.GetFiles(folder, "NessyFE.*.dll").Select(f => (IModuleInfo)new ModuleInfo(f)).ToArray();
                // The mocked enumerator gives the module loader exactly this file list.
                RootWorkItem.Services.Add(Mock.Of<IModuleEnumerator>(e => e.EnumerateModules() == modules));
            }

            public void NewFunctionBlockDescriptionHandler(object sender, DataEventArgs<IFunctionBlockDescription> e)
            {
                // Every fired description is kept; the cast expects each one to be a
                // FunctionElementDescriptionBase.
                Descriptions.Add((FunctionElementDescriptionBase)e.Data);
            }

            /// <summary>
            /// Start is empty, so Run returns once the modules have loaded.
            /// </summary>
            protected override void Start() { }
        }

        /// <summary>
        /// Lazy builds and runs the host once, on the first Description call, and every case then
        /// shares it.
        /// </summary>
        static readonly Lazy<Host> Loaded = new Lazy<Host>(() => { var host = new Host(); host.Run(); return host; });

        /// <summary>
        /// Single fails unless exactly one loaded description holds an FE of exactly this type;
        /// subclasses don't match.
        /// </summary>
        internal static FunctionElementDescriptionBase Description(Type feType) =>
            Loaded.Value.Descriptions.Single(d => d.FunctionElement.GetType() == feType);

        /// <summary>What the palette shows of an FE, and the settings a user makes on a placed block.</summary>
        public sealed class Case
        {
            /// <summary>
            /// Inputs and Outputs hold one character per pin in order, '1' for a pin that is
            /// activated on a new block and '0' for one that is not.
            /// </summary>
            public Type FE; public ushort Id; public string Revision; public int Category; public string Inputs; public string Outputs;
            /// <summary>
            /// The default does nothing, for FEs with no settings beyond name, inputs and
            /// protection area.
            /// </summary>
            public Action<IFEBase> Configure = fe => { };
        }

        /// <summary>
        /// These are the expected TypeSortIndex values of the palette categories.
        /// </summary>
        const int Motion = 0, Converter = 100, Logic = 200, DriveMonitor = 300, Other = 500;

        /// <summary>
        /// The keys are the test case names; the number and name only label the case.
        /// </summary>
        static readonly Dictionary<string, Case> Cases = new Dictionary<string, Case>
        {
            ["004 SBusInputs"] = new Case { FE = typeof(NessyFE.SBusInputs.NfsbiFE), Id = 13002, Revision = "1.1", Category = DriveMonitor, Inputs = "", Outputs = new string('1', 18) },
            ["011 Xor"] = new Case { FE = typeof(NessyFE.Xor.NfxorFE), Id = 4, Revision = "1.1", Category = Logic, Inputs = "11", Outputs = "1" },
            ["012 GenericDataSource"] = new Case { FE = typeof(NessyFE.GenericDataSource.NfgdsFE), Id = 13, Revision = "1.1", Category = Other, Inputs = "", Outputs = "111" },
            ["016 SbusLocalInputs"] = new Case
            {
                FE = typeof(NessyFE.SbusLocalInputs.NfsliFE), Id = 13007, Revision = "1.0", Category = Motion, Inputs = "", Outputs = new string('1', 16),
                Configure = fe => { var entry = ((NessyFE.SbusLocalInputs.NfsliFE)fe).PdoSourceN[2]; entry.BitIndex.Value = 5; entry.SbusModuleAddress.Value = 12; },
            },
            ["017 Xnor"] = new Case { FE = typeof(NessyFE.Xnor.NfxnorFE), Id = 5, Revision = "1.1", Category = Logic, Inputs = "11", Outputs = "1" },
            ["045 RSFlipFlop"] = new Case
            {
                FE = typeof(NessyFE.RSFlipFlop.NfrsFE), Id = 6, Revision = "1.2", Category = Logic, Inputs = "11", Outputs = "11",
                Configure = fe => ((NessyFE.RSFlipFlop.NfrsFE)fe).InputInv.RInv.Value = NfrsInputInvRInvValues.Active,
            },
            ["048 Bool8ToUInt8Decoder"] = new Case { FE = typeof(NessyFE.Bool8ToUInt8Decoder.Bool8ToUInt8DecoderElement), Id = 11, Revision = "1.1", Category = Converter, Inputs = "11100000", Outputs = "1" },
            ["062 UInt8ToBool8Decoder"] = new Case { FE = typeof(NessyFE.UInt8ToBool8Decoder.NFu82OFE), Id = 12, Revision = "1.1", Category = Converter, Inputs = "1", Outputs = "11100000" },
            ["067 SbusLocalOutputs"] = new Case
            {
                FE = typeof(NessyFE.SbusLocalOutputs.NfsloFE), Id = 13008, Revision = "1.0", Category = Motion, Inputs = "11111111", Outputs = "",
                Configure = fe => { var entry = ((NessyFE.SbusLocalOutputs.NfsloFE)fe).PdoDestN[7]; entry.BitIndex.Value = 7; entry.SbusModuleAddress.Value = 3; },
            },
        };

        /// <summary>
        /// There is one theory row per key; the theory looks the Case up again by that name.
        /// </summary>
        public static IEnumerable<object[]> Names => Cases.Keys.Select(k => new object[] { k });

        [Theory]
        [MemberData(nameof(Names))]
        public void The_module_announces_the_FE_whose_configuration_is_stored_read_back_and_reported(string name)
        {
            var c = Cases[name];

            // 1. The palette entry and the pins a new block starts with.
            var description = Description(c.FE);
            var info = description.FunctionBlockInfo;
            Assert.Equal(c.Id, info.SFB_ID);
            Assert.Equal(c.Revision, info.Revision.ToString());
            Assert.Equal(c.Category, info.TypeSortIndex);
            var pins = description.DefaultInputOutput;
            // The activation string is built from the description's default pins and compared with
            // the Case's string.
            Assert.Equal(c.Inputs, string.Concat(pins.Inputs.Select(p => p.Activated ? '1' : '0')));
            Assert.Equal(c.Outputs, string.Concat(pins.Outputs.Select(p => p.Activated ? '1' : '0')));

            // 2. A placed block, configured: name, wired inputs, the FE's own settings, one protection area.
            var fe = (IFEBase)description.DefaultParameter.FunctionElementRI;
            // The case name makes each FE's name unique, and the name is checked after reload and
            // in the report.
            fe.NameUIParam.Value = "S1 " + name;
            foreach (var input in fe.Inputs)
                fe.SetSourceOfInput(input, 7, new IOAddress(2));
            c.Configure(fe);
            // Only the last protection area is enabled, and it must read as enabled after loading.
            fe.SetProtectionArea(fe.ProtectionAreas.Last(), true);

            // 3. Config and UI stream of the project, loaded into a new block.
            var config = ((MemoryStream)description.GetFunctionElementStream(fe)).ToArray();
            var ui = ((MemoryStream)description.GetFunctionElementUIStream(fe)).ToArray();
            var loaded = (IFEBase)description.DefaultParameter.FunctionElementRI;
            // The loaded FE is bound to a mocked block holding the description's default pins, and
            // that block is passed to SetFunctionElementFromStream.
            var block = Block(description, loaded, description.DefaultInputOutput);
            description.SetFunctionElementFromStream(loaded, new MemoryStream(config), block);
            description.SetFunctionElementUIStream(loaded, new MemoryStream(ui));
            // Writing the loaded FE again must give the same config and UI bytes, so nothing was
            // lost or added in the read.
            Assert.Equal(config, ((MemoryStream)description.GetFunctionElementStream(loaded)).ToArray());
            Assert.Equal(ui, ((MemoryStream)description.GetFunctionElementUIStream(loaded)).ToArray());
            Assert.Equal("S1 " + name, loaded.NameUIParam.Value);
            Assert.All(loaded.Inputs, input => Assert.Equal(7, input.SourceFunctionElementNumber));
            Assert.True(loaded.ProtectionAreas.Last().Enabled);

            // 4. The report: the block's header with the FE's name and the user's; the configured parameters.
            var snippet = description.GetReportSnippet(block);
            Assert.Contains("S1 " + name, snippet);
            // The FE's palette name must appear inside quotes, as an attribute value in the
            // snippet.
            Assert.Contains("\"" + info.Name + "\"", snippet);
            var reported = description.GetConfiguredParameterForReport(block);
            // The reported keys must be the FE's parameter names in the same order, with each
            // value equal to that parameter's FormattedValue.
            Assert.Equal(fe.Parameters.Select(p => p.Name), reported.AllKeys);
            Assert.Equal(fe.Parameters.Select(p => p.FormattedValue), reported.AllKeys.Select(k => reported[k]));

            // The application code generator takes the FE as one of its generated FEs.
            var folder = Path.Combine(Path.GetTempPath(), "fe1-codegen-" + Guid.NewGuid().ToString("N"));
            try
            {
                Exception error = null;
                // Record.Exception catches any exception from the generator, so the dialog timer
                // is still disposed before the error is asserted.
                WithDialogsClosed(() => error = Record.Exception(() => FEUICodeGenerator.Generate(fe, folder)));
                Assert.Null(error);
                // Generation must write UI/<FE class name>UI.xaml.cs.
                Assert.True(File.Exists(Path.Combine(folder, "UI", c.FE.Name + "UI.xaml.cs")));
            }
            finally
            {
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
            }
        }

        /// <summary>A block on the editor's page holding the FE: its pins are not connected.</summary>
        internal static IFunctionBlock Block(FunctionElementDescriptionBase description, IFEBase fe, IFunctionBlockInOutParamter pins)
        {
            var block = new Mock<IFunctionBlock>();
            block.SetupGet(b => b.Description).Returns(description);
            // FunctionElementRI and TempFunctionElementRI both return the same FE.
            block.SetupGet(b => b.FunctionBlockConfiguration).Returns(new FunctionBlockParameter { FunctionElementRI = fe, TempFunctionElementRI = fe });
            block.SetupGet(b => b.FunctionBlockInOutputs).Returns(pins);
            block.SetupGet(b => b.Number).Returns(3);
            // The pin counts come from the same pin lists that GetInputPoint and GetOutputPoint
            // index, so both agree on the valid range.
            block.SetupGet(b => b.InputListNumberCount).Returns(pins.Inputs.Count);
            block.SetupGet(b => b.OutputListNumberCount).Returns(pins.Outputs.Count);
            // A new connection point mock is built on each call.
            block.Setup(b => b.GetInputPoint(It.IsAny<int>())).Returns<int>(i => Point(pins.Inputs[i], true));
            block.Setup(b => b.GetOutputPoint(It.IsAny<int>())).Returns<int>(i => Point(pins.Outputs[i], false));
            return block.Object;
        }

        static IConnectionPoint Point(IInOutParamter pin, bool isInput)
        {
            var point = new Mock<IConnectionPoint>();
            point.SetupGet(p => p.IsInput).Returns(isInput);
            // Each call returns an empty list, so no pin has a target point.
            point.Setup(p => p.GetTargetConnectedPoint()).Returns(new List<IConnectionPoint>());
            // As<IInOutParamter> makes the same mock also a pin, so code that casts a connection
            // point to a pin finds it usable, with the real pin's description.
            var asPin = point.As<IInOutParamter>();
            asPin.SetupGet(p => p.IsUsable).Returns(true);
            asPin.SetupGet(p => p.InOutDescription).Returns(pin.InOutDescription);
            // IsInverted reads the real pin on each call, so a later change to its inversion shows
            // through.
            asPin.SetupGet(p => p.IsInverted).Returns(() => pin.IsInverted);
            return point.Object;
        }

        /// <summary>Runs the action, closing every dialog it opens; returns how many were closed.</summary>
        internal static int WithDialogsClosed(Action action)
        {
            var closed = 0;
            // A WinForms Timer ticks only while messages are pumped on this thread, so dialogs get
            // closed while the action runs a modal loop.
            using (var timer = new Timer { Interval = 100 })
            {
                // ToArray copies the open forms first, because closing a form changes
                // Application.OpenForms during the loop.
                timer.Tick += (s, e) => { foreach (var form in Application.OpenForms.Cast<Form>().ToArray()) { form.Close(); closed++; } };
                timer.Start();
                action();
            }
            // Every Close call is counted, so a form that stays open across several ticks is
            // counted more than once.
            return closed;
        }
    }
}
