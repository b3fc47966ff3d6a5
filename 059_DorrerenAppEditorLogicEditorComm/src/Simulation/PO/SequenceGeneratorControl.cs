/*
 * Drives a simulation presenter from a toolbar in one of three exclusive modes: stopped, a
 * continuous slowed-down run, or a counted run of iterations. Button and gauge clicks go through
 * Start and SetSlowDown, which set Mode and call the presenter; the Mode setter then re-enables
 * only the controls that fit the new mode. Presenter events (stopped, time changed, property
 * changed) flow back to reset the mode, move the clock and relabel the iteration buttons, each
 * marshalled to the UI thread with BeginInvoke. Presenter events are hooked only between
 * EnterSimulation and LeaveSimulation, and Presenter is expected to be assigned before
 * EnterSimulation is called.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Dorreren.ResourceManagement;
using Norvatec.Nessy.Misc.Utils;
using Norvatec.Nessy.Misc.UIControls;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;

namespace Dorreren.AppEditor.LogicEditor.Common.Simulation.PO
{
    public partial class SequenceGeneratorControl : UserControl
    {
        #region private fields

        private SequenceGeneratorControlPresenter _presenter;
        /// <summary>
        /// Set by EnterSimulation and cleared by LeaveSimulation; while false,
        /// UpdateSimulationTimeControl ignores incoming times.
        /// </summary>
        private bool _simulationEntered;
        /// <summary>
        /// Starts as Stopped, the first enum member.
        /// </summary>
        private SimulationMode _simulationMode;

        #endregion

        #region location

        private SimulationMode Mode
        {
            get { return _simulationMode; }
            set
            {
                // Controls are refreshed only on a real change, so assigning the current mode
                // again does no UI work.
                if (_simulationMode != value)
                {
                    _simulationMode = value;
                    UpdateControls();
                }
            }
        }

        #endregion

        #region public interface

        /// <summary>
        /// The presenter of the control.
        /// </summary>
        [Description("The presenter of the control.")]
        [Category("Behavior")]
        [DefaultValue(null)]
        public SequenceGeneratorControlPresenter Presenter
        {
            get { return _presenter; }
            set
            {
                // Events are removed from the old presenter before it is replaced; the new
                // presenter is not hooked here but only when EnterSimulation runs.
                RegisterPresenterEvents(false);
                _presenter = value;
                if (_presenter != null)
                {
                    UpdateIterationControlExecutionTime(_presenter.ExecutionTime, _presenter.ExecutionTimeFactor);
                }
            }
        }

        #endregion

        #region constructor and destructor

        public SequenceGeneratorControl()
        {
            InitializeComponent();
            // Global subscription, removed again in Dispose; otherwise the static package would
            // keep this control alive.
            ResourceHelper.ResourcePackage.LanguageChanged += ResourcePackage_LanguageChanged;
            _ctrlSlowDown.SpeedGauge.SelectedValueChanged += SpeedGauge_SelectedValueChanged;
            LocalizeHints();
            _toolStripButton_RunSimulationTemplate.Image = _images.CachedRunTestPattern;
            _toolStripButton_RunSimulationTemplate.Text = ResourceHelper.cl0AppGenLeSimulatorControlRunTestPattern;
        }

        #endregion

        #region private methods

        private void Reset()
        {
            if (Presenter != null)
            {
                Presenter.Reset();
            }
        }

        /// <summary>
        /// The value always reaches the presenter. A nonzero value while Stopped switches to
        /// SlowDown and starts a continuous run; while already in SlowDown it only changes the
        /// speed; in Iteration mode it starts nothing. Zero in SlowDown calls Stop but leaves Mode
        /// unchanged until SimulationStopped arrives. Example: choosing 5 on the gauge while
        /// stopped sets SlowDown to 5, Mode to SlowDown and calls Start().
        /// </summary>
        private void SetSlowDown(UInt32 slowDown)
        {
            if (Presenter !=  null)
            {
                Presenter.SlowDown = slowDown;

                if (slowDown > 0)
                {
                    if (Mode == SimulationMode.Stopped)
                    {
                        Mode = SimulationMode.SlowDown;
                        Presenter.Start();
                    }
                }
                else if (slowDown == 0)
                {
                    if (Mode == SimulationMode.SlowDown)
                    {
                        Presenter.Stop();
                    }
                }
            }
        }
        private void Start(UInt32 iterations)
        {
            // A count of zero, for example from a user value smaller than one step, is ignored.
            if (Presenter != null && iterations > 0)
            {
                // Mode is set before starting so the slow-down controls are disabled before the
                // run begins; the run itself uses a slow-down of 1.
                Mode = SimulationMode.Iteration;
                Presenter.SlowDown = 1;
                Presenter.Start(iterations, false);
            }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Returns false only when the step-time dialog is cancelled; any other dialog result
        /// proceeds without changing the step time.
        /// </summary>
        public bool EnterSimulation(bool setStepTime)
        {
            if (setStepTime)
            {
                StepTimeForm stepTimeForm = new StepTimeForm(this.Presenter.ExecutionTime);
                stepTimeForm.StartPosition = FormStartPosition.CenterScreen;
                DialogResult result = stepTimeForm.ShowDialog();
                if (result == DialogResult.Cancel)
                {
                    return false;
                }

                else if (result == DialogResult.OK)
                {
                    UInt32 stepTime = stepTimeForm.GetStepTimeLength();
                    if (this.Presenter.ExecutionTime != stepTime)
                    {
                        this.Presenter.ExecutionTime = stepTime;
                        // The chosen step time is also stored in the editor settings as the
                        // processor cycle in milliseconds.
                        EditorAreaSettings.ProcessorCyclusInMs = (int)stepTime;
                    }
                }
            }
            _simulationEntered = true;
            RegisterPresenterEvents(true);
            if (Presenter != null)
            {
                UpdateIterationControlExecutionTime(Presenter.ExecutionTime, Presenter.ExecutionTimeFactor);
            }
            return true;
        }

        /// <summary>
        /// Size follows the flow panel so AutoSize accounts for how the toolbars wrap.
        /// </summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            return _pnl.GetPreferredSize(proposedSize);
        }

        /// <summary>
        /// The normal handlers are removed and a one-shot handler is added, so the reset happens
        /// once the presenter reports the stop.
        /// </summary>
        public void LeaveSimulation()
        {
            if (Presenter != null)
            {
                RegisterPresenterEvents(false);
                Presenter.SimulationStopped += Presenter_SimulationStoppedForLeaveSimulation;
                // When Stop returns false the one-shot handler is removed again and reset and
                // clock clearing are done right away.
                if (!Presenter.Stop())
                {
                    Presenter.SimulationStopped -= Presenter_SimulationStoppedForLeaveSimulation;
                    Presenter.Reset();
                    UpdateSimulationTimeControl(0);
                }
                Presenter.SlowDown = 0;
                // Set directly because Presenter_SimulationStopped, which would normally reset the
                // mode, is no longer hooked.
                Mode = SimulationMode.Stopped;
            }
            _simulationEntered = false;
        }

        #endregion

        #region event registration

        /// <summary>
        /// Each call with true adds another subscription, so register and unregister calls must
        /// stay paired.
        /// </summary>
        private void RegisterPresenterEvents(bool register)
        {
            if (Presenter != null)
            {
                if (register)
                {
                    Presenter.PropertyChanged += Presenter_PropertyChanged;
                    Presenter.SimulationStopped += Presenter_SimulationStopped;
                    Presenter.SimulationTimeChanged += Presenter_SimulationTimeChanged;
                }
                else
                {
                    Presenter.PropertyChanged -= Presenter_PropertyChanged;
                    Presenter.SimulationStopped -= Presenter_SimulationStopped;
                    Presenter.SimulationTimeChanged -= Presenter_SimulationTimeChanged;
                }
            }
        }

        #endregion

        #region GUI update

        /// <summary>
        /// Called from presenter events that may arrive on another thread; the method re-enters
        /// itself on the UI thread.
        /// </summary>
        private void ShowSimulationError(Exception error)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => ShowSimulationError(error)));
            }
            else
            {
                MBox.Error(this, error.Message, error);
            }
        }

        /// <summary>
        /// Stopped enables everything except nothing; SlowDown enables only the gauge and run/stop
        /// button; Iteration enables only the iteration buttons and the numeric field; Reset is
        /// enabled only when stopped.
        /// </summary>
        private void UpdateControls()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(UpdateControls));
            }
            else
            {
                Boolean stopped = Mode == SimulationMode.Stopped;
                Boolean slowDown = Mode == SimulationMode.SlowDown;
                Boolean iteration = Mode == SimulationMode.Iteration;

                _ctrlSlowDown.Enabled = stopped || slowDown;
                _btnRunStopSlowDown.Enabled = stopped || slowDown;
                _btn1Iteration.Enabled = stopped || iteration;
                _btn5Iterations.Enabled = stopped || iteration;
                _btn10Iterations.Enabled = stopped || iteration;
                _btn50Iterations.Enabled = stopped || iteration;
                _btn100Iterations.Enabled = stopped || iteration;
                _btnRunIterations.Enabled = stopped || iteration;
                _ctrlUserDefinedIterations.Enabled = stopped || iteration;
                _btnReset.Enabled = stopped;

                // The handler is detached while the gauge is set in code, so this programmatic
                // change does not call SetSlowDown again.
                _ctrlSlowDown.SpeedGauge.SelectedValueChanged -= SpeedGauge_SelectedValueChanged;
                _ctrlSlowDown.SelectedValue = slowDown && Presenter != null ? (Int32)Presenter.SlowDown : 0;
                _ctrlSlowDown.SpeedGauge.SelectedValueChanged += SpeedGauge_SelectedValueChanged;

                // The run buttons show a stop image while their own mode runs, and a click then
                // stops it.
                _btnRunStopSlowDown.Image = slowDown ? _images.CachedStop : _images.CachedRun;
                _btnRunIterations.Image = iteration ? _images.CachedStop : _images.CachedStep;
                _btnReset.Image = _images.CachedReset;
            }
        }

        /// <summary>
        /// One step lasts executionTime multiplied by executionTimeFactor. Example: time 20 and
        /// factor 5 give 100, so the x5 button is labelled with 500, and the numeric field ranges
        /// from 100 to 10000 in steps of 100. BtnRunIterations divides this value back by the step
        /// length.
        /// </summary>
        private void UpdateIterationControlExecutionTime(UInt32 executionTime, UInt32 executionTimeFactor)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => UpdateIterationControlExecutionTime(executionTime, executionTimeFactor)));
            }
            else
            {
                UInt32 executionPeriod = executionTime * executionTimeFactor;

                _btn1Iteration.ToolTipText = StringHelper.SafeFormat(ResourceHelper.cl0AppGenLeSimulationToolbarTooltipStepForward, executionPeriod);
                _btn1Iteration.Text = StringHelper.Format(ResourceHelper.cl1AppGenLeSequenceGeneratorIterationButtonText, executionPeriod);
                _btn5Iterations.ToolTipText = StringHelper.SafeFormat(ResourceHelper.cl0AppGenLeSimulationToolbarTooltipStepForward, executionPeriod * 5);
                _btn5Iterations.Text = StringHelper.Format(ResourceHelper.cl1AppGenLeSequenceGeneratorIterationButtonText, executionPeriod * 5);
                _btn10Iterations.ToolTipText = StringHelper.SafeFormat(ResourceHelper.cl0AppGenLeSimulationToolbarTooltipStepForward, executionPeriod * 10);
                _btn10Iterations.Text = StringHelper.Format(ResourceHelper.cl1AppGenLeSequenceGeneratorIterationButtonText, executionPeriod * 10);
                _btn50Iterations.ToolTipText = StringHelper.SafeFormat(ResourceHelper.cl0AppGenLeSimulationToolbarTooltipStepForward, executionPeriod * 50);
                _btn50Iterations.Text = StringHelper.Format(ResourceHelper.cl1AppGenLeSequenceGeneratorIterationButtonText, executionPeriod * 50);
                _btn100Iterations.ToolTipText = StringHelper.SafeFormat(ResourceHelper.cl0AppGenLeSimulationToolbarTooltipStepForward, executionPeriod * 100);
                _btn100Iterations.Text = StringHelper.Format(ResourceHelper.cl1AppGenLeSequenceGeneratorIterationButtonText, executionPeriod * 100);

                _ctrlUserDefinedIterations.MinValue = (Int32)(executionPeriod);
                _ctrlUserDefinedIterations.MaxValue = _ctrlUserDefinedIterations.MinValue * 100;
                _ctrlUserDefinedIterations.ValueIntervall = (Int32)(executionPeriod);
            }
        }

        private void UpdateSimulationTimeControl(Int32 currentTime)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => UpdateSimulationTimeControl(currentTime)));
            }
            else
            {
                if (_simulationEntered)
                {
                    // currentTime is in milliseconds; only hours, minutes, seconds and
                    // milliseconds of the span are carried into the displayed value, so a day or
                    // more wraps around.
                    TimeSpan span = new TimeSpan(0, 0, 0, 0, currentTime);
                    _ctrlTime.Time = new DateTime(DateTime.Now.Year, 1, 1, span.Hours, span.Minutes, span.Seconds,
                        span.Milliseconds);
                }
            }
        }

        /// <summary>
        /// Ties the tooltips to resource ids; the localizer fills them once its ResourcePackage is
        /// set in OnLoad.
        /// </summary>
        private void LocalizeHints()
        {
            _genericLocalizer.SetProperty(_btnRunStopSlowDown, "ToolTipText");
            _genericLocalizer.SetResourceId(_btnRunStopSlowDown, ResourceHelper.ResourceIds.cl0AppGenLeSimulationToolbarTooltipStartStopSteppingThroughLogic);
            _genericLocalizer.SetProperty(_btnReset, "ToolTipText");
            _genericLocalizer.SetResourceId(_btnReset, ResourceHelper.ResourceIds.cl0AppGenLeSimulationToolbarTooltipResetSimulation);
        }

        #endregion

        #region event handling

        private void Btn1Iteration_Click(object sender, EventArgs e)
        {
            Start(1);
        }

        private void Btn5Iterations_Click(object sender, EventArgs e)
        {
            Start(5);
        }

        private void Btn10Iterations_Click(object sender, EventArgs e)
        {
            Start(10);
        }

        private void Btn50Iterations_Click(object sender, EventArgs e)
        {
            Start(50);
        }

        private void Btn100Iterations_Click(object sender, EventArgs e)
        {
            Start(100);
        }

        private void _toolStripButton_RunSimulationTemplate_Click(object sender, EventArgs e)
        {
            // The template run always starts from a reset simulation.
            Presenter.Reset();
            Presenter.StartTestPattern();
        }

        /// <summary>
        /// The numeric field holds a duration in step-length units, converted to a count by integer
        /// division. Example: value 500 with a step of 100 gives 5 iterations; 250 gives 2; with a
        /// step of 0 the value is used as the count itself.
        /// </summary>
        private void BtnRunIterations_Click(object sender, EventArgs e)
        {
            // While an iteration run is in progress the button shows the stop image and stops it.
            if (Mode == SimulationMode.Iteration)
            {
                Presenter.Stop();
                return;
            }
            UInt32 iterations;
            UInt32 executionPeriod = Presenter.ExecutionTime * Presenter.ExecutionTimeFactor;
            if (executionPeriod == 0)
            {
                iterations = (UInt32)_ctrlUserDefinedIterations.Value;
            }

            else
            {
                iterations = (UInt32)_ctrlUserDefinedIterations.Value / executionPeriod;
            }
            Start(iterations);
        }

        private void _btnRunIterations_MouseEnter(object sender, EventArgs e)
        {
            // Unlike the fixed buttons, this tooltip shows the raw numeric value, read each time
            // the mouse enters.
            _btnRunIterations.ToolTipText = StringHelper.SafeFormat(ResourceHelper.cl0AppGenLeSimulationToolbarTooltipStepForward, _ctrlUserDefinedIterations.Value);
        }

        /// <summary>
        /// Toggles: in SlowDown it stops; otherwise it asks for a slow-down of 1, which starts a
        /// run only from Stopped.
        /// </summary>
        private void BtnRunStopSlowDown_Click(object sender, EventArgs e)
        {
            if (Mode == SimulationMode.SlowDown)
            {
                SetSlowDown(0);
            }
            else
            {
                SetSlowDown(1);
            }
        }

        /// <summary>
        /// The gauge values come from the designer list (0, 50, 20, 10, 5, 2, 1); choosing 0 stops
        /// a slow-down run.
        /// </summary>
        private void SpeedGauge_SelectedValueChanged(object sender, EventArgs e)
        {
            SetSlowDown((UInt32)_ctrlSlowDown.SelectedValue);
        }

        private void Presenter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only step-time changes relabel the iteration buttons; other property changes are
            // ignored.
            if (e.PropertyName == "ExecutionTime" || e.PropertyName == "ExecutionTimeFactor")
            {
                UpdateIterationControlExecutionTime(Presenter.ExecutionTime, Presenter.ExecutionTimeFactor);
            }
        }

        private void Presenter_SimulationStopped(object sender, SimulationStoppedEventArgs e)
        {
            // Any stop, normal or failed, returns to Stopped; the error, if present, is shown
            // after that.
            Mode = SimulationMode.Stopped;
            if (e.Exception != null)
            {
                ShowSimulationError(e.Exception);
            }
        }

        private void Presenter_SimulationStoppedForLeaveSimulation(object sender, SimulationStoppedEventArgs e)
        {
            // Removes itself first so it runs once per LeaveSimulation.
            Presenter.SimulationStopped -= Presenter_SimulationStoppedForLeaveSimulation;
            Presenter.Reset();
            UpdateSimulationTimeControl(0);
        }

        private void Presenter_SimulationTimeChanged(object sender, SimulationTimeChangedEventArgs e)
        {
            UpdateSimulationTimeControl((Int32)e.CurrentTime);
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            Reset();
        }

        #endregion event handling

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The localizer is connected only at run time, outside the designer.
            if (!DesignModeHelper.IsInDesignMode(this))
            {
                _genericLocalizer.ResourcePackage = ResourceHelper.ResourcePackage;
                UpdateControls();
            }

            // Takes effect only if the simulation was already entered, since the clock update
            // checks _simulationEntered.
            UpdateSimulationTimeControl(0);
        }

        private void ResourcePackage_LanguageChanged(object sender, EventArgs e)
        {
            // Button labels and tooltips are formatted from resource strings, so they are rebuilt
            // in the new language.
            if (Presenter != null)
            {
                UpdateIterationControlExecutionTime(Presenter.ExecutionTime, Presenter.ExecutionTimeFactor);
            }
        }

        private enum SimulationMode
        {
            Stopped,
            SlowDown,
            Iteration
        }

        /// <summary>
        /// The minimum size only grows: with a minimum height of 34 and a strip height of 36 the
        /// minimum becomes 36, so the flow panel cannot shrink the toolbar later.
        /// </summary>
        private static void SetToolbarMinimumSize(ToolStrip toolStrip)
        {
            var w = Math.Max(toolStrip.MinimumSize.Width, toolStrip.Width);
            var h = Math.Max(toolStrip.MinimumSize.Height, toolStrip.Height);
            toolStrip.MinimumSize = new Size(w, h);
        }

        private void ToolStripClock_SizeChanged(object sender, EventArgs e)
        {
            SetToolbarMinimumSize(_toolStripClock);
        }

        private void ToolStripIteration_SizeChanged(object sender, EventArgs e)
        {
            SetToolbarMinimumSize(_toolStripIteration);
        }

        private void ToolStripSlowDown_SizeChanged(object sender, EventArgs e)
        {
            SetToolbarMinimumSize(_toolStripSlowDown);
        }

        protected override void Dispose(bool disposing)
        {
            // A second Dispose call returns at once.
            if (IsDisposed)
                return;

            if (disposing)
            {
                _toolStripButton_RunSimulationTemplate.Image = null;
                _ctrlSlowDown.SpeedGauge.SelectedValueChanged -= SpeedGauge_SelectedValueChanged;
                ResourceHelper.ResourcePackage.LanguageChanged -= ResourcePackage_LanguageChanged;
                // Events are removed before Presenter is cleared; the setter removes them again,
                // which changes nothing further.
                RegisterPresenterEvents(false);
                MemberDisposer.Dispose(ref components);
                Presenter = null;
            }

            base.Dispose(disposing);
        }
    }
}
