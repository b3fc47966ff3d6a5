/*
 * Drives SequenceGeneratorControlPresenter with a 10 ms ExecutionTime and records, through its
 * events, each step's cycle count and each new simulated time. Single steps, resets, failing
 * steps, free running and the WinForms control are all checked against these two lists. The lists
 * are locked because, while free running, the events keep arriving as the test thread sleeps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.PO;
using Dorreren.AppEditor.LogicEditor.Common.Simulation.PO;
using Xunit;

// The simulation control is a WinForms control on the test threads: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dorreren.AppEditor.LogicEditor.Common.Tests
{
    /// <summary>
    /// The sequence generator drives the simulation: each step runs cycles of the simulated controller (the
    /// simulation provider listens to ISequenceMonitor.SingleStepPerformed) and advances the elapsed time by
    /// cycles × ExecutionTime.
    /// </summary>
    public class SequenceGeneratorTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test starts with a fresh presenter
        /// and empty lists.
        /// </summary>
        private readonly SequenceGeneratorControlPresenter _presenter = new SequenceGeneratorControlPresenter { ExecutionTime = 10 };
        private readonly List<uint> _cycles = new List<uint>();
        private readonly List<uint> _times = new List<uint>();

        public SequenceGeneratorTests()
        {
            ((ISequenceMonitor)_presenter).SingleStepPerformed += (s, e) => { lock (_cycles) _cycles.Add(e.Iteration); };
            _presenter.SimulationTimeChanged += (s, e) => { lock (_times) _times.Add(e.CurrentTime); };
        }

        [Fact]
        public void SingleStepsAdvanceTheElapsedTimeAndResetReturnsItToZero()
        {
            // With factor 2, Start(1) runs 2 cycles (20 ms) and Start(5) runs 10 cycles (100 ms,
            // 120 in total). Reset reports time 0, and the next single step gives 20 again.
            _presenter.ExecutionTimeFactor = 2;
            var resets = 0;
            ((ISequenceMonitor)_presenter).Reset += (s, e) => resets++;

            _presenter.Start(1, false);
            _presenter.Start(5, false);
            _presenter.Reset();
            _presenter.Start(1, false);

            Assert.Equal(new uint[] { 2, 10, 2 }, _cycles);
            Assert.Equal(new uint[] { 20, 120, 0, 20 }, _times);
            Assert.Equal(1, resets);
        }

        [Fact]
        public void AFailedStepIsReportedAndItsTimeTakenBack()
        {
            var stops = new List<Exception>();
            _presenter.SimulationStopped += (s, e) => stops.Add(e.Exception);
            var failure = new InvalidOperationException("simulator");
            Exception fail = null;
            ((ISequenceMonitor)_presenter).SingleStepPerformed += (s, e) => e.Exception = fail;

            // A step's time counts only if no handler set an Exception. 30 ms is added first; the
            // failed 20 ms step raises no time event and is taken back; then 10 ms brings 30 to
            // 40. Every step raises SimulationStopped, carrying the exception only for the failed
            // one.
            _presenter.Start(3, false);
            fail = failure;
            _presenter.Start(2, false);
            fail = null;
            _presenter.Start(1, false);

            Assert.Equal(new[] { null, failure, null }, stops);
            Assert.Equal(new uint[] { 30, 40 }, _times);
        }

        [Fact]
        public void RunningAdvancesTheTimeInSlicesUntilStopped()
        {
            var stopped = 0;
            _presenter.SimulationStopped += (s, e) => stopped++;
            _presenter.SlowDown = 2;
            _presenter.Start();
            var deadline = DateTime.Now.AddSeconds(10);
            while (_times.Count < 3 && DateTime.Now < deadline)
                Thread.Sleep(20);
            // Stop returns true while running. The two 300 ms waits then show that no time events
            // follow and that SimulationStopped was raised once.
            Assert.True(_presenter.Stop());
            Thread.Sleep(300);
            var after = _times.Count;
            Thread.Sleep(300);

            Assert.True(after >= 3);
            Assert.Equal(after, _times.Count);
            Assert.Equal(1, stopped);
            // Slow-down 2 with a 10 ms cycle: slices of 80 ms wall time, 4 cycles (40 ms simulated) each.
            Assert.All(_cycles, c => Assert.Equal(4u, c));
            lock (_times)
                Assert.Equal(Enumerable.Range(1, _times.Count).Select(i => (uint)(40 * i)), _times);
        }

        [Fact]
        public void TheControlStepsAndResetsTheClockItShows()
        {
            using (var form = new Form())
            using (var control = new SequenceGeneratorControl { Presenter = _presenter })
            {
                form.Controls.Add(control);
                form.Show();
                // EnterSimulation must succeed before the toolbar buttons act on the presenter.
                Assert.True(control.EnterSimulation(false));

                Click(control, "_btn5Iterations");
                Application.DoEvents();
                var shown = Clock(control).Time.TimeOfDay;
                Click(control, "_btnReset");
                Application.DoEvents();

                // The clock shows simulated time as a time of day: 5 cycles of 10 ms read as 50
                // ms, and Reset brings it back to zero.
                Assert.Equal(TimeSpan.FromMilliseconds(50), shown);
                Assert.Equal(TimeSpan.Zero, Clock(control).Time.TimeOfDay);
                Assert.Equal(new uint[] { 5 }, _cycles);
            }
        }

        private static void Click(SequenceGeneratorControl control, string button) =>
            ((ToolStripButton)Field(control, button)).PerformClick();

        private static ToolStripDigitalClock Clock(SequenceGeneratorControl control) => (ToolStripDigitalClock)Field(control, "_ctrlTime");

        /// <summary>
        /// The buttons and the clock are private instance fields of the control, reached by
        /// reflection. A renamed field makes GetField return null, and the call then throws.
        /// </summary>
        private static object Field(object owner, string name) =>
            owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
    }
}
