/*
 * Presents the single OutputMode parameter of the compare control as three boolean bindings for a
 * drop-down. Each binding is true when OutputMode equals Motionin1, Greater or Average
 * respectively. All three commit through one method that copies the buffered OutputMode into the
 * live value, and all three share one lock flag. A change of the live or buffered OutputMode, or
 * of the lock, refreshes all three bindings together.
 */
using System;
using Dorreren.AppEditor.LogicEditor.Common;
using Dorreren.FE.Common.EasyApps;
using Dorreren.FE.Interfaces;
using NessyFE.SpeedCrossCheck.Parameters;
using NessyFE.SpeedCrossCheck.V1;

using ValueChangedEventArgs = Dorreren.FE.Interfaces.ValueChangedEventArgs;


namespace NessyFE.SpeedCrossCheck.BL.V1.EasyApp
{
    /// <summary>
    /// Separat implemented section of the 'SCC' ui extender that deals with the 'OutputSpeedMode' drop-down-box.
    /// Goal is to increase code readability (with other sections in cs-file output, monitoring ...).
    /// </summary>
    internal sealed class SccEaSpeedOutputMode: IDisposable
    {
        /// <summary>
        /// Frontend whose CompareCtrl.OutputMode, live and buffered, is the only parameter this
        /// class reads or writes.
        /// </summary>
        private readonly SccFE _fe;

        public UiExtenderData SpeedModeMotionIn1 { get; set; }
        public UiExtenderData SpeedModeGreater { get; set; }
        public UiExtenderData SpeedModeMean { get; set; }


        public SccEaSpeedOutputMode( SccFE fe)
        {
            _fe = fe;

            // All three bindings share Commit, so choosing any option copies the buffered
            // OutputMode as a whole.
            SpeedModeMotionIn1 = new UiExtenderData(GetValueSpeedModeMotionIn1, GetBufferedValueSpeedModeMotionIn1, Commit)
            {
                SetLockCall = SetLockCall,
                GetLockCall = GetLockCall
            };

            SpeedModeGreater = new UiExtenderData(GetValueSpeedModeGreater, GetBufferedValueSpeedModeGreater, Commit)
            {
                SetLockCall = SetLockCall,
                GetLockCall = GetLockCall
            };

            SpeedModeMean = new UiExtenderData(GetValueSpeedModeMean, GetBufferedValueSpeedModeMean, Commit)
            {
                SetLockCall = SetLockCall,
                GetLockCall = GetLockCall
            };


            // Live and buffered changes both refresh all three bindings, because selecting one
            // option changes the result of the other two.
            _fe.CompareCtrl.OutputMode.ValueChanged += OnOutputModeOnValueChanged;
            _fe.CompareCtrl.BufferedValue.OutputMode.ValueChanged += OnOutputModeOnValueChanged;
        }

        private void OnOutputModeOnValueChanged(object sender, ValueChangedEventArgs e)
        {
            UpdateData();
        }

        public void Dispose()
        {
            _fe.CompareCtrl.OutputMode.ValueChanged -= OnOutputModeOnValueChanged;
            _fe.CompareCtrl.BufferedValue.OutputMode.ValueChanged -= OnOutputModeOnValueChanged;

            SpeedModeMotionIn1.Dispose();
            SpeedModeGreater.Dispose();
            SpeedModeMean.Dispose();
        }

        /// <summary>
        /// The source is ignored: all three options lock and unlock as one through the OutputMode
        /// flag.
        /// </summary>
        private bool GetLockCall(UiExtenderData source)
        {
            return _fe.ParameterLockFlags.IsLocked(
                _fe.CompareCtrl
                , _fe.CompareCtrl.OutputMode);
        }

        private void SetLockCall(UiExtenderData source, bool lockValue)
        {
            _fe.ParameterLockFlags.SetLocked(
                _fe.CompareCtrl
                , _fe.CompareCtrl.OutputMode
                , lockValue);
            // Refreshes all three bindings so each view element picks up the new shared lock
            // state.
            UpdateData();
        }

        private void UpdateData()
        {
            SpeedModeMotionIn1.UpdateData();
            SpeedModeMean.UpdateData();
            SpeedModeGreater.UpdateData();
        }

        private void Commit()
        {
            // Example: if the buffer holds Greater, the live value becomes Greater, and after the
            // resulting change event only SpeedModeGreater reads true.
            _fe.CompareCtrl.OutputMode.Value = _fe.CompareCtrl.BufferedValue.OutputMode.Value;
        }

        private object GetBufferedValueSpeedModeMotionIn1()
        {
            // Exactly one of the three buffered getters is true for these three values; any other
            // OutputMode value makes all three false.
            return _fe.CompareCtrl.BufferedValue.OutputMode.Value ==
                   SccCompareCtrlOutputModeValues.Motionin1;
        }

        private object GetValueSpeedModeMotionIn1()
        {
            return _fe.CompareCtrl.OutputMode.Value == SccCompareCtrlOutputModeValues.Motionin1;
        }

        private object GetBufferedValueSpeedModeGreater()
        {
            return _fe.CompareCtrl.BufferedValue.OutputMode.Value ==
                   SccCompareCtrlOutputModeValues.Greater;
        }

        private object GetValueSpeedModeGreater()
        {
            return _fe.CompareCtrl.OutputMode.Value == SccCompareCtrlOutputModeValues.Greater;
        }

        private object GetBufferedValueSpeedModeMean()
        {
            return _fe.CompareCtrl.BufferedValue.OutputMode.Value ==
                   SccCompareCtrlOutputModeValues.Average;
        }

        private object GetValueSpeedModeMean()
        {
            return _fe.CompareCtrl.OutputMode.Value == SccCompareCtrlOutputModeValues.Average;
        }
    }
}
