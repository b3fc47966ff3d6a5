/*
 * Presents two parameters of the frontend, Ec2DelayTime and Ec2UpdateTime, as five bindings on the
 * advanced tab. A value of zero means the feature is off. Each checkbox therefore reads "value !=
 * 0", and each number box shows the value only while its checkbox is on, otherwise 0. Every getter
 * has a live and a buffered variant, and each commit copies the buffered value of one parameter
 * into its live value. Changes to either parameter, live or buffered, refresh only the bindings of
 * that parameter's group, and each group shares one parameter lock flag.
 */
using System;
using Dorreren.FE.Common.EasyApps;
using NessyFE.SpeedCrossCheck.V1;

using ValueChangedEventArgs = Dorreren.FE.Interfaces.ValueChangedEventArgs;


namespace NessyFE.SpeedCrossCheck.BL.V1.EasyApp
{
    internal sealed class SccEaMotionIn2Advanced : IDisposable
    {
        /// <summary>
        /// Shared frontend whose Ec2DelayTime and Ec2UpdateTime parameters, each with a
        /// BufferedValue, are the only state this class reads or writes.
        /// </summary>
        private readonly SccFE _fe;

        /// <summary>
        /// This property is bound to the Checkbox 'SignalDelayActivated' within the advanced tab of 'SCC'.
        /// </summary>
        public UiExtenderData SignalDelayActivated { get; private set; }

        /// <summary>
        /// This property is bound to the number box 'SignalDelay' within the advanced tab of 'SCC'.
        /// </summary>
        public UiExtenderData SignalDelay { get; private set; }

        /// <summary>
        /// This property is bound to the Checkbox 'SignalTimeOutActivated' within the advanced tab of 'SCC'.
        /// </summary>
        public UiExtenderData SignalTimeOutActivated { get; set; }

        /// <summary>
        /// This property is bound to the Checkbox 'SignalTimeOutDeactivated' within the advanced tab of 'SCC'.
        /// </summary>
        public UiExtenderData SignalTimeOutDeactivated { get; set; }

        /// <summary>
        /// This property is bound to the number box 'MotionIn2TimeOut' within the advanced tab of 'SCC'.
        /// </summary>
        public UiExtenderData MotionIn2TimeOut { get; set; }

        public SccEaMotionIn2Advanced(SccFE fe)
        {
            _fe = fe;

            // Both delay bindings commit through CommitSignalDelay, so accepting either the
            // checkbox or the number box writes the same buffered delay into the live parameter.
            SignalDelayActivated = new UiExtenderData(GetValueSignalDelayActivated, GetBufferedValueSignalDelayActivated, CommitSignalDelay)
            {
                SetLockCall = SetLockCall,
                GetLockCall = GetLockCall
            };
            SignalDelay = new UiExtenderData(GetValueSignalDelay, GetBufferedValueSignalDelay, CommitSignalDelay)
            {
                SetLockCall = SetLockCall,
                GetLockCall = GetLockCall
            };

            // Three bindings over Ec2UpdateTime: Deactivated is always the negation of Activated,
            // so the two checkboxes act as a pair, and MotionIn2TimeOut is the number box.
            SignalTimeOutActivated = new UiExtenderData(GetValueSignalTimeOutActivated, GetBufferedValueSignalTimeOutActivated, CommitSignalTimeOut)
            {
                SetLockCall = SetLockCall,
                GetLockCall =  GetLockCall
            };
            SignalTimeOutDeactivated = new UiExtenderData(GetValueSignalTimeOutDeactivated, GetBufferedValueSignalTimeOutDeactivated, CommitSignalTimeOut)
            {
                SetLockCall = SetLockCall,
                GetLockCall = GetLockCall
            };
            MotionIn2TimeOut = new UiExtenderData(GetValueSignalTimeOut, GetBufferedValueSignalTimeOut, CommitSignalTimeOut)
            {
                SetLockCall = SetLockCall,
                GetLockCall =  GetLockCall
            };

            // Live and buffered changes are both subscribed, so a view edit to the buffer and a
            // change of the live value both refresh the bindings; delay events touch only the
            // delay pair, update-time events only the timeout trio.
            _fe.Ec2DelayTime.ValueChanged += OnEc2DelayTimeOnValueChanged;
            _fe.Ec2UpdateTime.ValueChanged += OnEc2UpdateTimeOnValueChanged;
            _fe.Ec2DelayTime.BufferedValue.ValueChanged += OnEc2DelayTimeOnValueChanged;
            _fe.Ec2UpdateTime.BufferedValue.ValueChanged += OnEc2UpdateTimeOnValueChanged;
        }

        private void OnEc2UpdateTimeOnValueChanged(object sender, ValueChangedEventArgs e)
        {
             UpdateTimeout();
        }

        private void OnEc2DelayTimeOnValueChanged(object sender, ValueChangedEventArgs e)
        {
            UpdateData();
        }

        /// <summary>
        /// Maps a binding to the lock flag of the parameter it edits; a source from neither group
        /// reports unlocked.
        /// </summary>
        private bool GetLockCall(UiExtenderData source)
        {
            if (source == SignalDelayActivated || source == SignalDelay)
            {
                return _fe.ParameterLockFlags.IsLocked(
                    _fe.Ec2DelayTime
                    , _fe.Ec2DelayTime);
            }
            if (source == SignalTimeOutActivated || source == SignalTimeOutDeactivated || source == MotionIn2TimeOut)
            {
                return _fe.ParameterLockFlags.IsLocked(
                    _fe.Ec2UpdateTime
                    , _fe.Ec2UpdateTime);
            }
            return false;
        }


        /// <summary>
        /// After changing a group's lock flag, every binding in that group is refreshed because
        /// they all share the one flag; an unknown source changes nothing.
        /// </summary>
        private void SetLockCall(UiExtenderData source, bool lockValue)
        {
            if (source == SignalDelayActivated || source == SignalDelay)
            {
                _fe.ParameterLockFlags.SetLocked(
                    _fe.Ec2DelayTime
                    , _fe.Ec2DelayTime
                    , lockValue);

                SignalDelayActivated.UpdateData();
                SignalDelay.UpdateData();
            }

            else if (source == SignalTimeOutActivated || source == SignalTimeOutDeactivated || source == MotionIn2TimeOut)
            {
                _fe.ParameterLockFlags.SetLocked(
                    _fe.Ec2UpdateTime
                    , _fe.Ec2UpdateTime
                    , lockValue);

                SignalTimeOutActivated.UpdateData();
                SignalTimeOutDeactivated.UpdateData();
                MotionIn2TimeOut.UpdateData();
            }
        }


        // Frontend wiring 'Checkbox' and 'number box' 'MotionIn2Timeout', respectively.
        private object GetBufferedValueSignalTimeOut()
        {
            // Example: buffered update time 0 gives activated false and the box shows 0; buffered
            // 50 gives activated true and the box shows 50.
            return (bool)GetBufferedValueSignalTimeOutActivated() ? _fe.Ec2UpdateTime.BufferedValue.Value : 0;
        }

        private object GetValueSignalTimeOut()
        {
            return (bool)GetValueSignalTimeOutActivated() ? _fe.Ec2UpdateTime.Value : 0;
        }

        // Frontend wiring 'Checkbox' 'SignalTimeOut'.
        private object GetBufferedValueSignalTimeOutDeactivated()
        {
            // Derived from the same test as the activated checkbox, so exactly one of the two
            // timeout checkboxes is true at any time.
            return !(bool) GetBufferedValueSignalTimeOutActivated();
        }

        private object GetValueSignalTimeOutDeactivated()
        {
            return !(bool) GetValueSignalTimeOutActivated();
        }

        /// <summary>
        /// A callback method for the frontend <see cref="SignalTimeOutActivated"/> and <see cref="SignalTimeOutDeactivated"/>.
        /// </summary>
        private void CommitSignalTimeOut()
        {
            // Shared by all three timeout bindings; whichever of them commits copies the whole
            // buffered update time to the live value.
            _fe.Ec2UpdateTime.Value = _fe.Ec2UpdateTime.BufferedValue.Value;
        }

        private object GetBufferedValueSignalTimeOutActivated()
        {
            // Zero stands for timeout off; any other value counts as on.
            return _fe.Ec2UpdateTime.BufferedValue.Value != 0;
        }

        private object GetValueSignalTimeOutActivated()
        {
            return _fe.Ec2UpdateTime.Value != 0;
        }

        private void UpdateTimeout()
        {
            // Called on any live or buffered Ec2UpdateTime change, since all three timeout
            // bindings derive from that one value.
            SignalTimeOutActivated.UpdateData();
            SignalTimeOutDeactivated.UpdateData();
            MotionIn2TimeOut.UpdateData();
        }


        // Frontend wiring 'Checkbox' and 'number box', respectively.
        private void UpdateData()
        {
            // Both delay bindings derive from Ec2DelayTime, so both are refreshed together.
            SignalDelayActivated.UpdateData();
            SignalDelay.UpdateData();
        }

        /// <summary>
        /// A callback method for the frontend <see cref="SignalDelayActivated"/> and <see cref="SignalDelay"/>.
        /// </summary>
        private void CommitSignalDelay()
        {
            _fe.Ec2DelayTime.Value = _fe.Ec2DelayTime.BufferedValue.Value;
        }

        private object GetBufferedValueSignalDelay()
        {
            // Example: buffered delay 20 gives activated true and shows 20; buffered delay 0 shows
            // 0 with the checkbox off.
            return (bool)GetBufferedValueSignalDelayActivated() ? _fe.Ec2DelayTime.BufferedValue.Value : 0;
        }

        private object GetValueSignalDelay()
        {
            return (bool)GetValueSignalDelayActivated() ? _fe.Ec2DelayTime.Value : 0;
        }

        private object GetBufferedValueSignalDelayActivated()
        {
            return _fe.Ec2DelayTime.BufferedValue.Value != 0;
        }

        private object GetValueSignalDelayActivated()
        {
            return _fe.Ec2DelayTime.Value != 0;
        }



        /// <summary>
        /// Handlers are removed before the bindings are disposed, so no later value change reaches
        /// a disposed binding.
        /// </summary>
        public void Dispose()
        {
            _fe.Ec2DelayTime.ValueChanged -= OnEc2DelayTimeOnValueChanged;
            _fe.Ec2UpdateTime.ValueChanged -= OnEc2UpdateTimeOnValueChanged;
            _fe.Ec2DelayTime.BufferedValue.ValueChanged -= OnEc2DelayTimeOnValueChanged;
            _fe.Ec2UpdateTime.BufferedValue.ValueChanged -= OnEc2UpdateTimeOnValueChanged;

            SignalDelayActivated.Dispose();
            SignalDelay.Dispose();
            SignalTimeOutActivated.Dispose();
            SignalTimeOutDeactivated.Dispose();
            MotionIn2TimeOut.Dispose();
        }
    }
}
