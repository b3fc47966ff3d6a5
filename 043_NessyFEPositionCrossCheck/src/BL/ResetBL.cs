/*
 * Exposes two bindable UI values for a function block's reset input: a checkbox that reads and
 * writes the Activated flag of input slot 3 of the in/out parameter set, and a read-only flag that
 * is true while the check mode is Disabled. Each getter recomputes its value from the block or the
 * in/out parameters on every read. Check-mode and in/out change events make both values re-raise
 * change notification, and Dispose detaches those handlers.
 */
using System;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Interfaces;
using Norvatec.Nessy.Misc.Utils;
using lib.WpfExtensions.Core.Data;

namespace NessyFE.PositionCrossCheck.BL
{
    /// <summary>
    /// Contains Reset parameters.
    /// </summary>
    internal class ResetBL : IDisposable
    {
        private readonly NFpccFE _fe;
        private readonly IFunctionBlockInOutParamter _inOutParameter;

        public ResetBL(NFpccFE fe, IFunctionBlockInOutParamter inOutParamter)
        {
            _fe = fe;
            _inOutParameter = inOutParamter;

            InputResetEnabled = new ChoiceUIData<bool>
            {
                GetValueCallback = GetInputResetEnabled,
                SetValueCallback = SetInputResetEnabled
            };

            ParameterDeactivated = new UIData<bool>
            {
                GetValueCallback = GetParameterDeactivated
            };

            _fe.CheckMode.CheckMode.ValueChanged += CheckModeOnValueChanged;

            _inOutParameter.BufferedInOutParamterChanged += OnInOutParamterChanged;
            // Both change events are handled, so the checkbox refreshes whichever path changes
            // slot 3.
            _inOutParameter.InOutParamterChanged += OnInOutParamterChanged;
        }

        private void OnInOutParamterChanged()
        {
            InputResetEnabled.OnPropertyChanged(nameof(InputResetEnabled.Value));
        }

        private void ResetOnValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            ParameterDeactivated.OnPropertyChanged(nameof(ParameterDeactivated.Value));
        }
        #region Inputs

        private void GetParameterDeactivated(GetValue data)
        {
            data.OverrideReturnValue(_fe.CheckMode.CheckMode.Value == Parameters.NFpccCheckModeCheckModeValues.Disabled);
        }

        private void CheckModeOnValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            // Re-raises Value so the UI reads the check mode again through
            // GetParameterDeactivated.
            ParameterDeactivated.OnPropertyChanged(nameof(ParameterDeactivated.Value));
        }

        private void SetInputResetEnabled(SetValue data)
        {
            // NewValue must be a boxed bool, because the direct cast throws InvalidCastException
            // before slot 3 is changed.
            var enabled = (bool) data.NewValue;
            _inOutParameter.Inputs[3].Activated = enabled;
            // The pin is activated before the commit, so the committed value matches what
            // GetInputResetEnabled reads back.
            data.CommitValue();
        }

        private void GetInputResetEnabled(GetValue data)
        {
            data.OverrideReturnValue(_inOutParameter.Inputs[3].Activated);
        }

        public ChoiceUIData<bool> InputResetEnabled { get; private set; }

        public UIData<bool> ParameterDeactivated { get; private set; }
        #endregion

        #region IDisposable

        public void Dispose()
        {
            _fe.CheckMode.CheckMode.ValueChanged -= CheckModeOnValueChanged;
            _fe.Reset.ValueChanged -= ResetOnValueChanged;
            _inOutParameter.BufferedInOutParamterChanged -= OnInOutParamterChanged;
            _inOutParameter.InOutParamterChanged -= OnInOutParamterChanged;
        }
        #endregion
    }
}
