/*
 * Connects five editable UI fields of a standstill monitor to parameters on the SdmFE element and
 * to one input slot in a function block's in/out parameters. Each UiExtenderData gets a getter for
 * the committed value, a getter for the buffered (pending) value, a commit delegate that copies
 * the buffered value into the committed one, and optionally a unit converter. Shared lock
 * delegates work out which field is asking by comparing instances. Change events on committed
 * values, buffered values and the speed unit call UpdateData on the matching fields. Dispose
 * detaches every handler and disposes all five fields.
 */
using System;
using Dorreren.FE.Common;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.EasyApps;
using Dorreren.FE.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Types;
using NessyFE.SpeedDirMon;
using NessyFETypes.DMonMotionTypes;
using NessyFETypes.DMonUIMotionTypes;

namespace NessyFE.SpeedAndPositionMonitorCommon.BL.EasyApp
{
    public sealed class SdmEaStandstillMonitor : IDisposable
    {
        private readonly SdmFE _fe;
        /// <summary>
        /// Holds the committed Inputs and pending BufferedInputs arrays, indexed by each input's
        /// Offset; StandStillAck reads and writes these instead of a parameter value on _fe.
        /// </summary>
        private readonly IFunctionBlockInOutParamter _tempInOuts;

        public UiExtenderData StandStillSpeed { get; private set; }
        public UiExtenderData StandStillAcceptanceTime { get; private set; }
        public UiExtenderData PositionWindow { get; private set; }
        public UiExtenderData PositionWindowActivated { get; private set; }
        public UiExtenderData StandStillAck { get; private set; }

        public SdmEaStandstillMonitor(SdmFE fe, IFunctionBlockInOutParamter tempInOuts)
        {
            _fe = fe;
            _tempInOuts = tempInOuts;

            // Only the speed field and the position-window field get a converter, because only
            // those values are stored normalized and shown in a unit.
            StandStillSpeed = new UiExtenderData(GetValueStandStillSpeed, GetBufferedValueStandStillSpeed, CommitStandStillSpeed, SpeedUnitConverter) { SetLockCall = SetLockCall, GetLockCall = GetLockCall };
            StandStillAcceptanceTime = new UiExtenderData(GetValueStandStillAcceptanceTime, GetBufferedValueStandStillAcceptanceTime, CommitStandStillAcceptanceTime) { SetLockCall = SetLockCall, GetLockCall = GetLockCall };
            // PositionWindowActivated has no parameter of its own: it is derived from
            // StandstillPosTolerance and shares CommitPositionWindow, so committing either field
            // commits the whole tolerance value.
            PositionWindowActivated = new UiExtenderData(GetValuePositionWindowActivated, GetBufferedValuePositionWindowActivated, CommitPositionWindow) { SetLockCall = SetLockCall, GetLockCall = GetLockCall };
            PositionWindow = new UiExtenderData(GetValuePositionWindow, GetBufferedValuePositionWindow, CommitPositionWindow, PositionUnitConverter) { SetLockCall = SetLockCall, GetLockCall = GetLockCall };
            StandStillAck = new UiExtenderData(GetValueStandStillAck, GetBufferedValueStandStillAck, CommitStandStillAck) { SetLockCall = SetLockCall, GetLockCall = GetLockCall };

            // Each source is watched on both its committed value and its buffered value, so the
            // field refreshes both when the user edits it and when the edit is committed.
            _fe.StandstillSpeedLimit.ValueChanged += OnStandstillSpeedLimitOnValueChanged;
            _fe.AcceptanceTime.ValueChanged += OnAcceptanceTimeOnValueChanged;
            _fe.StandstillPosTolerance.ValueChanged += OnStandstillPosToleranceOnValueChanged;
            _tempInOuts.InOutParamterChanged += OnTempInOutsOnInOutParamterChanged;
            _fe.StandstillSpeedLimit.BufferedValue.ValueChanged += OnStandstillSpeedLimitOnValueChanged;
            _fe.AcceptanceTime.BufferedValue.ValueChanged += OnAcceptanceTimeOnValueChanged;
            _fe.StandstillPosTolerance.BufferedValue.ValueChanged += OnStandstillPosToleranceOnValueChanged;
            _tempInOuts.BufferedInOutParamterChanged += OnTempInOutsOnInOutParamterChanged;
            // A change of speed unit refreshes StandStillSpeed and also PositionWindow, so both
            // converted fields are redrawn.
            _fe.MotionUI.SpeedUnit.ValueChanged += SpeedUnitOnValueChanged;
        }

        /// <summary>
        /// Any in/out parameter change refreshes only the acknowledge field, since no other field
        /// here reads from _tempInOuts.
        /// </summary>
        private void OnTempInOutsOnInOutParamterChanged()
        {
            StandStillAck.UpdateData();
        }

        /// <summary>
        /// The tolerance feeds two fields, so this goes through UpdateData, which refreshes both.
        /// </summary>
        private void OnStandstillPosToleranceOnValueChanged(object sender, ValueChangedEventArgs e)
        {
            UpdateData();
        }

        private void OnAcceptanceTimeOnValueChanged(object sender, ValueChangedEventArgs e)
        {
            StandStillAcceptanceTime.UpdateData();
        }

        private void OnStandstillSpeedLimitOnValueChanged(object sender, ValueChangedEventArgs e)
        {
            StandStillSpeed.UpdateData();
        }

        private object SpeedUnitConverter(object value)
        {
            using (MotionUiParameterAdapter ada = new MotionUiParameterAdapter(_fe.MotionUI, _fe.InMotion1, default(SpeedPositionSync)))
            {
                return ada.FromNormalizedSpeedValue(Convert.ToDouble(value));
            }
        }

        private object PositionUnitConverter(object value)
        {
            using (MotionUiParameterAdapter ada = new MotionUiParameterAdapter(_fe.MotionUI, _fe.InMotion1, default(SpeedPositionSync)))
            {
                return ada.FromNormalizedPositionValue(Convert.ToDouble(value));
            }
        }

        private void SpeedUnitOnValueChanged(object sender, ValueChangedEventArgs e)
        {
            StandStillSpeed.UpdateData();
            PositionWindow.UpdateData();
        }

        /// <summary>
        /// Matches the field by reference. PositionWindow and PositionWindowActivated map to the
        /// same tolerance lock flag, so they always report the same lock state. Any other source
        /// counts as unlocked.
        /// </summary>
        private bool GetLockCall(UiExtenderData source)
        {
            if (source == StandStillSpeed)
            {
                return _fe.ParameterLockFlags.IsLocked(_fe.StandstillSpeedLimit, _fe.StandstillSpeedLimit);
            }
            if (source == StandStillAcceptanceTime)
            {
                return _fe.ParameterLockFlags.IsLocked(_fe.AcceptanceTime, _fe.AcceptanceTime);
            }
            if (source == PositionWindowActivated || source == PositionWindow)
            {
                return _fe.ParameterLockFlags.IsLocked(_fe.StandstillPosTolerance, _fe.StandstillPosTolerance);
            }
            if (source == StandStillAck)
            {
                // The acknowledge field uses InputLockFlags rather than ParameterLockFlags,
                // because it is a function block input, not a parameter.
                return _fe.InputLockFlags.IsLocked(_fe.StandstillAck, _fe.StandstillAck);
            }
            return false;
        }

        private void SetLockCall(UiExtenderData source, bool lockValue)
        {
            if (source == StandStillSpeed)
            {
                _fe.ParameterLockFlags.SetLocked(_fe.StandstillSpeedLimit, _fe.StandstillSpeedLimit, lockValue);
                return;
            }
            if (source == StandStillAcceptanceTime)
            {
                _fe.ParameterLockFlags.SetLocked(_fe.AcceptanceTime, _fe.AcceptanceTime, lockValue);
                return;
            }
            if (source == PositionWindowActivated || source == PositionWindow)
            {
                _fe.ParameterLockFlags.SetLocked(_fe.StandstillPosTolerance, _fe.StandstillPosTolerance, lockValue);
                // Both position fields share the flag that was just changed, so both are
                // refreshed, not only the one that triggered the call.
                PositionWindowActivated.UpdateData();
                PositionWindow.UpdateData();
                return;
            }
            if (source == StandStillAck)
            {
                _fe.InputLockFlags.SetLocked(_fe.StandstillAck, _fe.StandstillAck, lockValue);
            }
        }

        private void CommitStandStillAck()
        {
            // Copies only the Activated state of the acknowledge input slot from buffered to
            // committed, then signals the change through _tempInOuts.
            _tempInOuts.Inputs[_fe.StandstillAck.Offset].Activated = _tempInOuts.BufferedInputs[_fe.StandstillAck.Offset].Activated;
            _tempInOuts.SetInOutParamterChanged();
        }
        private object GetBufferedValueStandStillAck()
        {
            return _tempInOuts.BufferedInputs[_fe.StandstillAck.Offset].Activated;
        }
        private object GetValueStandStillAck()
        {
            return _tempInOuts.Inputs[_fe.StandstillAck.Offset].Activated;
        }
        private void CommitStandStillAcceptanceTime()
        {
            _fe.AcceptanceTime.Value = _fe.AcceptanceTime.BufferedValue.Value;
        }

        private object GetBufferedValueStandStillAcceptanceTime()
        {
            return _fe.AcceptanceTime.BufferedValue.Value;
        }
        private object GetValueStandStillAcceptanceTime()
        {
            return _fe.AcceptanceTime.Value;
        }

        /// <summary>
        /// Refreshes the two fields derived from StandstillPosTolerance. The tolerance event
        /// handler and the tolerance change path both rely on this.
        /// </summary>
        private void UpdateData()
        {
            PositionWindow.UpdateData();
            PositionWindowActivated.UpdateData();
        }
        private void CommitPositionWindow()
        {
            _fe.StandstillPosTolerance.Value = _fe.StandstillPosTolerance.BufferedValue.Value;
        }

        /// <summary>
        /// When the window is inactive, 0 is shown instead of the stored tolerance. Example:
        /// buffered tolerance 5 gives activated true and window 5; tolerance 0 gives activated
        /// false and window 0.
        /// </summary>
        private object GetBufferedValuePositionWindow() { return (bool) GetBufferedValuePositionWindowActivated() ? _fe.StandstillPosTolerance.BufferedValue.Value : 0; }
        private object GetValuePositionWindow() { return (bool) GetValuePositionWindowActivated() ? _fe.StandstillPosTolerance.Value : 0; }
        /// <summary>
        /// Activation is not stored as a separate flag: a tolerance other than 0 counts as
        /// activated. Turning the window off therefore means setting the tolerance to 0.
        /// </summary>
        private object GetBufferedValuePositionWindowActivated() { return _fe.StandstillPosTolerance.BufferedValue.Value != 0; }
        private object GetValuePositionWindowActivated() { return _fe.StandstillPosTolerance.Value != 0; }
        private void CommitStandStillSpeed()
        {
            _fe.StandstillSpeedLimit.Value = _fe.StandstillSpeedLimit.BufferedValue.Value;
        }

        private object GetBufferedValueStandStillSpeed()
        {
            return _fe.StandstillSpeedLimit.BufferedValue.Value;
        }

        private object GetValueStandStillSpeed()
        {
            return _fe.StandstillSpeedLimit.Value;
        }

        #region System.IDisposable Member

        /// <summary>
        /// Removes exactly the handlers added in the constructor, so the element's events stop
        /// holding a reference to this monitor. The fields are disposed only after the handlers are
        /// removed, so no handler can call UpdateData on a field that is already disposed.
        /// </summary>
        public void Dispose()
        {
            _fe.StandstillSpeedLimit.ValueChanged -= OnStandstillSpeedLimitOnValueChanged;
            _fe.AcceptanceTime.ValueChanged -= OnAcceptanceTimeOnValueChanged;
            _fe.StandstillPosTolerance.ValueChanged -= OnStandstillPosToleranceOnValueChanged;
            _tempInOuts.InOutParamterChanged -= OnTempInOutsOnInOutParamterChanged;
            _fe.StandstillSpeedLimit.BufferedValue.ValueChanged -= OnStandstillSpeedLimitOnValueChanged;
            _fe.AcceptanceTime.BufferedValue.ValueChanged -= OnAcceptanceTimeOnValueChanged;
            _fe.StandstillPosTolerance.BufferedValue.ValueChanged -= OnStandstillPosToleranceOnValueChanged;
            _tempInOuts.BufferedInOutParamterChanged -= OnTempInOutsOnInOutParamterChanged;
            _fe.MotionUI.SpeedUnit.ValueChanged -= SpeedUnitOnValueChanged;

            StandStillSpeed.Dispose();
            StandStillAcceptanceTime.Dispose();
            PositionWindow.Dispose();
            PositionWindowActivated.Dispose();
            StandStillAck.Dispose();
        }

        #endregion
    }
}
