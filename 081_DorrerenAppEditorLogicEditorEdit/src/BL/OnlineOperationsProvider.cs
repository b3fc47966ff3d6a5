/*
 * Runs the device's force mode. StartForceMode can ask the user for a forcing time, then publishes
 * SetDeviceToForceMode. When the monitor provider later reports Force, a background thread counts
 * the time down once per second, raises NewTimeAvailable each second and republishes
 * ForceInputsOutputs every 50 seconds. The thread publishes the switch back out of Force when time
 * runs out or StopForceMode clears its flag. _startForceMode links a start request to the
 * state-change handler, which starts the thread only once per request.
 */
using System.Collections.Generic;
using System.Threading;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using Dorreren.AppEditor.LogicEditor.Common.Forcing;
using Dorreren.AppEditor.LogicEditor.Common.Forcing.PO;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Norvatec.Dorreren.Misc.UIControls;
using Norvatec.Nessy.Misc.UIControls;
using System.Windows.Forms;

namespace Dorreren.AppEditor.LogicEditor.EditorArea.BL
{
    public class OnlineOperationsProvider : IOnlineOperationsProvider
    {
        private WorkItem _workItem;

        private bool _pollingThreadActive;

        private bool _startForceMode;

        Thread _pollingThread;

        private long _timeoutInMs;
        private long _timeoutCountDown;
        private long _threadRunningTimeInMs;
        /// <summary>
        /// Milliseconds since the last ForceInputsOutputs publish; ResetForceModeRunningTime does
        /// not clear it, so it carries over between polling runs.
        /// </summary>
        private long _timeToFireForceEvent;

        private IOnlineMonitorProvider _onlineMonitorProvider;

        /// <summary>
        /// Each assignment subscribes to the work item's Disposed event.
        /// </summary>
        [ServiceDependency]
        public WorkItem WorkItem
        {
            get { return _workItem; }
            set { _workItem = value;
                _workItem.Disposed += _workItem_Disposed;
            }
        }

        [ServiceDependency]
        public IOnlineMonitorProvider OnlineMonitorProvider
        {
            get { return _onlineMonitorProvider; }
            set { _onlineMonitorProvider = value;
                _onlineMonitorProvider.OnlineStateChanged += _onlineMonitorProvider_OnlineStateChanged;
            }
        }

        /// <summary>
        /// On a report of Force the countdown restarts, and if a start was requested the polling
        /// thread is created unless one is already active. Losing the monitor ends force mode
        /// whatever the state.
        /// </summary>
        private void _onlineMonitorProvider_OnlineStateChanged()
        {
            if (_onlineMonitorProvider.DeviceOperationState == DeviceOnlineStates.OperationMode.Force)
            {
                ResetForceModeRunningTime();

                if (_startForceMode)
                {
                    _startForceMode = false;
                    if (!_pollingThreadActive)
                    {
                        _pollingThreadActive = true;
                        _pollingThread = new Thread(PollForceMode);
                        _pollingThread.Start();
                    }
                }
            }

            if (!_onlineMonitorProvider.IsMonitoringAvailable)
            {
                StopForceMode();
            }
        }

        /// <summary>
        /// Clearing the flag lets a running polling thread leave its loop after its current
        /// one-second sleep.
        /// </summary>
        private void _workItem_Disposed(object sender, System.EventArgs e)
        {
            _pollingThreadActive = false;
            _onlineMonitorProvider.OnlineStateChanged -= _onlineMonitorProvider_OnlineStateChanged;
            _onlineMonitorProvider = null;
        }

        #region IOnlineOperationsProvider Members

        public event NewTimeAvailableHandler NewTimeAvailable;

        /// <summary>
        /// change_OnlineStatus records whether the device is already in Force with no polling
        /// thread. With the dialog, OK stores the chosen time and Cancel returns false without
        /// publishing anything. Without it, the previous timeout is reused, which stays 0 until a
        /// dialog has been confirmed. False is also returned if no subscriber set
        /// IsForceModeChanged.
        /// </summary>
        public bool StartForceMode(bool showSetTimeoutDialog)
        {
            var change_OnlineStatus = false;
            var doCancel = false;

            // ok change monitor state based only on an UI event)
            if (_onlineMonitorProvider.DeviceOperationState == DeviceOnlineStates.OperationMode.Force && !_pollingThreadActive)
            {
                change_OnlineStatus = true;
            }

            if (showSetTimeoutDialog)
            {
                using (var forceParameterPO = new ForceParameterPO())
                {
                    var dialogResult = forceParameterPO.ShowDialog();

                    if (dialogResult == DialogResult.OK)
                    {
                        _timeoutInMs = forceParameterPO.ForcingTimeInMs;
                        _timeoutCountDown = forceParameterPO.ForcingTimeInMs / 60;
                    }
                    else
                    {
                        doCancel = true;
                    }
                }
            }

            using (HourGlass.EnableForOpenForms())
            {
                if (!doCancel)
                {
                    // do not remove
                    _startForceMode = true;

                    // Restarts the countdown before publishing so the displayed time begins at the
                    // full timeout in whole seconds.
                    var eventArgs = new SetForceModeEventArgs(true);
                    ResetForceModeRunningTime();

                    // NEVER USE _workItem.FireEvent(. ..) it cause deadlocks in combination with the WorkingIndicator
                    _workItem.EventTopics[GlobalEvents.SetDeviceToForceMode].Fire(this,
                        new DataEventArgs<SetForceModeEventArgs>(eventArgs), _workItem, PublicationScope.Global);

                    if (!eventArgs.IsForceModeChanged)
                        return false;

                    // Workaround to refresh the GUI if we are switching from instant
                    // online monitoring to forcing mode
                    // Online status changed event is not forwarded by the instant
                    // online monitoring module, if force mode switched was triggered,
                    // and hardware is not reachable or device can not be switch to Force mode
                    if (change_OnlineStatus)
                        _onlineMonitorProvider_OnlineStateChanged();
                }
            }

            return (doCancel == false);
        }

        /// <summary>
        /// Integer division gives whole seconds: a 90500 ms timeout yields a countdown of 90, which
        /// CountdownTimeInMilliSeconds reports as 90000.
        /// </summary>
        public void ResetForceModeRunningTime()
        {
            _threadRunningTimeInMs = 0;
            _timeoutCountDown = _timeoutInMs / 1000;

            if (NewTimeAvailable != null)
                NewTimeAvailable();
        }

        public long CountdownTimeInMilliSeconds => _timeoutCountDown * 1000;

        /// <summary>
        /// With no polling thread, the switch back is published here; otherwise only the flag is
        /// cleared, and the thread publishes it when it exits. Always returns true.
        /// </summary>
        public bool StopForceMode()
        {
            if (_pollingThread == null)
                StopForceModeCore();

            _pollingThreadActive = false;

            return true;
        }

        private void StopForceModeCore()
        {
            // A local copy is taken because disposal of the work item can null the field from
            // another thread.
            var onlineMonitorProvider = _onlineMonitorProvider;
            if (onlineMonitorProvider == null)
                return;

            if (onlineMonitorProvider.DeviceOperationState == DeviceOnlineStates.OperationMode.Force && onlineMonitorProvider.LastReadDataValid)
                System.Windows.Forms.Application.UseWaitCursor = true;

            // NEVER USE _workItem.FireEvent(. ..) it cause deadlocks in combination with the WorkingIndicator
            if (onlineMonitorProvider.DeviceOperationState == DeviceOnlineStates.OperationMode.Force)
                _workItem.EventTopics[GlobalEvents.SetDeviceToForceMode].Fire(this,
                    new DataEventArgs<SetForceModeEventArgs>(new SetForceModeEventArgs(false)), _workItem, PublicationScope.Global);
        }

        /// <summary>
        /// Runs on its own thread. Each pass raises NewTimeAvailable, sleeps one second and adds
        /// 1000 ms to the elapsed and publish counters. The same event args object is reused for
        /// every ForceInputsOutputs publish. With a 120000 ms timeout the loop runs 120 passes and
        /// publishes at 50 and 100 seconds; with 0 it ends after the first pass. On exit it clears
        /// the thread reference and publishes the switch out of Force.
        /// </summary>
        private void PollForceMode()
        {
            var forceList = new List<IForcedImageBit>
            {
                new ForcedImageBit
                {
                    PobNumber = -1,
                    InOutNumber = -1,
                    ID = 0,
                    Offset = 0
                }
            };

            var eventArgs = new DataEventArgs<ForcedIOEventArgs>(new ForcedIOEventArgs(forceList));

            ResetForceModeRunningTime();
            while (_pollingThreadActive)
            {
                if (NewTimeAvailable != null)
                    NewTimeAvailable();

                if (_timeToFireForceEvent >= 50000)
                {
                    _workItem.EventTopics[GlobalEvents.ForceInputsOutputs].Fire(this, eventArgs, _workItem, PublicationScope.Global);
                    _timeToFireForceEvent = 0;
                }

                Thread.Sleep(1000);

                _threadRunningTimeInMs += 1000;
                _timeToFireForceEvent += 1000;

                // Drops by one each second; a ResetForceModeRunningTime call, such as from a new
                // Force report, restores it and zeroes the elapsed time, which extends the forcing
                // window.
                _timeoutCountDown--;

                if (_threadRunningTimeInMs >= _timeoutInMs)
                {
                    _pollingThreadActive = false;
                }
            }

            _pollingThread = null;
            StopForceModeCore();
        }

        #endregion IOnlineOperationsProvider Members
    }
}
