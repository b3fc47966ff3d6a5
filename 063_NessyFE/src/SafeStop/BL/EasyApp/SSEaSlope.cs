/*
 * Backs a safe-stop slope editor with five UiExtenderData values. Each value gets three delegates:
 * one reads the live state, one reads the buffered (edited) state, and one commits buffered to
 * live. Safe-stop modes are stored as pairs of activated flags in the function block's input
 * lists, and a reset flag sits at input 8. Delay and offset come from parameters on the front-end
 * object. Change events subscribed in the constructor make each value refresh itself. Dispose
 * removes those subscriptions and disposes the values.
 */
using System;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.EasyApps;
using Dorreren.FE.Interfaces;

namespace NessyFE.SafeStop.BL.EasyApp
{
    internal sealed class SsEaSlope : IDisposable
    {
        /// <summary>
        /// Values only pick which input pair is used; the code compares them for equality and never
        /// uses the numbers 1 and 2 as indices.
        /// </summary>
        private enum SlopeInput
        {
            SafeStop1 = 1,
            SafeStop2 = 2
        }

        private readonly SSFE _fe;
        /// <summary>
        /// Holds both the live Inputs and the BufferedInputs lists; this class reads and writes
        /// entries 2 to 5 and entry 8.
        /// </summary>
        private readonly IFunctionBlockInOutParamter _tempInOuts;

        public UiExtenderData SafeStop1 { get; private set; }
        public UiExtenderData SafeStop2 { get; private set; }
        public UiExtenderData Stop2ResetInputChecked { get; set; }
        public UiExtenderData SlopeStartDelay { get; set; }
        public UiExtenderData SlopeStartOffset { get; set; }

        public SsEaSlope(SSFE fe, IFunctionBlockInOutParamter tempInOuts)
        {
            _fe = fe;
            _tempInOuts = tempInOuts;

            // All five values share the same two lock callbacks, which tell them apart by
            // comparing references against these properties.
            SafeStop1 = new UiExtenderData(GetValueSafeStop1, GetBufferedValueSafeStop1, CommitSafeStop1)
            {
                SetLockCall = SetLockCall,
                GetLockCall = GetLockCall
            };
            SafeStop2 = new UiExtenderData(GetValueSafeStop2, GetBufferedValueSafeStop2, CommitSafeStop2)
            {
                SetLockCall = SetLockCall,
                GetLockCall = GetLockCall
            };
            Stop2ResetInputChecked = new UiExtenderData(
                GetValueStop2ResetInputChecked,
                GetBufferedValueStop2ResetInputChecked,
                CommitStop2ResetInputChecked)
            {
                SetLockCall = SetLockCall,
                GetLockCall = GetLockCall
            };
            SlopeStartDelay = new UiExtenderData(
                GetValueSlopeStartDelay,
                GetBufferedValueSlopeStartDelay,
                CommitSlopeStartDelay)
            {
                SetLockCall = SetLockCall,
                GetLockCall = GetLockCall
            };
            // Only the offset gets UnitConverter, so it is the only value shown through a speed
            // conversion.
            SlopeStartOffset = new UiExtenderData(
                GetValueSlopeStartOffset,
                GetBufferedValueSlopeStartOffset,
                CommitSlopeStartOffset,
                UnitConverter)
            {
                SetLockCall = SetLockCall,
                GetLockCall = GetLockCall
            };

            // The live and buffered change events share one handler, so the UI refreshes both on
            // edits and on commits.
            _fe.StopSlopeDelay.ValueChanged += OnStopSlopeDelayOnValueChanged;
            _fe.StopSlopeOffset.ValueChanged += OnStopSlopeOffsetOnValueChanged;
            _fe.StopSlopeDelay.BufferedValue.ValueChanged += OnStopSlopeDelayOnValueChanged;
            _fe.StopSlopeOffset.BufferedValue.ValueChanged += OnStopSlopeOffsetOnValueChanged;
            _tempInOuts.InOutParamterChanged += OnTempInOutsOnInOutParamterChanged;
            _tempInOuts.BufferedInOutParamterChanged += OnTempInOutsOnInOutParamterChanged;
            _fe.MotionUI.SpeedUnit.ValueChanged += SpeedUnitOnValueChanged;
        }

        /// <summary>
        /// The reset value also depends on the SafeStop2 pair, so any input change refreshes all
        /// three input-backed values.
        /// </summary>
        private void OnTempInOutsOnInOutParamterChanged()
        {
            SafeStop1.UpdateData();
            SafeStop2.UpdateData();
            Stop2ResetInputChecked.UpdateData();
        }

        private void OnStopSlopeOffsetOnValueChanged(object sender, ValueChangedEventArgs args)
        {
            SlopeStartOffset.UpdateData();
        }

        private void OnStopSlopeDelayOnValueChanged(object sender, ValueChangedEventArgs args)
        {
            SlopeStartDelay.UpdateData();
        }

        private object UnitConverter(object value)
        {
            using (var motionUiParameterAdapter = new MotionUiParameterAdapter(_fe.MotionUI, _fe.InMotion1))
            {
                return motionUiParameterAdapter.FromNormalizedSpeedValue(Convert.ToDouble(value));
            }
        }

        private void SpeedUnitOnValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            SlopeStartDelay.UpdateData();
            SlopeStartOffset.UpdateData();
            SafeStop1.UpdateData();
            SafeStop2.UpdateData();
            Stop2ResetInputChecked.UpdateData();
        }

        /// <summary>
        /// For a safe-stop source, only the A input's flag is checked, even though SetLockCall
        /// writes both A and B. A source that matches none of the five properties reports unlocked.
        /// </summary>
        private bool GetLockCall(UiExtenderData source)
        {
            if (source == SafeStop1)
            {
                return _fe.InputLockFlags.IsLocked(_fe.SafeStop1A, _fe.SafeStop1A);
            }
            if (source == SafeStop2)
            {
                return _fe.InputLockFlags.IsLocked(_fe.SafeStop2A, _fe.SafeStop2A);
            }
            if (source == Stop2ResetInputChecked)
            {
                return _fe.InputLockFlags.IsLocked(_fe.SS2Reset, _fe.SS2Reset);
            }
            if (source == SlopeStartDelay)
            {
                return _fe.ParameterLockFlags.IsLocked(_fe.StopSlopeDelay, _fe.StopSlopeDelay);
            }
            if (source == SlopeStartOffset)
            {
                return _fe.ParameterLockFlags.IsLocked(_fe.StopSlopeOffset, _fe.StopSlopeOffset);
            }
            return false;
        }

        private void SetLockCall(UiExtenderData source, bool lockValue)
        {
            if (source == SafeStop1)
            {
                _fe.InputLockFlags.SetLocked(_fe.SafeStop1A, _fe.SafeStop1A, lockValue);
                _fe.InputLockFlags.SetLocked(_fe.SafeStop1B, _fe.SafeStop1B, lockValue);
                return;
            }
            // SafeStop2 and its reset option share one lock. Locking either one sets SafeStop2A,
            // SafeStop2B and SS2Reset together, then refreshes both values so the UI shows the
            // shared state.
            if (source == SafeStop2 || source == Stop2ResetInputChecked)
            {
                _fe.InputLockFlags.SetLocked(_fe.SafeStop2A, _fe.SafeStop2A, lockValue);
                _fe.InputLockFlags.SetLocked(_fe.SafeStop2B, _fe.SafeStop2B, lockValue);
                _fe.InputLockFlags.SetLocked(_fe.SS2Reset, _fe.SS2Reset, lockValue);
                SafeStop2.UpdateData();
                Stop2ResetInputChecked.UpdateData();
                return;
            }
            if (source == SlopeStartDelay)
            {
                _fe.ParameterLockFlags.SetLocked(_fe.StopSlopeDelay, _fe.StopSlopeDelay, lockValue);
                return;
            }
            // A source that matches none of the properties falls through and changes nothing.
            if (source == SlopeStartOffset)
            {
                _fe.ParameterLockFlags.SetLocked(_fe.StopSlopeOffset, _fe.StopSlopeOffset, lockValue);
            }
        }

        /// <summary>
        /// Commits copy the buffered parameter value into the live one. The live ValueChanged event
        /// then refreshes the UI value.
        /// </summary>
        private void CommitSlopeStartOffset()
        {
            _fe.StopSlopeOffset.Value = _fe.StopSlopeOffset.BufferedValue.Value;
        }

        private object GetBufferedValueSlopeStartOffset()
        {
            return _fe.StopSlopeOffset.BufferedValue.Value;
        }

        private object GetValueSlopeStartOffset()
        {
            return _fe.StopSlopeOffset.Value;
        }

        private void CommitSlopeStartDelay()
        {
            _fe.StopSlopeDelay.Value = _fe.StopSlopeDelay.BufferedValue.Value;
        }

        private object GetBufferedValueSlopeStartDelay()
        {
            return _fe.StopSlopeDelay.BufferedValue.Value;
        }

        private object GetValueSlopeStartDelay()
        {
            return _fe.StopSlopeDelay.Value;
        }

        private void CommitStop2ResetInputChecked()
        {
            // Copies only input 8, then raises the change notification, which refreshes all three
            // input-backed values through the constructor's subscription.
            _tempInOuts.Inputs[8].Activated = _tempInOuts.BufferedInputs[8].Activated;
            _tempInOuts.SetInOutParamterChanged();
        }

        private object GetBufferedValueStop2ResetInputChecked()
        {
            // Shows checked only when the live SafeStop2 mode is non-zero and buffered input 8 is
            // active; if the live mode is 0, the result is false whatever input 8 holds.
            return GetSsInputs(SlopeInput.SafeStop2, false) != 0 && _tempInOuts.BufferedInputs[8].Activated;
        }

        private object GetValueStop2ResetInputChecked()
        {
            return GetSsInputs(SlopeInput.SafeStop2, false) != 0 && _tempInOuts.Inputs[8].Activated;
        }

        private void CommitSafeStop1()
        {
            CommitSsInputs(SlopeInput.SafeStop1);
        }

        private object GetBufferedValueSafeStop1()
        {
            return GetSsInputs(SlopeInput.SafeStop1, true);
        }

        private object GetValueSafeStop1()
        {
            return GetSsInputs(SlopeInput.SafeStop1, false);
        }

        private void CommitSafeStop2()
        {
            CommitSsInputs(SlopeInput.SafeStop2);
        }

        private object GetBufferedValueSafeStop2()
        {
            return GetSsInputs(SlopeInput.SafeStop2, true);
        }

        private object GetValueSafeStop2()
        {
            return GetSsInputs(SlopeInput.SafeStop2, false);
        }

        /// <summary>
        /// Decodes a mode from an off/on input pair: inputs 2 and 3 for SafeStop1, 4 and 5 for
        /// SafeStop2. Neither active gives 0, only off gives 1, and both give 2. For example,
        /// buffered 4 active and 5 inactive gives 1 for SafeStop2. On active without off matches
        /// none of these and throws.
        /// </summary>
        private byte GetSsInputs(SlopeInput slopeInput, bool buffValue)
        {
            int off = slopeInput == SlopeInput.SafeStop1 ? 2 : 4;
            int on = slopeInput == SlopeInput.SafeStop1 ? 3 : 5;

            // buffValue selects the buffered or the live list; the same indices are used for both.
            var offInput = !buffValue ? _tempInOuts.Inputs[off] : _tempInOuts.BufferedInputs[off];
            var onInput = !buffValue ? _tempInOuts.Inputs[on] : _tempInOuts.BufferedInputs[on];

            if (!offInput.Activated && !onInput.Activated)
            {
                return 0;
            }
            if (offInput.Activated && !onInput.Activated)
            {
                return 1;
            }
            if (offInput.Activated && onInput.Activated)
            {
                return 2;
            }
            throw new Exception("SsEaSlope : false ss inputs config");
        }

        /// <summary>
        /// Reads the mode from the buffered pair and writes the matching flags onto the live pair.
        /// An invalid buffered pair throws inside GetSsInputs before any live input is changed.
        /// </summary>
        private void CommitSsInputs(SlopeInput slopeInput)
        {
            var val = GetSsInputs(slopeInput, true);
            var off = _tempInOuts.Inputs[slopeInput == SlopeInput.SafeStop1 ? 2 : 4];
            var on = _tempInOuts.Inputs[slopeInput == SlopeInput.SafeStop1 ? 3 : 5];

            // A returned byte can only be 0, 1 or 2, so no default case is reached.
            switch (val)
            {
                case 0:     // off
                    off.Activated = false;
                    on.Activated = false;
                    break;
                case 1:
                    off.Activated = true;
                    on.Activated = false;
                    break;
                case 2:
                    off.Activated = true;
                    on.Activated = true;
                    break;
            }

            // Raised after both flags are set, so listeners never see a half-updated pair.
            _tempInOuts.SetInOutParamterChanged();
        }

        /// <summary>
        /// Unsubscribes every handler added in the constructor before disposing the five values, so
        /// no event reaches a disposed value.
        /// </summary>
        public void Dispose()
        {
            _fe.StopSlopeDelay.ValueChanged -= OnStopSlopeDelayOnValueChanged;
            _fe.StopSlopeOffset.ValueChanged -= OnStopSlopeOffsetOnValueChanged;
            _fe.StopSlopeDelay.BufferedValue.ValueChanged -= OnStopSlopeDelayOnValueChanged;
            _fe.StopSlopeOffset.BufferedValue.ValueChanged -= OnStopSlopeOffsetOnValueChanged;
            _tempInOuts.InOutParamterChanged -= OnTempInOutsOnInOutParamterChanged;
            _tempInOuts.BufferedInOutParamterChanged -= OnTempInOutsOnInOutParamterChanged;
            _fe.MotionUI.SpeedUnit.ValueChanged -= SpeedUnitOnValueChanged;

            SafeStop1.Dispose();
            SafeStop2.Dispose();
            Stop2ResetInputChecked.Dispose();
            SlopeStartDelay.Dispose();
            SlopeStartOffset.Dispose();
        }
    }
}
