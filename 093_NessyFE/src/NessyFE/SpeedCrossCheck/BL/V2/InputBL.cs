/*
 * Ties two yes/no config choices to which inputs and outputs of the block are active.
 * InputResetEnabled switches input 3 and output 3 together; InhibitErrorMessage switches input 2,
 * and output 4 only while MaxiTimeWithoutEffCheck is above zero. Both getters read the state back
 * from the parameter object, so nothing is cached here. The constructor subscribes to element and
 * parameter events, and Dispose removes exactly those handlers.
 */
namespace NessyFE.SpeedCrossCheck.BL.V2
{
    #region Using directives

    using System;
    using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
    using Dorreren.FE.Interfaces;
    using lib.WpfExtensions.Core.Data;
    using NessyFE.SpeedCrossCheckV2;

    #endregion Using directives

    /// <summary>
    /// Generic user input bl.
    /// </summary>
    internal class InputBL : IDisposable
    {
        #region Fields

        private readonly Nfsccv2FE _fe;
        private readonly IFunctionBlockInOutParamter _inOutParameter;

        #endregion

        #region Constructor

        public InputBL(Nfsccv2FE fe, IFunctionBlockInOutParamter inOutParamter)
        {
            this._fe = fe;
            this._inOutParameter = inOutParamter;

            InputResetEnabled = new ChoiceUIData<bool>
            {
                GetValueCallback = GetInputResetEnabled,
                SetValueCallback = SetInputResetEnabled,
            };

            // Reset changes raise a change notice for ParameterDeactivated when it is set.
            fe.Reset.ValueChanged += ResetOnValueChanged;

            // Both buffered and direct parameter changes refresh InputResetEnabled so the UI
            // re-reads input 3's state.
            inOutParamter.BufferedInOutParamterChanged += OnInOutParamterChanged;
            inOutParamter.InOutParamterChanged += OnInOutParamterChanged;

            InhibitErrorMessage = new ChoiceUIData<bool>
            {
                GetValueCallback = GetInhibitErrorMessage,
                SetValueCallback = SetInhibitErrorMessage
            };
        }

        #endregion

        public ChoiceUIData<bool> InputResetEnabled { get; private set; }
        public UIData<bool> ParameterDeactivated { get; private set; }

        public ChoiceUIData<bool> InhibitErrorMessage { get; private set; }

        #region Methods

        private void OnInOutParamterChanged()
        {
            InputResetEnabled.OnPropertyChanged("Value");
        }
        private void ResetOnValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            ParameterDeactivated?.OnPropertyChanged("Value");
        }

        private void SetInputResetEnabled(SetValue data)
        {
            var value = (bool)data.NewValue;

            // Input and output 3 always follow the same value, e.g. true activates both.
            this._inOutParameter.Inputs[3].Activated = value;
            this._inOutParameter.Outputs[3].Activated = value;

            // The value is committed only after both activations are written.
            data.CommitValue();
        }

        private void GetInputResetEnabled(GetValue data)
        {
            data.OverrideReturnValue(this._inOutParameter.Inputs[3].Activated);
        }

        private void SetInhibitErrorMessage(SetValue data)
        {
            var value = (bool)data.NewValue;

            this._inOutParameter.Inputs[2].Activated = value;
            // E.g. true with MaxiTimeWithoutEffCheck at 0 turns input 2 on but leaves output 4
            // off.
            this._inOutParameter.Outputs[4].Activated = this._fe.MaxiTimeWithoutEffCheck.Value > 0 && value;

            data.CommitValue();
        }

        private void GetInhibitErrorMessage(GetValue data)
        {
            data.OverrideReturnValue(this._inOutParameter.Inputs[2].Activated);
        }

        #endregion

        /// <summary>
        /// Unsubscribes the handlers added in the constructor so the element and parameter object
        /// no longer call into this instance.
        /// </summary>
        public void Dispose()
        {
            this._fe.Reset.ValueChanged -= ResetOnValueChanged;

            this._inOutParameter.BufferedInOutParamterChanged -= OnInOutParamterChanged;
            this._inOutParameter.InOutParamterChanged -= OnInOutParamterChanged;
        }
    }
}
