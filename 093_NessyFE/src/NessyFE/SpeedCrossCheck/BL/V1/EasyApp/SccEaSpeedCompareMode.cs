/*
 * Presents the three values of the CompareEc2Mode enum parameter (disabled, signed, unsigned) as
 * three boolean editor entries, each true when the live or buffered mode equals its member. All
 * three share one commit, which copies the buffered mode to the live parameter, and one lock flag
 * on that parameter. Change events on either the live or the buffered mode, and lock changes, run
 * UpdateData, which recomputes which entries show a lock button and refreshes all three. Dispose
 * removes the event subscriptions first and then disposes the entries.
 */
using System;
using Dorreren.FE.Common.EasyApps;
using Dorreren.FE.Interfaces;
using NessyFE.SpeedCrossCheck.Parameters;
using NessyFE.SpeedCrossCheck.V1;

namespace NessyFE.SpeedCrossCheck.BL.V1.EasyApp
{
    /// <summary>
    ///   Easyapp implementation for 'Use Ec2 Mode For Speed Calculation'
    /// </summary>
    internal sealed class SccEaSpeedCompareMode : IDisposable
    {
        /// <summary>
        /// Source of the CompareEc2Mode parameter, both its live value and its BufferedValue copy,
        /// and of the lock flags; every callback below reads through it.
        /// </summary>
        private readonly SccFE _fe;

        /// <summary>
        ///   Mode without Ec2 calculation
        /// </summary>
        public UiExtenderData CompareModeDisabled { get; private set; }

        /// <summary>
        ///   Mode with Ec2 calculation whithin a meassure window
        /// </summary>
        public UiExtenderData CompareModeWithSign { get; private set; }

        /// <summary>
        ///   Mode wiout sign with ec2 calculation whithin a meassure window
        /// </summary>
        public UiExtenderData CompareModeWithoutSign { get; set; }

        public SccEaSpeedCompareMode(SccFE fe)
        {
            _fe = fe;

            // All three entries share one Commit and one lock pair because they are views of the
            // same enum parameter: committing any of them copies the whole buffered mode, and
            // locking any of them locks that single parameter.
            this.CompareModeDisabled = new UiExtenderData(this.GetValue, this.GetBufferedValue, this.Commit) { SetLockCall = this.SetLockCall, GetLockCall = this.GetLockCall, ShowLockButton = false };
            this.CompareModeWithSign = new UiExtenderData(this.GetValueEasyAppWithSign, this.GetBufferedValueEasyAppWithSign, this.Commit) { SetLockCall = this.SetLockCall, GetLockCall = this.GetLockCall };
            this.CompareModeWithoutSign = new UiExtenderData(this.GetValueEasyAppWithoutSign, this.GetBufferedValueEasyAppWithoutSign, this.Commit) { SetLockCall = this.SetLockCall, GetLockCall = this.GetLockCall, ShowLockButton = false };

            // Both the live and the buffered value are watched, so the entries refresh when the
            // pending edit changes as well as when a commit or another change alters the live
            // value.
            _fe.CompareCtrl.CompareEc2Mode.ValueChanged += OnCompareEc2ModeOnValueChanged;
            _fe.CompareCtrl.BufferedValue.CompareEc2Mode.ValueChanged += OnCompareEc2ModeOnValueChanged;
        }

        private void OnCompareEc2ModeOnValueChanged(object sender, ValueChangedEventArgs args)
        {
            UpdateData();
        }

        private void UpdateData()
        {
            // Each entry shows a lock button only while its Value is true, so the button follows
            // the currently selected mode instead of staying on a fixed entry.
            CompareModeDisabled.ShowLockButton = (bool)this.CompareModeDisabled.Value;
            CompareModeWithSign.ShowLockButton = (bool)this.CompareModeWithSign.Value;
            CompareModeWithoutSign.ShowLockButton = (bool)this.CompareModeWithoutSign.Value;

            // Refresh after the flags are set so the new lock-button visibility is shown together
            // with the values.
            CompareModeDisabled.UpdateData();
            CompareModeWithSign.UpdateData();
            CompareModeWithoutSign.UpdateData();
        }

        /// <summary>
        ///   Returns is the control is locked
        /// </summary>
        private bool GetLockCall(UiExtenderData source)
        {
            // All three entries report the same state because they share the single CompareEc2Mode
            // lock flag.
            return _fe.ParameterLockFlags.IsLocked(_fe.CompareCtrl, _fe.CompareCtrl.CompareEc2Mode);
        }

        /// <summary>
        ///   Locks or Unlocks the control
        /// </summary>
        private void SetLockCall(UiExtenderData source, bool lockValue)
        {
            _fe.ParameterLockFlags.SetLocked(_fe.CompareCtrl, _fe.CompareCtrl.CompareEc2Mode, lockValue);
            // Refresh so that all three entries show the new lock state.
            UpdateData();
        }
        
        private object GetBufferedValueEasyAppWithoutSign()
        {
            // Each getter yields a bool telling whether the mode equals its entry's enum member;
            // the buffered getters read the pending edit, the plain ones the committed value.
            return this._fe.CompareCtrl.BufferedValue.CompareEc2Mode.Value == SccCompareCtrlCompareEc2ModeValues.Ec2Unsigned;
        }

        private object GetValueEasyAppWithoutSign()
        {
            return this._fe.CompareCtrl.CompareEc2Mode.Value == SccCompareCtrlCompareEc2ModeValues.Ec2Unsigned;
        }

        private object GetBufferedValueEasyAppWithSign()
        {
            return this._fe.CompareCtrl.BufferedValue.CompareEc2Mode.Value == SccCompareCtrlCompareEc2ModeValues.Ec2Signed;
        }

        private object GetValueEasyAppWithSign()
        {
            return this._fe.CompareCtrl.CompareEc2Mode.Value == SccCompareCtrlCompareEc2ModeValues.Ec2Signed;
        }

        private void Commit()
        {
            // Copies the whole buffered enum to the live parameter, so whichever entry commits,
            // the mode becomes the one selected in the buffer; the live ValueChanged event then
            // runs UpdateData.
            this._fe.CompareCtrl.CompareEc2Mode.Value = this._fe.CompareCtrl.BufferedValue.CompareEc2Mode.Value;
        }

        private object GetBufferedValue()
        {
            return this._fe.CompareCtrl.BufferedValue.CompareEc2Mode.Value == SccCompareCtrlCompareEc2ModeValues.Ec2Disabled;
        }

        private object GetValue()
        {
            return this._fe.CompareCtrl.CompareEc2Mode.Value == SccCompareCtrlCompareEc2ModeValues.Ec2Disabled;
        }

        public void Dispose()
        {
            // Unsubscribe first so no change event reaches the entries after they are disposed
            // below.
            _fe.CompareCtrl.CompareEc2Mode.ValueChanged -= OnCompareEc2ModeOnValueChanged;
            _fe.CompareCtrl.BufferedValue.CompareEc2Mode.ValueChanged -= OnCompareEc2ModeOnValueChanged;

            CompareModeDisabled.Dispose();
            CompareModeWithSign.Dispose();
            CompareModeWithoutSign.Dispose();
        }
    }
}
