/*
 * Exposes the forward and backward direction-enable inputs of the function element as two
 * UiExtenderData items, each built from a getter for the live input state, a getter for the
 * buffered input state and a commit step that copies buffered into live. Both items read and write
 * one shared in/out parameter object, whose live and buffered change events each refresh both
 * items together. Lock state for each item is kept in the element's input lock flags, keyed by the
 * matching enable input. Dispose detaches from both events and then disposes both items.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.EasyApps;
using NessyFE.SpeedDirMon;
using System;

namespace NessyFE.SpeedAndPositionMonitorCommon.BL.EasyApp
{
    public sealed class SdmEaDirectionMonitoring : IDisposable
    {
        /// <summary>
        /// Supplies the enable inputs that pick pin offsets and serve as lock-flag keys.
        /// </summary>
        private readonly SdmFE _fe;
        /// <summary>
        /// Shared in/out object that holds both the live Inputs and the BufferedInputs arrays read
        /// and written below.
        /// </summary>
        private readonly IFunctionBlockInOutParamter _tempInOuts;

        public UiExtenderData InputForwardEnable { get; private set; }
        public UiExtenderData InputBackwardEnable { get; private set; }

        public SdmEaDirectionMonitoring(SdmFE fe, IFunctionBlockInOutParamter tempInOuts)
        {
            _fe = fe;
            _tempInOuts = tempInOuts;

            InputForwardEnable = new UiExtenderData(GetValueInputForwardEnable, GetBufferedValueInputForwardEnable, CommitInputForwardEnable )
                                               { SetLockCall = SetLockCall, GetLockCall = GetLockCall };
            InputBackwardEnable = new UiExtenderData(GetValueInputBackwardEnable, GetBufferedValueInputBackwardEnable, CommitInputBackwardEnable)
                                               { SetLockCall = SetLockCall, GetLockCall = GetLockCall };
            // Live and buffered changes go to the same handler, so an edit on either side redraws
            // both items.
            _tempInOuts.InOutParamterChanged += OnTempInOutsOnInOutParamterChanged;
            _tempInOuts.BufferedInOutParamterChanged += OnTempInOutsOnInOutParamterChanged;
        }

        private void OnTempInOutsOnInOutParamterChanged()
        {
            InputForwardEnable.UpdateData();
            InputBackwardEnable.UpdateData();
        }

        /// <summary>
        /// Picks the input by reference identity of the calling item; any other source reads as
        /// unlocked.
        /// </summary>
        private bool GetLockCall(UiExtenderData source)
        {
            if (source == InputForwardEnable)  return _fe.InputLockFlags.IsLocked(_fe.ForwardEna, _fe.ForwardEna);
            if (source == InputBackwardEnable) return _fe.InputLockFlags.IsLocked(_fe.BackwardEna, _fe.BackwardEna);

            return false;
        }

        /// <summary>
        /// An unknown source changes no lock flag.
        /// </summary>
        private void SetLockCall(UiExtenderData source, bool lockValue)
        {
            if (source == InputForwardEnable) _fe.InputLockFlags.SetLocked(_fe.ForwardEna, _fe.ForwardEna, lockValue);
            if (source == InputBackwardEnable) _fe.InputLockFlags.SetLocked(_fe.BackwardEna, _fe.BackwardEna, lockValue);
        }

        private void CommitInputForwardEnable()
        {
            // The buffered value is read at the fixed ForwardDirection pin (2) while the getters use
            // ForwardEna.Offset; the two agree only when that offset is 2.
            _tempInOuts.Inputs[_fe.ForwardEna.Offset].Activated = _tempInOuts.BufferedInputs[(int)InModuleInputs.ForwardDirection].Activated;
            // Called after the direct write to Inputs, so the shared object is told its live
            // inputs were modified.
            _tempInOuts.SetInOutParamterChanged();
        }

        /// <summary>
        /// Returns the bool boxed as object, the form the UiExtenderData delegates use.
        /// </summary>
        private object GetBufferedValueInputForwardEnable()
        {
            return _tempInOuts.BufferedInputs[_fe.ForwardEna.Offset].Activated;
        }

        private object GetValueInputForwardEnable()
        {
            return _tempInOuts.Inputs[_fe.ForwardEna.Offset].Activated;
        }

        private void CommitInputBackwardEnable()
        {
            // The fixed BackwardDirection pin (3) here likewise matches BackwardEna.Offset only when that offset is 3.
            _tempInOuts.Inputs[_fe.BackwardEna.Offset].Activated = _tempInOuts.BufferedInputs[(int)InModuleInputs.BackwardDirection].Activated;
            _tempInOuts.SetInOutParamterChanged();
        }

        private object GetBufferedValueInputBackwardEnable()
        {
            return _tempInOuts.BufferedInputs[_fe.BackwardEna.Offset].Activated;
        }

        private object GetValueInputBackwardEnable()
        {
            return _tempInOuts.Inputs[_fe.BackwardEna.Offset].Activated;
        }

        /// <summary>
        /// Event handlers are removed before the items are disposed, so no refresh reaches an item
        /// after its Dispose.
        /// </summary>
        public void Dispose()
        {
            _tempInOuts.InOutParamterChanged -= OnTempInOutsOnInOutParamterChanged;
            _tempInOuts.BufferedInOutParamterChanged -= OnTempInOutsOnInOutParamterChanged;

            InputForwardEnable.Dispose();
            InputBackwardEnable.Dispose();
        }
    }
}
