/*
 * Links the RS flip-flop's two input-inversion bits (SInv and RInv in the InputInv parameter) to
 * two bool UI values for the parameter page. The constructor builds each UI value from the current
 * and default enum values. Its visibility comes from whether the matching function-block input is
 * activated. Reads go through get callbacks that re-read the FE parameter. Writes go through set
 * callbacks that update the FE parameter and the input's IsInverted flag, then commit and raise
 * PropertyChanged. Throughout, input index 0 is paired with SInv and index 1 with RInv.
 */
using System;
using System.ComponentModel;
using lib.WpfExtensions.Core.Data;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Norvatec.Nessy.Misc.Utils;
using NessyFE.RSFlipFlop.Parameters;

namespace NessyFE.RSFlipFlop.BL
{
    /// <summary>
    /// Helper Class to handle the input inversion settings between the FunctionElement and the parameter page
    /// </summary>
    internal sealed class RsInOutBL : IRsInOutBL, INotifyPropertyChanged
    {

        /// <summary>
        /// Function-block inputs whose IsInverted flags are kept in step with the parameter bits;
        /// entry 0 follows SInv, entry 1 follows RInv.
        /// </summary>
        private readonly IFunctionBlockInOutParamter _inOutParamter;
        private readonly NfrsFE _rsFE;

        public RsInOutBL(NfrsFE rsFE, IFunctionBlockInOutParamter inOutParamter)
        {
            _inOutParamter = inOutParamter;
            // Only rsFE is checked; inOutParamter is used without a check and must expose at least
            // two inputs, since BuildInvertValues indexes Inputs[0] and Inputs[1].
            if (rsFE == null) throw new ArgumentNullException("rsFE");
            _rsFE = rsFE;
            BuildInvertValues(inOutParamter);
        }

        #region Build InOuts
        private void BuildInvertValues(IFunctionBlockInOutParamter inOutParamter)
        {
            InvertStateIn1 = new UIData<bool>
            {
                DefaultValue = _rsFE.InputInv.SInv.DefaultValue == NfrsInputInvSInvValues.Active,
                Value = _rsFE.InputInv.SInv.Value == NfrsInputInvSInvValues.Active,
                IsVisible = inOutParamter.Inputs[0].Activated,
                SetValueCallback = SetInvertStateIn1,
                GetValueCallback = GetInvertStateIn1,
            };
            InvertStateIn2 = new UIData<bool>
            {
                DefaultValue = _rsFE.InputInv.RInv.DefaultValue == NfrsInputInvRInvValues.Active,
                Value = _rsFE.InputInv.RInv.Value == NfrsInputInvRInvValues.Active,
                IsVisible = inOutParamter.Inputs[1].Activated,
                SetValueCallback = SetInvertStateIn2,
                GetValueCallback = GetInvertStateIn2,
            };
        }

        public UIData<bool> InvertStateIn1 { get; private set; }
        private void GetInvertStateIn1(GetValue data)
        {
            // The returned value is replaced by the parameter's stored value, so a read reflects
            // SInv rather than a cached UI value.
            data.OverrideReturnValue(_rsFE.InputInv.SInv.Value == NfrsInputInvSInvValues.Active);
        }

        private void SetInvertStateIn1(SetValue data)
        {
            bool state = (bool)data.NewValue;
            if (data.NewValue == data.OldValue) return;

            // True maps to Active and false to Inactive; e.g. ticking the box sets SInv to Active
            // and marks Inputs[0] as inverted.
            _rsFE.InputInv.SInv.Value = state ? NfrsInputInvSInvValues.Active : NfrsInputInvSInvValues.Inactive;
            _inOutParamter.Inputs[0].IsInverted = state;

            // The new UI value is committed only after both the parameter and the input flag have
            // been written.
            data.CommitValue();
            OnPropertyChanged("SetInvertStateIn1");
        }

        public UIData<bool> InvertStateIn2 { get; private set;}
        private void GetInvertStateIn2(GetValue data)
            {
            data.OverrideReturnValue(_rsFE.InputInv.RInv.Value == NfrsInputInvRInvValues.Active);
            }

        private void SetInvertStateIn2(SetValue data)
        {
            bool state = (bool)data.NewValue;
            if (data.NewValue == data.OldValue) return;

            _rsFE.InputInv.RInv.Value = state ? NfrsInputInvRInvValues.Active : NfrsInputInvRInvValues.Inactive;
            // Same pairing as for SInv, using RInv and Inputs[1].
            _inOutParamter.Inputs[1].IsInverted = state;

            data.CommitValue();
            OnPropertyChanged("SetInvertStateIn2");
        }

        #endregion

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            EventHelper.Fire(PropertyChanged, this, propertyName);
        }
        #endregion
    }
}
