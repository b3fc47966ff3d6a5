/*
 * Presents the brake-enable and torque-enable switch-off delays as two single-value UI extenders.
 * Each extender has a live getter, a buffered getter and a commit that copies the buffered value
 * into the live one. A change to either the live or the buffered parameter refreshes the matching
 * extender. Both extenders share one pair of lock delegates, which choose the parameter by
 * comparing the source reference. Dispose removes the four subscriptions and disposes both
 * extenders.
 */
using System;
using Dorreren.FE.Common.EasyApps;

namespace NessyFE.SafeStop.BL.EasyApp
{
    internal sealed class SsEaSwitchOffDelays : IDisposable
    {
        private readonly SSFE _fe;

        public UiExtenderData BrakeEnableOffDelay { get; private set; }
        public UiExtenderData TorqueEnableOffDelay { get; set; }

        public SsEaSwitchOffDelays(SSFE fe)
        {
            _fe = fe;

            BrakeEnableOffDelay = new UiExtenderData(
                GetValueBrakeEnableOffDelay,
                GetBufferedValueBrakeEnableOffDelay,
                CommitBrakeEnableOffDelay)
            {
                SetLockCall = SetLockCall,
                GetLockCall = GetLockCall
            };

            TorqueEnableOffDelay = new UiExtenderData(
                GetValueTorqueEnableOffDelay,
                GetBufferedValueTorqueEnableOffDelay,
                CommitTorqueEnableOffDelay)
            {
                SetLockCall = SetLockCall,
                GetLockCall = GetLockCall
            };

            // The same handler is attached to a parameter and to its buffered value, so both an
            // edit and a commit refresh the extender.
            _fe.BrakeEnaOffDelay.ValueChanged += OnBrakeEnaOffDelayOnValueChanged;
            _fe.TorqueOffDelay.ValueChanged += OnTorqueOffDelayOnValueChanged;

            _fe.BrakeEnaOffDelay.BufferedValue.ValueChanged += OnBrakeEnaOffDelayOnValueChanged;
            _fe.TorqueOffDelay.BufferedValue.ValueChanged += OnTorqueOffDelayOnValueChanged;
        }

        private void OnTorqueOffDelayOnValueChanged(object sender,
            Dorreren.FE.Interfaces.ValueChangedEventArgs e)
        {
            TorqueEnableOffDelay.UpdateData();
        }

        private void OnBrakeEnaOffDelayOnValueChanged(object sender,
            Dorreren.FE.Interfaces.ValueChangedEventArgs e)
        {
            BrakeEnableOffDelay.UpdateData();
        }

        /// <summary>
        /// Chooses the parameter by reference equality on the extender, and any other source
        /// reports unlocked. The parameter is passed both as the owner and as the flag key.
        /// </summary>
        private bool GetLockCall(UiExtenderData source)
        {
            if (source == BrakeEnableOffDelay)
            {
                return _fe.ParameterLockFlags
                    .IsLocked(_fe.BrakeEnaOffDelay, _fe.BrakeEnaOffDelay);
            }

            if (source == TorqueEnableOffDelay)
            {
                return _fe.ParameterLockFlags
                    .IsLocked(_fe.TorqueOffDelay, _fe.TorqueOffDelay);
            }

            return false;
        }

        /// <summary>
        /// For an unknown source, no lock flag is changed.
        /// </summary>
        private void SetLockCall(UiExtenderData source, bool lockValue)
        {
            if (source == BrakeEnableOffDelay)
            {
                _fe.ParameterLockFlags
                    .SetLocked(_fe.BrakeEnaOffDelay, _fe.BrakeEnaOffDelay, lockValue);
                return;
            }

            if (source == TorqueEnableOffDelay)
            {
                _fe.ParameterLockFlags
                    .SetLocked(_fe.TorqueOffDelay, _fe.TorqueOffDelay, lockValue);
            }
        }

        /// <summary>
        /// Applies the pending edit by making the buffered value the live value; no check is made
        /// here.
        /// </summary>
        private void CommitTorqueEnableOffDelay()
        {
            _fe.TorqueOffDelay.Value = _fe.TorqueOffDelay.BufferedValue.Value;
        }

        private object GetBufferedValueTorqueEnableOffDelay()
        {
            return _fe.TorqueOffDelay.BufferedValue.Value;
        }

        private object GetValueTorqueEnableOffDelay()
        {
            return _fe.TorqueOffDelay.Value;
        }

        private void CommitBrakeEnableOffDelay()
        {
            _fe.BrakeEnaOffDelay.Value = _fe.BrakeEnaOffDelay.BufferedValue.Value;
        }

        private object GetBufferedValueBrakeEnableOffDelay()
        {
            return _fe.BrakeEnaOffDelay.BufferedValue.Value;
        }

        private object GetValueBrakeEnableOffDelay()
        {
            return _fe.BrakeEnaOffDelay.Value;
        }

        /// <summary>
        /// Each handler is removed from the same event it was added to in the constructor, before
        /// the extenders are disposed.
        /// </summary>
        public void Dispose()
        {
            _fe.BrakeEnaOffDelay.ValueChanged -= OnBrakeEnaOffDelayOnValueChanged;
            _fe.TorqueOffDelay.ValueChanged -= OnTorqueOffDelayOnValueChanged;

            _fe.BrakeEnaOffDelay.BufferedValue.ValueChanged -= OnBrakeEnaOffDelayOnValueChanged;
            _fe.TorqueOffDelay.BufferedValue.ValueChanged -= OnTorqueOffDelayOnValueChanged;

            BrakeEnableOffDelay.Dispose();
            TorqueEnableOffDelay.Dispose();
        }
    }
}
