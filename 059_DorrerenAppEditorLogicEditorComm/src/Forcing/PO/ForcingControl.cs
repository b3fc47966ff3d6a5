/*
 * Shows the time left until force mode ends in a tool strip clock, next to a button that restarts
 * the force-mode running time. The control listens to NewTimeAvailable on an
 * IOnlineOperationsProvider, and each notification refreshes the clock. Once the countdown reaches
 * 15 seconds, a progress window with OK and Cancel asks whether to continue. OK resets the running
 * time through the provider. Any other choice keeps the window from reopening until force mode is
 * triggered again. At one second left, the window is removed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Dorreren.ResourceManagement;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.PO;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Norvatec.Nessy.Misc.ProgressWindow;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.AppEditor.LogicEditor.Common.Forcing.PO
{
    public class ForcingControl : UserControl
    {
        /// <summary>
        /// Countdown in ms at which the retrigger window opens; it is also the full scale of that
        /// window's progress bar.
        /// </summary>
        private static int millisecondsBeforeEndForceMode = 15000;

        private IProgressWindow _progressWindow;
        /// <summary>
        /// True only while FreeProgressWindow runs, so a notification arriving then updates the
        /// clock but does not open or touch the window.
        /// </summary>
        private bool _progressWindowIsDisposing;
        /// <summary>
        /// Whether the retrigger window may open. A non-OK click clears it and TriggerForceMode
        /// sets it again, so declining does not bring the window back on the next tick.
        /// </summary>
        private bool _showingRetriggerDialog;
        private IOnlineOperationsProvider _onlineOperationsProvider;
        private System.ComponentModel.IContainer components;
        private ToolStrip _toolStripClock;
        private ToolStripDigitalClockCompact _ctrlTime;
        private ToolStripButton _toolStripButtonTriggerForceMode;
        private ImageResourceHelper _image;
        private GenericLocalizer _genericLocalizer;

        public ForcingControl()
        {
            InitializeComponent();
            LocalizeHints();
            this._progressWindowIsDisposing = false;
            this._showingRetriggerDialog = true;
            this._onlineOperationsProvider = null;
            this._progressWindow = null;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Skipped in the designer, so the resource package and button image are only assigned
            // at runtime.
            if (DesignModeHelper.IsInDesignMode(this))
            {
                return;
            }

            //
            // localization for resources in this class
            //
            _genericLocalizer.ResourcePackage = ResourceHelper.ResourcePackage;

            _toolStripButtonTriggerForceMode.Image = _image.CachedReset;
        }

        private void LocalizeHints()
        {
            _genericLocalizer.SetProperty(_toolStripButtonTriggerForceMode, "ToolTipText");

            _genericLocalizer.SetResourceId(_toolStripButtonTriggerForceMode,
                ResourceHelper.ResourceIds.cl0AppGenLeForcingToolBarTriggerForceButtonHint);
        }

        public long TimeToLeftForceModeInMs
        {
            set
            {
                // The tooltip shows whole seconds through integer division, so 14500 ms is shown
                // as 14.
                _ctrlTime.ToolTipText = StringHelper.SafeFormat(
                    ResourceHelper.cl0AppGenLeEditorAreaOnlineOperationsProviderLeaveForceModeInSeconds,
                    value / 1000
                );

                // The clock displays a DateTime, so the remaining time becomes a time of day:
                // 90500 ms shows as 00:01:30.500 on 1 January of the current year.
                TimeSpan time = new TimeSpan(0, 0, 0, 0, (int)value);
                _ctrlTime.Time = new DateTime(DateTime.Now.Year, 1, 1, time.Hours, time.Minutes, time.Seconds, time.Milliseconds);
            }
        }

        public IOnlineOperationsProvider OnlineOperationsProvider
        {
            get { return _onlineOperationsProvider; }
            set
            {
                // Unhooking the old provider first stops a replaced provider from driving this
                // control, and assigning the same instance again leaves exactly one subscription.
                if (_onlineOperationsProvider != null)
                {
                    _onlineOperationsProvider.NewTimeAvailable -= this.NewTimeAvailableCore;
                }

                _onlineOperationsProvider = value;

                if (_onlineOperationsProvider != null)
                {
                    _onlineOperationsProvider.NewTimeAvailable += this.NewTimeAvailableCore;
                }
            }
        }

        private void NewTimeAvailableCore()
        {
            this.TimeToLeftForceModeInMs = this._onlineOperationsProvider.CountdownTimeInMilliSeconds;

            if (this._progressWindowIsDisposing)
            {
                return;
            }

            // The window opens only if none exists yet and the user has not declined.
            // _progressWindow is assigned before ShowDialog, so any later call while the window is
            // open takes the update branch below instead of opening a second window.
            if (this._onlineOperationsProvider.CountdownTimeInMilliSeconds <= millisecondsBeforeEndForceMode && this._progressWindow == null && this._showingRetriggerDialog)
            {
                this._progressWindow = ProgressFactory.ThreadSafeCreateInstance();
                this._progressWindow.EnableButtons = true;
                this._progressWindow.ShowButtons(MessageBoxButtons.OKCancel);
                this._progressWindow.AddItem(
                    ResourceHelper.cl0AppGenLeForceModeContdownMessageTitle,
                    ResourceHelper.cl0AppGenLeForceModeContdownMessageTitle,
                    ItemState.Active,
                    0
                );

                // helpfull to call this method BEFORE this._progressWindow.Show();
                if (millisecondsBeforeEndForceMode - this._onlineOperationsProvider.CountdownTimeInMilliSeconds >= 0)
                {
                    // Progress counts elapsed time within the 15 s span: at 9000 ms left, it is
                    // 6000 of 15000.
                    this._progressWindow.SetProgress(millisecondsBeforeEndForceMode - (int)this._onlineOperationsProvider.CountdownTimeInMilliSeconds, millisecondsBeforeEndForceMode);
                }

                this._progressWindow.ButtonClicked += this._progressWindow_ButtonClicked;
                this._progressWindow.ShowDialog();
            }
            else
            {
                if (this._onlineOperationsProvider.CountdownTimeInMilliSeconds <= 1000 && this._progressWindow != null)
                {
                    this.FreeProgressWindow();
                }
                else
                {
                    if (this._progressWindow != null)
                    {
                        this._progressWindow.AddMessage(
                            StringHelper.SafeFormat(
                                ResourceHelper.cl0AppGenLeForceModeContdownMessage,
                                this._onlineOperationsProvider.CountdownTimeInMilliSeconds / 1000
                            ),
                            MessageType.Information
                        );

                        // Skips the progress update when more than 15 s remain, since that would
                        // give a negative value.
                        if (millisecondsBeforeEndForceMode - this._onlineOperationsProvider.CountdownTimeInMilliSeconds >= 0)
                        {
                            this._progressWindow.SetProgress(millisecondsBeforeEndForceMode - (int)this._onlineOperationsProvider.CountdownTimeInMilliSeconds, millisecondsBeforeEndForceMode);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes first so no further click arrives, then empties and hides the window and
        /// drops the reference. The flag brackets the whole teardown.
        /// </summary>
        private void FreeProgressWindow()
        {
            this._progressWindowIsDisposing = true;

            if (this._progressWindow != null)
            {
                this._progressWindow.ButtonClicked -= this._progressWindow_ButtonClicked;
                this._progressWindow.ClearMessages();
                this._progressWindow.ClearItems();
                this._progressWindow.Visible = false;

                this._progressWindow = null;
            }

            this._progressWindowIsDisposing = false;
        }

        private void _progressWindow_ButtonClicked(object sender, ButtonClickedEventArgs e)
        {
            this.FreeProgressWindow();

            // Lets pending window messages, such as hiding the progress window, be processed
            // before the provider is called.
            Application.DoEvents();

            if (e.DialogResult == DialogResult.OK)
            {
                this.TriggerForceMode();
            }
            else
            {
                this._showingRetriggerDialog = false;
            }
        }

        private void _toolStripButtonTriggerForceMode_Click(object sender, EventArgs e)
        {
            this.TriggerForceMode();
        }

        /// <summary>
        /// Re-enables the retrigger window for the next countdown and asks the provider to restart
        /// the running time. Does nothing without a provider.
        /// </summary>
        private void TriggerForceMode()
        {
            if (this._onlineOperationsProvider != null)
            {
                this._showingRetriggerDialog = true;
                this._onlineOperationsProvider.ResetForceModeRunningTime();
            }
        }

        #region IDisposable Overrides

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The image is detached from the button before _image, which supplied it in
                // OnLoad, is disposed.
                _toolStripButtonTriggerForceMode.Image = null;
                MemberDisposer.Dispose(ref _image);
                MemberDisposer.Dispose(ref components);
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._toolStripClock = new System.Windows.Forms.ToolStrip();
            this._ctrlTime = new Dorreren.AppEditor.LogicEditor.Common.PO.ToolStripDigitalClockCompact();
            this._toolStripButtonTriggerForceMode = new System.Windows.Forms.ToolStripButton();
            this._genericLocalizer = new Dorreren.ResourceManagement.GenericLocalizer(this.components);
            this._image = new Dorreren.AppEditor.LogicEditor.LogicEditor.Resources.ImageResourceHelper(this.components);
            this._toolStripClock.SuspendLayout();
            this.SuspendLayout();
            //
            // _toolStripClock
            //
            this._toolStripClock.ImageScalingSize = new System.Drawing.Size(24, 24);
            this._toolStripClock.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._ctrlTime,
            this._toolStripButtonTriggerForceMode});
            this._toolStripClock.Location = new System.Drawing.Point(0, 0);
            this._toolStripClock.Name = "_toolStripClock";
            this._toolStripClock.Size = new System.Drawing.Size(150, 32);
            this._toolStripClock.TabIndex = 0;
            this._toolStripClock.Text = "_toolStripClock";
            this._toolStripClock.UseWaitCursor = true;
            //
            // _ctrlTime
            //
            this._ctrlTime.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this._ctrlTime.BackColor = System.Drawing.Color.Transparent;
            this._ctrlTime.ControlPadding = new System.Windows.Forms.Padding(2);
            this._ctrlTime.ControlSize = new System.Drawing.Size(110, 32);
            this._ctrlTime.Margin = new System.Windows.Forms.Padding(0);
            this._ctrlTime.Name = "_ctrlTime";
            this._ctrlTime.Size = new System.Drawing.Size(110, 32);
            this._ctrlTime.Time = new System.DateTime(0);
            //
            // _toolStripButtonTriggerForceMode
            //
            this._toolStripButtonTriggerForceMode.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this._toolStripButtonTriggerForceMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._toolStripButtonTriggerForceMode.Name = "_toolStripButtonTriggerForceMode";
            this._toolStripButtonTriggerForceMode.Size = new System.Drawing.Size(23, 4);
            this._toolStripButtonTriggerForceMode.Click += new System.EventHandler(this._toolStripButtonTriggerForceMode_Click);
            //
            // ForcingControl
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this._toolStripClock);
            this.Name = "ForcingControl";
            this.Size = new System.Drawing.Size(150, 32);
            this.UseWaitCursor = true;
            this._toolStripClock.ResumeLayout(false);
            this._toolStripClock.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
