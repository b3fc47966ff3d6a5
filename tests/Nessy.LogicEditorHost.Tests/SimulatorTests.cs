using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Dorreren.AppEditor.LogicEditor.Common.DorrerenConfig;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.Simulation;
using Dorreren.AppEditor.LogicEditor.Common.TestPattern;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.AppEditor.LogicEditor.TestPattern.Provider;
using Dorreren.AppEditor.LogicEditor.TestPattern.TestPattern;
using Dorreren.FE.Data;
using Microsoft.Practices.CompositeUI;
using Moq;
using Xunit;

namespace Dorreren.AppEditor.LogicEditorHost.Tests
{
    /// <summary>
    /// Simulation (job 4) between the host's NYLogicEngineProvider and the simulator nessySimulation.dll, here its
    /// stand-in libnessySimulation.so, which keeps what is written and answers reads from it. The editor's side
    /// (configuration stream, process data, sequence monitor, test pattern) is played by mocks.
    /// </summary>
    [Collection("simulator")] // one simulator per process
    public class SimulatorTests : IDisposable
    {
        private const byte Info = 1, ConfigData = 3, ProcessData = 4, ErrorSpace = 6, Exec = 4;

        [DllImport("nessySimulation.dll", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.SafeArray)]
        private static extern byte[] nessy_saRead(byte u8ObjectNo, [MarshalAs(UnmanagedType.SafeArray)] byte[] saData);

        [DllImport("nessySimulation.dll", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.SafeArray)]
        private static extern byte[] nessy_saWrite(byte u8ObjectNo, [MarshalAs(UnmanagedType.SafeArray)] byte[] saData);

        private readonly WorkItem _workItem = new WorkItem();
        private readonly Mock<IDorrerenConfigStreamProvider> _config = new Mock<IDorrerenConfigStreamProvider>();
        private byte[] _outputDiagnosis;

        public SimulatorTests()
        {
            _config.Setup(c => c.SetDorrerenOutputDiagnosisStream(It.IsAny<Alignment>(), It.IsAny<Stream>()))
                .Callback((Alignment a, Stream s) => _outputDiagnosis = ((MemoryStream)s).ToArray());
            _workItem.Services.Add(_config.Object);
            // Error space: runtime error number 2 (1-based, the newest entry), then two entries of a code and four
            // parameters each.
            nessy_saWrite(ErrorSpace, new byte[] { 2, 0, 0, 0, 0x44, 0x33, 0x22, 0x11, 1, 0, 2, 0, 3, 0, 4, 0, 0x88, 0x77, 0x66, 0x55, 5, 0, 6, 0, 7, 0, 8, 0 });
        }

        public void Dispose() => _workItem.Dispose();

        /// <summary>State, execution time and cycles run, as the stand-in reports them.</summary>
        private static (byte state, int executionTime, int cycles) Device()
        {
            var info = nessy_saRead(Info, new byte[4]);
            return (info[1], BitConverter.ToUInt16(info, 2), BitConverter.ToInt32(info, 4));
        }

        [Fact]
        public void SimulationConfiguresRunsStepsAndResetsTheSimulator()
        {
            var configuration = Enumerable.Range(0, 300).Select(i => (byte)i).ToArray();
            var stimulus = new byte[] { 1, 0, 1, 1 };
            _config.Setup(c => c.DorrerenSequenceByteArray).Returns(configuration);
            var simulation = new Mock<ISimulationProvider>();
            simulation.Setup(s => s.UpdateProcessData()).Callback(() => simulation.Raise(s => s.ProcessDataChanged += null, stimulus));
            var dispatcher = new Mock<ITestPatternDispatcher>();
            dispatcher.Setup(d => d.DispatchSimulationValue(1u)).Returns(SimulationDispatchResult.Dispatched);
            var check = new CheckErrorSpace("reference", 2);
            var pattern = new Mock<ITestPatternProvider>();
            pattern.Setup(p => p.FirstColumnOfReferenceAndSimuliFilesMatch).Returns(true);
            pattern.Setup(p => p.GetExternalFunctionTypesFromActualReference()).Returns(new ExternalFunction[] { check });
            _workItem.Services.Add(simulation.Object);
            _workItem.Services.Add(dispatcher.Object);
            _workItem.Services.Add(pattern.Object);
            var monitor = new Mock<ISequenceMonitor>();
            EditorAreaSettings.ProcessorCyclusInMs = 10;

            using (var provider = new NYLogicEngineProvider(_workItem, monitor.Object))
            {
                Assert.True(provider.SetConfigToSimulationDll(out var errorCode, false));
                Assert.Equal(0, errorCode);
                Assert.Equal((Exec, 10, 0), Device());
                Assert.Equal(configuration, nessy_saRead(ConfigData, new byte[4]).Skip(1));

                // A step of three cycles: the test pattern's stimulus of cycle 1 is written as process data, the
                // error space is read in cycle 2, and the process data read back is the editor's output diagnosis.
                monitor.Raise(m => m.SingleStepPerformed += null, new SingleStepPerformedEventArgs(3, true, true));
                Assert.Equal((Exec, 10, 3), Device());
                Assert.Equal(stimulus, nessy_saRead(ProcessData, new byte[4]).Skip(1));
                Assert.Equal(stimulus, _outputDiagnosis);
                Assert.Equal(new uint[] { 0x55667788, 0x11223344 }, check.ErrorSpaceResultObject.ErrorEntryList.Select(e => e.ErrorCode));
                Assert.Equal(new ushort[] { 5, 6, 7, 8 }, new[] { check.ErrorSpaceResultObject.ErrorEntryList.First() }.SelectMany(e => new[] { e.Param1, e.Param2, e.Param3, e.Param4 }));
                pattern.Verify(p => p.PerformExternalFunction(check));

                monitor.Raise(m => m.Reset += null, EventArgs.Empty);
                Assert.Equal((Exec, 10, 0), Device());
                pattern.Verify(p => p.ResetTestPattern(TestPatternFileTypes.Stimuli));
            }
        }

        [Fact]
        public void ConfiguringForTheErrorSpaceCheckReportsARefusedConfigurationAndReadsTheErrorSpace()
        {
            var provider = new NYLogicEngineProvider(_workItem);
            _config.Setup(c => c.DorrerenSequenceByteArray).Returns(new byte[0]);
            var refused = new ErrorSpaceResultObject(25);
            provider.GetErrorListAfterConfigureDevice(refused);

            _config.Setup(c => c.DorrerenSequenceByteArray).Returns(new byte[] { 7, 7 });
            var configured = new ErrorSpaceResultObject(25);
            provider.GetErrorListAfterConfigureDevice(configured);

            // Without a configuration the simulator refuses to configure; its error code is the state it stayed in.
            Assert.True(refused.IsConfigError);
            Assert.Equal(1, refused.ConfigErrorCode);
            Assert.False(configured.IsConfigError);
            Assert.Equal(0, configured.ConfigErrorCode);
            Assert.Equal(25, Device().executionTime);
            Assert.All(new[] { refused, configured }, r => Assert.Equal(2, r.ErrorEntryList.Count()));
        }

        [Fact]
        public void ConfiguringTheSimulatorReportsAFailureWhenAStepThrows()
        {
            _config.Setup(c => c.DorrerenSequenceByteArray).Throws(new InvalidOperationException("no program stream"));
            // The exception's message box is closed as soon as it shows; its owner is looked up anew, not a form an
            // earlier test kept as the main window and closed.
            typeof(Norvatec.Nessy.Misc.UIControls.UIContext).GetField("_mainWindow", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
            using (var closer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                closer.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
                closer.Start();
                Assert.False(new NYLogicEngineProvider(_workItem).SetConfigToSimulationDll(out _, false));
            }
        }

        [Fact]
        public void ConfiguringTheSimulatorWithoutAConfigurationStreamProviderDoesNotThrow()
        {
            using (var workItem = new WorkItem())
            {
                Assert.Null(Record.Exception(() => new NYLogicEngineProvider(workItem).SetConfigToSimulationDll(out _, false)));
            }
        }
    }
}
