/*
 * Exposes two bindable UI values for a function block's error-message inhibit input: a checkbox
 * that reads and writes the Activated flag of input slot 2 of the in/out parameter set, and a
 * read-only flag that is true while the check mode is Disabled. Neither value keeps state of its
 * own; each getter recomputes from the block or the in/out parameters whenever the UI asks. The
 * constructor subscribes to check-mode and in/out change events so both values re-raise change
 * notification, and Dispose detaches those same three handlers.
 */
using System;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Interfaces;
using Norvatec.Nessy.Misc.Utils;
using lib.WpfExtensions.Core.Data;

namespace NessyFE.PositionCrossCheck.BL
{
    /// <summary>
    /// Contains the parameters for the input that inhibits error messages.
    /// </summary>
    internal class ErrorMessagesBL : IDisposable
    {
        private readonly NFpccFE _fe;
        private readonly IFunctionBlockInOutParamter _inOutParameter;

        public ErrorMessagesBL(NFpccFE fe, IFunctionBlockInOutParamter inOutParamter)
        {
            _fe = fe;
            _inOutParameter = inOutParamter;

            InputInhibitErrorMessageEnabled = new ChoiceUIData<bool>
            {
                GetValueCallback = GetInputInhibitErrorMessageEnabled,
                SetValueCallback = SetInputInhibitErrorMessageEnabled
            };

            ParameterDeactivated = new UIData<bool>
            {
                GetValueCallback = GetParameterDeactivated
            };

            _fe.CheckMode.CheckMode.ValueChanged += CheckModeOnValueChanged;

            _inOutParameter.BufferedInOutParamterChanged += OnInOutParamterChanged;
            // Both the buffered and the direct in/out change events are handled, so the checkbox
            // refreshes whichever path changes slot 2.
            _inOutParameter.InOutParamterChanged += OnInOutParamterChanged;
        }

        private void OnInOutParamterChanged()
        {
            InputInhibitErrorMessageEnabled.OnPropertyChanged(nameof(InputInhibitErrorMessageEnabled.Value));
        }
        #region Inputs

        private void GetParameterDeactivated(GetValue data)
        {
            data.OverrideReturnValue(_fe.CheckMode.CheckMode.Value == Parameters.NFpccCheckModeCheckModeValues.Disabled);
        }

        private void CheckModeOnValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            ParameterDeactivated.OnPropertyChanged(nameof(ParameterDeactivated.Value));
        }

        private void SetInputInhibitErrorMessageEnabled(SetValue data)
        {
            // NewValue must be a boxed bool, because the direct cast throws InvalidCastException
            // before the slot is touched.
            var enabled = (bool)data.NewValue;
            _inOutParameter.Inputs[2].Activated = enabled;
            // The slot is written before CommitValue, so the committed value matches what
            // GetInputInhibitErrorMessageEnabled reads back.
            data.CommitValue();
        }

        private void GetInputInhibitErrorMessageEnabled(GetValue data)
        {
            data.OverrideReturnValue(_inOutParameter.Inputs[2].Activated);
        }

        public ChoiceUIData<bool> InputInhibitErrorMessageEnabled { get; private set; }

        public UIData<bool> ParameterDeactivated { get; private set; }
        #endregion

        #region IDisposable

        public void Dispose()
        {
            _fe.CheckMode.CheckMode.ValueChanged -= CheckModeOnValueChanged;
            _inOutParameter.BufferedInOutParamterChanged -= OnInOutParamterChanged;
            _inOutParameter.InOutParamterChanged -= OnInOutParamterChanged;
        }
        #endregion
    }
}
