using System;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.TestPattern;
using Norvatec.Nessy.Misc.Utils;
using Norvatec.Nessy.Misc.Utils.Misc;
using System.Diagnostics;
using System.Threading;
using Math = System.Math;

namespace Dorreren.AppEditor.LogicEditor.Common.Simulation.PO
{
    /// <summary>
    /// Drives the simulation, either periodically or for a given number of iterations.
    /// Execution time and execution time factor are set using the proper properties.
    /// </summary>
    public sealed class SequenceGeneratorControlPresenter : Component, ISequenceGeneratorControl, ISequenceMonitor, INotifyPropertyChanged
    {
        /// <summary>
        /// Minimum length in ms of one periodic slice; short steps are batched until a slice
        /// reaches at least this length. Example: a step time of 10 gives loops = ceil(64 / 10) = 7
        /// and a slice of 70 ms.
        /// </summary>
        private const double MinTimeSlice = 64;
        private const uint DefaultExecutionTime = 1;
        private const uint DefaultExecutionTimeFactor = 1;
        private const uint DefaultSlowDown = 0;

        private const string ExecutionTimeParameter = "ExecutionTimeParameter";
        private const string ExecutionTimeFactorParameter = "ExecutionTimeFactorParameter";
        private const string SlowDownParameter = "SlowDownParameter";

        /// <summary>
        /// Accumulated simulated time in ms. It is changed only through Interlocked, because the
        /// periodic worker and iteration runs both update it.
        /// </summary>
        private long _totalTime;

        private IContainer components;
        private PeriodicTaskExecutor _periodicTaskExecutor;

        /// <summary>
        /// The Cab-WorkItem.
        /// </summary>
        [ServiceDependency]
        public WorkItem CabWorkItem { get; set; }

        /// <summary>
        /// Returns true if the simulation is currently running.
        /// </summary>
        [Description("Returns true if the simulation is currently running.")]
        [Category("Action")]
        internal bool IsRunning
        {
            get
            {
                return _periodicTaskExecutor.IsRunning;
            }
        }

        /// <summary>
        /// The amount that the simulation is slowed down. A value of 0 stops the simulation, 1 is execution time,
        /// 2 is half the execution time, 4 is a quarter of the execution time, ... .
        /// </summary>
        [Description("The amount that the simulation is slowed down. A value of 0 stops the simulation, 1 is execution time,2 is half the execution time, 4 is a quarter of the execution time, ... .")]
        [Category("Data")]
        [DefaultValue(DefaultSlowDown)]
        internal uint SlowDown
        {
            get
            {
                return (uint)_periodicTaskExecutor.GetParameter(SlowDownParameter);
            }
            set
            {
                _periodicTaskExecutor.SetParameter(SlowDownParameter, value);
                OnPropertyChanged("SlowDown");
            }
        }

        public int I
        {
            get; private set;
        }

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public SequenceGeneratorControlPresenter()
        {
            InitializeComponent();
            // The values live in the executor's parameter set rather than in fields, so each
            // periodic task reads the current values through its event args.
            _periodicTaskExecutor.SetParameter(ExecutionTimeParameter, DefaultExecutionTime);
            _periodicTaskExecutor.SetParameter(ExecutionTimeFactorParameter, DefaultExecutionTimeFactor);
            _periodicTaskExecutor.SetParameter(SlowDownParameter, DefaultSlowDown);
        }

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public SequenceGeneratorControlPresenter(IContainer container) : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        /// <summary>
        /// Starts the simulation.
        /// </summary>
        internal void Start()
        {
            _periodicTaskExecutor.Start();
        }

        /// <summary>
        /// Runs the given number of iterations synchronously as one step. It then always raises
        /// SimulationStopped, carrying the exception if the step failed.
        /// </summary>
        internal void Start(uint iterations, bool runInTestPatternMode)
        {
            Exception ex = ExecuteIterationSimulation(ExecutionTime, ExecutionTimeFactor, iterations, runInTestPatternMode);
            SimulationStoppedEventArgs args = new SimulationStoppedEventArgs(ex);
            OnSimulationStopped(args);
        }

        public void StartTestPattern()
        {

            // Without a registered dispatcher, nothing starts and no SimulationStopped event is
            // raised.
            ITestPatternDispatcher dispatcher = CabWorkItem.Services.Get<ITestPatternDispatcher>();

            if (dispatcher == null)
            {
                return;
            }
           
            dispatcher.StartTest();

            // StartTest runs before the cycle count is read, so the count comes from the started
            // test.
            uint iterations = (uint)dispatcher.GetTestPatternCycleCount();
            Start(iterations, true);
        }

        private Exception ExecuteIterationSimulation(uint executionTime, uint executionTimeFactor, uint iterations, bool runInTestPatternMode)
        {
            // Passed to ExecuteCore as the iteration count. Example: 5 iterations with a factor of
            // 3 gives 15.
            uint singleExecutionTime = iterations * executionTimeFactor;
            // executionTime * executionTimeFactor and iterations are both uint's and the result exceeds uint.MaxValue in rare situations.
            long addedTotalTime = (long) iterations*executionTime*executionTimeFactor;
            // Interlocked.Add returns the sum after adding, so this value already includes
            // addedTotalTime. The rollback below subtracts it again.
            long before = Interlocked.Add(ref _totalTime, addedTotalTime);

            Exception ex = ExecuteCore((uint) before, singleExecutionTime, true, runInTestPatternMode);
            if (ex != null)
            {
                // Reset totalTime to what it was before this method was called.
                Interlocked.Exchange(ref _totalTime, before - addedTotalTime);
            }
            return ex;
        }

        /// <summary>
        /// Stops the simulation if it's running.
        /// </summary>
        /// <returns>
        /// True if the simulation had to stop, otherwise false.
        /// </returns>
        internal bool Stop()
        {
            // SimulationStopped is raised only when the executor was actually running.
            if (_periodicTaskExecutor.Stop())
            {
                var args = new SimulationStoppedEventArgs();
                OnSimulationStopped(args);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Zeroes the accumulated time, then tells listeners of both the reset and the new time of
        /// 0 ms, iteration 0.
        /// </summary>
        internal void Reset()
        {
            Interlocked.Exchange(ref _totalTime, 0);
            OnReset(EventArgs.Empty);
            OnSimulationTimeChanged(new SimulationTimeChangedEventArgs(0, 0));
        }

        /// <summary>
        /// Runs once per executor period. It computes a slice of at least MinTimeSlice ms,
        /// simulates it, then sleeps for the rest so wall time follows the slice. Example:
        /// execution time 4, factor 2, slow-down 2 gives a step of 16, 4 loops and a 64 ms slice.
        /// </summary>
        private void PeriodicTaskExecutor_ExecuteTask(object sender, ExecuteTaskEventArgs e)
        {
            uint executionTime = (uint)e.Parameters[ExecutionTimeParameter];
            uint factor = (uint)e.Parameters[ExecutionTimeFactorParameter];
            uint slowDown = (uint)_periodicTaskExecutor.GetParameter(SlowDownParameter);

            uint stepTime = executionTime * factor * slowDown;
            if (stepTime == 0)
            {
                // A step time of 0 (e.g. a slow-down of 0) stops the simulation.
                e.Cancel = true;
                OnSimulationStopped(new SimulationStoppedEventArgs());
                return;
            }
            uint loops = (uint)Math.Ceiling(MinTimeSlice / stepTime);
            uint timeSlice = stepTime * loops;
            _watch.Reset();
            _watch.Start();
            Exception ex = ExecuteSlowDownSimulation(timeSlice, executionTime, slowDown);
            _watch.Stop();
            // Either ex != null, or the next code will be executed.
            if (ex != null)
            {
                // Cancel tells the executor to end the periodic runs after this failure.
                e.Cancel = true;
                SimulationStoppedEventArgs args = new SimulationStoppedEventArgs(ex);
                OnSimulationStopped(args);
                return;
            }
            // It should stop as less as possible between two steps. So the elapsed time is substracted.
            long sleepTime = timeSlice - _watch.ElapsedMilliseconds;
            // When the step took longer than the slice, there is no sleep and the next slice
            // starts at once.
            if (sleepTime > 0)
            {
                System.Threading.Thread.Sleep((int)sleepTime);
            }
        }

        private Exception ExecuteSlowDownSimulation(uint timeSlice, uint executionTime, uint slowDown)
        {
            // Example: a 64 ms slice with execution time 4 and slow-down 2 gives 8 loops. At least
            // one loop always runs.
            long loops = timeSlice / (executionTime * slowDown);
            loops = Math.Max(1L, loops);

            // Simulated time advances by the slice divided by the slow-down. Example: 64 / 2 = 32
            // ms.
            long addedTotalTime = timeSlice / slowDown;
            long before = Interlocked.Add(ref _totalTime, addedTotalTime);

            Exception ex = ExecuteCore((uint)before, (uint)loops, false, false);
            if (ex != null)
            {
                // Reset totalTime to what it was before this method was called.
                Interlocked.Exchange(ref _totalTime, before - addedTotalTime);
            }
            return ex;
        }

        /// <summary>
        /// Subscribers report a failure by setting Exception on the args. The time-changed event is
        /// raised only when none was set.
        /// </summary>
        private Exception ExecuteCore(uint totalTime, uint iteration, bool singleIterationMode, bool runInTestPatternMode)
        {
            SingleStepPerformedEventArgs args = new SingleStepPerformedEventArgs(iteration, singleIterationMode, runInTestPatternMode);
            OnSingleStepPerformed(args);
            if (args.Exception != null)
            {
                return args.Exception;
            }
            OnSimulationTimeChanged(new SimulationTimeChangedEventArgs(totalTime, iteration));
            return null;
        }

        /// <summary>
        /// Raised when the simulation time has changed.
        /// </summary>
        [Description("Raised when the simulation time has changed.")]
        [Category("Action")]
        internal event EventHandler<SimulationTimeChangedEventArgs> SimulationTimeChanged;

        private void OnSimulationTimeChanged(SimulationTimeChangedEventArgs e)
        {
            EventHelper.Fire(SimulationTimeChanged, this, e);
        }

        /// <summary>
        /// Raised when the simulation has stopped.
        /// </summary>
        [Description("Raised when the simulation has stopped.")]
        [Category("Action")]
        internal event EventHandler<SimulationStoppedEventArgs> SimulationStopped;

        private void OnSimulationStopped(SimulationStoppedEventArgs e)
        {
            EventHelper.Fire(SimulationStopped, this, e);
        }

        #region ISequenceGeneratorControl Members

        /// <summary>
        /// The time that one step needs to execute.
        /// </summary>
        [Description("The time that one step needs to execute.")]
        [Category("Data")]
        [DefaultValue(DefaultExecutionTime)]
        public uint ExecutionTime
        {
            get
            {
                return (uint)_periodicTaskExecutor.GetParameter(ExecutionTimeParameter);
            }
            set
            {
                _periodicTaskExecutor.SetParameter(ExecutionTimeParameter, value);
                OnPropertyChanged("ExecutionTime");
            }
        }

        /// <summary>
        /// The factor that ExecutionTime must be multiplied with. The technical background of this is
        /// that there may be function blocks on the device that need longer to evaluate their results.
        /// </summary>
        [Description("The factor that ExecutionTime must be multiplied with. The technical background of this is that there may be function blocks on the device that need longer to evaluate their results.")]
        [Category("Data")]
        [DefaultValue(DefaultExecutionTimeFactor)]
        public uint ExecutionTimeFactor
        {
            get
            {
                return (uint)_periodicTaskExecutor.GetParameter(ExecutionTimeFactorParameter);
            }
            set
            {
                _periodicTaskExecutor.SetParameter(ExecutionTimeFactorParameter, value);
                OnPropertyChanged("ExecutionTimeFactor");
            }
        }

        #endregion

        #region ISequenceMonitor Members

        /// <summary>
        /// Explicit interface events backed by private delegates, so they can be subscribed to only
        /// through ISequenceMonitor.
        /// </summary>
        event EventHandler ISequenceMonitor.Reset
        {
            add
            {
                _reset += value;
            }
            remove
            {
                _reset -= value;
            }
        }

        private event EventHandler _reset;

        private void OnReset(EventArgs args)
        {
            EventHelper.Fire(_reset, this, args);
        }

        event EventHandler<SingleStepPerformedEventArgs> ISequenceMonitor.SingleStepPerformed
        {
            add
            {
                _singleStepPerformed += value;
            }
            remove
            {
                _singleStepPerformed -= value;
            }
        }

        private void OnSingleStepPerformed(SingleStepPerformedEventArgs args)
        {
            EventHelper.Fire(_singleStepPerformed, this, args);
        }

        private event EventHandler<SingleStepPerformedEventArgs> _singleStepPerformed;

        #endregion

        /// <summary>
        /// One stopwatch is reused across periodic ticks and reset at the start of each.
        /// </summary>
        private readonly Stopwatch _watch = new Stopwatch();

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            EventHelper.Fire(PropertyChanged, this, propertyName);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._periodicTaskExecutor = new Norvatec.Nessy.Misc.Utils.Misc.PeriodicTaskExecutor(this.components);
            this._periodicTaskExecutor.ExecutionPause = 0;
            this._periodicTaskExecutor.ExecuteTask += new System.EventHandler<Norvatec.Nessy.Misc.Utils.Misc.ExecuteTaskEventArgs>(this.PeriodicTaskExecutor_ExecuteTask);
        }

        #endregion
    }
}
