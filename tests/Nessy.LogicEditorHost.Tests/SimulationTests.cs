using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Dorreren.AppEditor.LogicEditor.Common.DorrerenConfig;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.Simulation;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.TestPattern;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.FE.Data;
using Dorreren.FE.Interfaces;
using Dorreren.LogicEditor.Interfaces;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using Xunit;

namespace Nessy.LogicEditorHost.Tests
{
    /// <summary>Job 4: simulation from the editor's simulation button, through the host, on the simulator stand-in.</summary>
    [Collection("simulator")] // one simulator per process
    public class SimulationTests
    {
        private const byte Info = 1, ConfigData = 3, ProcessData = 4, ErrorSpace = 6, Exec = 4;

        [DllImport("nessySimulation.dll", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.SafeArray)]
        private static extern byte[] nessy_saRead(byte u8ObjectNo, [MarshalAs(UnmanagedType.SafeArray)] byte[] saData);

        [DllImport("nessySimulation.dll", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.SafeArray)]
        private static extern byte[] nessy_saWrite(byte u8ObjectNo, [MarshalAs(UnmanagedType.SafeArray)] byte[] saData);

        [Fact]
        public void SimulationMode_ConfiguresTheSimulator_StepsIt_ReadsItsErrorSpace_AndStops()
        {
            try
            {
                // The simulation button is on the toolbar in the editor's debug mode.
                using (var station = new Station(environment: e => { e.SupportedFEs = new List<SupportedFE>(); e.UseDebugMode = true; }))
                {
                    // Door closed and E-stop into an And onto Motor on, an Or after the And: the bits are the head
                    // module's, inputs the outputs of its pre FE, outputs the inputs of its post FE.
                    var and = station.DrawLogic();
                    var or = station.Place(Station.Or, 460, 300);
                    station.Connect(and.GetOutputPoint(0), or.GetInputPoint(0));
                    // The online data view in its WinForms (debug) form: the other one is WPF (Mono has none).
                    Dorreren.LogicEditor.Start.WithoutWpf.UseWinFormsOnlineView(station.Form);
                    var button = Item(station, "simulationMode");
                    var monitor = (IOnlineMonitor)station.Editor;

                    // The simulator's process image as the program leaves it, one byte a Bool8 output: the pre FE's
                    // 18 (Door closed and E-stop set), the And's (set), the Or's; the post FE has none.
                    var image = new byte[20];
                    image[0] = image[1] = image[18] = 1;
                    nessy_saWrite(ProcessData, new byte[] { 0, 0, (byte)image.Length, 0 }.Concat(image).ToArray());
                    button.PerformClick();
                    Assert.True(station.Editor.IsSimulationMode);
                    Assert.Equal(DeviceOnlineStates.OperationMode.Simulation, monitor.DeviceOperationState);
                    // The values reach the inputs through the head module: the And's from the pre FE, the post FE's
                    // (Motor on) from the And.
                    var andFE = (IFEBase)and.FunctionBlockConfiguration.FunctionElementRI;
                    Assert.Equal(new object[] { (byte)1, (byte)1 }, andFE.Inputs.Take(2).Select(i => ((IFEBasicType)i).Value));
                    Assert.Equal((byte)1, ((IFEBasicType)station.HeadModule.PostFE.Inputs[0]).Value);
                    Assert.Equal((Exec, 0), Device());
                    Assert.Equal(station.Editor.GetDorrerenConfigStream(), nessy_saRead(ConfigData, new byte[4]).Skip(1));

                    // The editor's process data (the blocks' outputs) go to the simulator; a step of five cycles runs it.
                    station.Get<ISimulationProvider>().UpdateProcessData();
                    var outputs = station.Get<IDorrerenConfigStreamProvider>().GetDorrerenDiagnosisStream(Alignment.Keil);
                    Assert.NotEmpty(outputs);
                    Assert.Equal(outputs, nessy_saRead(ProcessData, new byte[4]).Skip(1));
                    Item(station, "_btn5Iterations").PerformClick();
                    Assert.Equal((Exec, 5), Device());

                    // The error space test of the test patterns (108) configures the simulator and reads its error space.
                    nessy_saWrite(ErrorSpace, new byte[] { 1, 0, 0, 0, 0x44, 0x33, 0x22, 0x11, 1, 0, 2, 0, 3, 0, 4, 0 });
                    var errors = new ErrorSpaceResultObject(10);
                    station.WorkItem.EventTopics[GlobalEvents.RunSimulationConfigureDeviceAndCheckErrorSpace].Fire(this, new DataEventArgs<ErrorSpaceResultObject>(errors), station.WorkItem, PublicationScope.Global);
                    Assert.False(errors.IsConfigError);
                    Assert.Equal(new uint[] { 0x11223344 }, errors.ErrorEntryList.Select(e => e.ErrorCode));

                    // The button stops the simulation it started: it stays enabled (Mono's PerformClick clicks a disabled one).
                    Assert.True(button.Enabled);
                    button.PerformClick();
                    Assert.False(station.Editor.IsSimulationMode);
                    Assert.Equal(DeviceOnlineStates.OperationMode.Offline, monitor.DeviceOperationState);
                    station.NoDialogs();
                }
            }
            finally
            {
                EditorAreaSettings.UseDebugMode = false;
            }
        }

        /// <summary>
        /// A simulation template (099) recorded from the blocks' inputs and outputs, saved as CSV and loaded into the
        /// template dispatcher, which writes the recorded value of its step back into the And's output.
        /// </summary>
        [Fact]
        public void SimulationTemplate_RecordedFromTheBlocks_SavedAsCsv_WritesItsValueBackIntoAnOutput()
        {
            var dir = Path.Combine(Path.GetTempPath(), "template-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                using (var station = new Station())
                {
                    var and = station.DrawLogic();
                    var output = (IFEBasicType)((IFEBase)and.FunctionBlockConfiguration.FunctionElementRI).Outputs[0];
                    var templates = station.Get<ISimulationTemplateProvider>();
                    var cycle = (ulong)EditorAreaSettings.ProcessorCyclusInMs;
                    templates.NewSimulationStep(0);
                    output.Value = (byte)1;
                    templates.NewSimulationStep(3 * cycle);
                    templates.SaveTimeStampList(dir, SimulationTemplateFileType.Csv);

                    // Every pin of the And is a Bool8 (type 20); the first step holds them all, the second what changed.
                    var file = Directory.GetFiles(dir).Single();
                    var lines = File.ReadAllLines(file);
                    var pins = lines[0].Split(';').Length - 1;
                    Assert.Equal("TypeID" + string.Concat(Enumerable.Repeat(";20", pins)), lines[0]);
                    Assert.EndsWith(";Out", lines[1]);
                    Assert.Matches("^3(;0x0[01]){" + (pins - 1) + "};0x00$", lines[2]);
                    Assert.Equal("1" + new string(';', pins) + "0x01", lines[3]);

                    output.Value = (byte)0;
                    var dispatcher = station.Get<ISimulationTemplateDispatcher>();
                    Assert.True(dispatcher.LoadTemplate(file, SimulationTemplateFileType.Csv));
                    var column = dispatcher.GetTemplateValueNameList(20).Last().Key;
                    dispatcher.RegisterConnectionPoint(and.GetOutputPoint(0), column);
                    Assert.Equal(SimulationDispatchResult.Dispatched, dispatcher.DispatchRegisteredSimulationValues(cycle));
                    Assert.Equal((byte)0, output.Value);
                    dispatcher.DispatchRegisteredSimulationValues(3 * cycle);
                    Assert.Equal((byte)1, output.Value);
                    station.NoDialogs();
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        /// <summary>The simulator's state and the cycles it ran.</summary>
        private static (byte State, int Cycles) Device()
        {
            var info = nessy_saRead(Info, new byte[4]);
            return (info[1], BitConverter.ToInt32(info, 4));
        }

        private static ToolStripItem Item(Station station, string name) =>
            station.Controls("ToolStrip").Concat(station.Controls("StatusStrip")).Cast<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).Single(i => i.Name == name);
    }
}
