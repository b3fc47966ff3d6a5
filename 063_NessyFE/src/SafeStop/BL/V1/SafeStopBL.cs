/*
 * Holds the logic behind the safe stop configuration pages. It binds the element's delay fields to
 * numeric UI data and exposes two three-way choices, each mapped onto the activation of an input
 * pair in FeInOutParam. A reset checkbox drives input 8, and the slope start offset is converted
 * between normalized speed and the selected speed unit. FeInOutParam must be assigned before the
 * choice or reset callbacks run, because they read its inputs. Its setter and Dispose manage the
 * event subscriptions that keep the UI values in step with that parameter set and with
 * StopSlopeOffset.
 */
using System;
using System.Runtime.CompilerServices;
using Dorreren.FE.Common.BL;
using Dorreren.FE.GenericUI.FEBinding;
using lib.WpfExtensions.Core.Data;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using NessyFETypes.DMonUIMotionTypes;
using NessyFE.SafeStop.PlausiChecks;
using System.ComponentModel;
using Dorreren.FE.Interfaces;
using ValueChangedEventArgs = Dorreren.FE.Interfaces.ValueChangedEventArgs;
using Norvatec.Nessy.Misc.Utils;
using System.Collections.Generic;

namespace NessyFE.SafeStop.BL.V1
{
    internal sealed class SafeStopBL : ISafeStopBL, INotifyPropertyChanged, IDisposable
    {
        private readonly SSFE _fe;
        /// <summary>
        /// Built from MotionUI and InMotion1 and disposed in Dispose; it supplies the unit
        /// conversion for the slope start offset.
        /// </summary>
        private readonly MotionUiParameterAdapter _motionAdapter;
        private readonly FEToUIDataBinding _slopeStartDelay;
        private readonly FEToUIDataBinding _brakeEnableOffDelay;
        private readonly FEToUIDataBinding _torqueEnableOffDelay;
        private IFunctionBlockInOutParamter _feInOutParam;

        public SafeStopBL(SSFE fe)
        {
            if (fe == null) { throw new ArgumentNullException("fe"); }
            _fe = fe;
            _motionAdapter = new MotionUiParameterAdapter(_fe.MotionUI, _fe.InMotion1, SpeedPositionSync.None);

            // Each delay binding gets the millisecond label and an Interval of 4. The casts assume
            // the binder returns NumericUIData<byte> for these fields.
            _slopeStartDelay = FEToUIDataBinder.BindToUIData(_fe.StopSlopeDelay, null, null);
            var data = (NumericUIData<byte>)_slopeStartDelay.UIData;
            data.Label = SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitMilliSecond;
            data.Interval = 4;

            _brakeEnableOffDelay = FEToUIDataBinder.BindToUIData(_fe.BrakeEnaOffDelay, null, null);
            data = (NumericUIData<byte>)_brakeEnableOffDelay.UIData;
            data.Label = SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitMilliSecond;
            data.Interval = 4;

            _torqueEnableOffDelay = FEToUIDataBinder.BindToUIData(_fe.TorqueOffDelay, null, null);
            data = (NumericUIData<byte>)_torqueEnableOffDelay.UIData;
            data.Label = SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitMilliSecond;
            data.Interval = 4;

            // Data tags which choice this is: 1 maps to inputs 2 and 3, and 2 maps to inputs 4 and
            // 5. Both choices share the same get and set callbacks, which branch on that tag.
            SafeStop1Inputs = new ChoiceUIData<byte>
            {
                PossibleValues = new List<byte>
                {
                    0,
                    1,
                    2
                },
                Data = 1,
                GetValueCallback = GetSsInputs,
                SetValueCallback = SetSsInputs
            };

            SafeStop2Inputs = new ChoiceUIData<byte>
            {
                PossibleValues = new List<byte>
                {
                    0,
                    1,
                    2
                },
                Data = 2,
                GetValueCallback = GetSsInputs,
                SetValueCallback = SetSsInputs
            };

            Stop2Reset = new UIData<bool>()
            {
                GetValueCallback = GetStop2Reset,
                SetValueCallback = SetStop2Reset
            };

            // Seeded with the raw normalized value, but reads go through GetSlopeStartOffset,
            // which converts to the selected unit.
            SlopeStartOffset = new NumericUIData<double>() { DefaultValue = _fe.StopSlopeOffset.DefaultValue, Value = _fe.StopSlopeOffset.Value };
            SlopeStartOffset.SetValueCallback = SetSlopeStartOffset;
            SlopeStartOffset.GetValueCallback = GetSlopeStartOffset;

            // Changes to StopSlopeOffset made elsewhere re-raise Value so the displayed offset is
            // refreshed; Dispose removes this handler.
            _fe.StopSlopeOffset.ValueChanged += OnStopSlopeOffsetOnValueChanged;

            // A read-only mirror of the same offset; its set callback rejects any change.
            BaseSlopeStartOffset = new NumericUIData<double>() { DefaultValue = _fe.StopSlopeOffset.DefaultValue, Value = _fe.StopSlopeOffset.Value };
            BaseSlopeStartOffset.SetValueCallback = UIData.DontAllowValueChangeCallback;
            BaseSlopeStartOffset.GetValueCallback = GetBaseSlopeStartOffset;
            BaseSlopeStartOffset.IsReadOnly = true;

            MotionUiParameterAdapter.AutoAdjustSpeedMinMaxValues(SlopeStartOffset, _fe.StopSlopeOffset, true, true, true, false);
        }

        private void OnStopSlopeOffsetOnValueChanged(object sender, ValueChangedEventArgs args)
        {
            SlopeStartOffset.OnPropertyChanged(nameof(UIData.Value));
        }

        public void Dispose()
        {
            // Undoes the subscriptions and bindings. FeInOutParam is checked because it may never
            // have been assigned.
            _fe.StopSlopeOffset.ValueChanged -= OnStopSlopeOffsetOnValueChanged;

            _motionAdapter.Dispose();
            _slopeStartDelay.Dispose();
            _brakeEnableOffDelay.Dispose();
            _torqueEnableOffDelay.Dispose();

            if (FeInOutParam != null)
            {
                FeInOutParam.InOutParamterChanged -= OnFeInOutParamOnInOutParamterChanged;
            }
        }

        public BasicMotionUiParameterAdapter MotionUiParameterAdapter { get { return _motionAdapter; } }
        public IUIData SafeStop1Inputs { get; private set; }
        public IUIData SafeStop2Inputs { get; private set; }

        /// <summary>
        /// Value 0 turns off both inputs of the pair, 1 turns on only the first, and 2 turns on
        /// both. For example, choice 2 set to 1 activates input 4, deactivates input 5 and makes
        /// the reset editable. Setting choice 2 to 0 makes the reset read-only and assigns it
        /// false.
        /// </summary>
        private void SetSsInputs(SetValue data)
        {
            var safeStop = (byte)data.NewValue;
            int attrIn1 = (((int)data.UIData.Data == 1) ? 2 : 4);
            int attrIn2 = (((int)data.UIData.Data == 1) ? 3 : 5);
            switch (safeStop)
            {
                case 0:
                    FeInOutParam.Inputs[attrIn1].Activated = false;
                    FeInOutParam.Inputs[attrIn2].Activated = false;
                    if ((int)data.UIData.Data == 2)
                    {
                        Stop2Reset.IsReadOnly = true;
                        Stop2Reset.Value = false;
                    }
                    break;
                case 1:
                    FeInOutParam.Inputs[attrIn1].Activated = true;
                    FeInOutParam.Inputs[attrIn2].Activated = false;
                    if ((int)data.UIData.Data == 2)
                    {
                        Stop2Reset.IsReadOnly = false;
                    }
                    break;
                case 2:
                    FeInOutParam.Inputs[attrIn1].Activated = true;
                    FeInOutParam.Inputs[attrIn2].Activated = true;
                    if ((int)data.UIData.Data == 2)
                    {
                        Stop2Reset.IsReadOnly = false;
                    }
                    break;
            }

            // The change notification goes out after the commit. The other choice is then
            // refreshed because its error state depends on the activation of both pairs.
            data.CommitValue();
            // Raise the RevisionUpdatedEvent only via this function!
            FeInOutParam.SetInOutParamterChanged();
            if ((int)data.UIData.Data == 1)
            {
                ((ChoiceUIData)SafeStop2Inputs).OnPropertyChanged(nameof(UIData.Value));
            }
            else
            {
                ((ChoiceUIData)SafeStop1Inputs).OnPropertyChanged(nameof(UIData.Value));
            }
        }

        /// <summary>
        /// Reverses SetSsInputs: neither input active gives 0, the first only gives 1, and both
        /// give 2. With only the second active, no override is made.
        /// </summary>
        private void GetSsInputs(GetValue data)
        {
            int attrIn1 = (((int)data.UIData.Data == 1) ? 2 : 4);
            int attrIn2 = (((int)data.UIData.Data == 1) ? 3 : 5);

            if (!FeInOutParam.Inputs[attrIn1].Activated && !FeInOutParam.Inputs[attrIn2].Activated)
            {
                data.OverrideReturnValue((byte)0);
            }
            else if (FeInOutParam.Inputs[attrIn1].Activated && !FeInOutParam.Inputs[attrIn2].Activated)
            {
                data.OverrideReturnValue((byte)1);
            }
            else if (FeInOutParam.Inputs[attrIn1].Activated && FeInOutParam.Inputs[attrIn2].Activated)
            {
                data.OverrideReturnValue((byte)2);
            }

            // The error is set when the overall input configuration fails the check, or when the
            // stop 2 check fails and this is choice 2. The error carries an exception with an
            // empty message.
            if (!PlausiCheckSafeStopInputs.IsSafeStopInputsConfigValid(FeInOutParam) ||
                (!PlausiCheckSafeStopInputs.IsSafeStop2InputsConfigValid(FeInOutParam) && ((int)data.UIData.Data == 2)))
            {
                data.UIData.Errors.Set(new UIDataError(new Exception("")));
            }
            else
            {
                data.UIData.Errors.Clear();
            }
        }

        public UIData<bool> Stop2Reset { get; private set; }

        /// <summary>
        /// The checkbox maps straight onto the activation of input 8; choice 2 is refreshed
        /// afterwards so its error state is evaluated again.
        /// </summary>
        private void SetStop2Reset(SetValue data)
        {
            var safeStop2Reset = (bool)data.NewValue;
            FeInOutParam.Inputs[8].Activated = safeStop2Reset;

            data.CommitValue();
            // Raise the RevisionUpdatedEvent only via this function!
            FeInOutParam.SetInOutParamterChanged();
            ((ChoiceUIData)SafeStop2Inputs).OnPropertyChanged(nameof(UIData.Value));
        }

        private void GetStop2Reset(GetValue data)
        {
            // Each read also recomputes editability: the reset is locked when inputs 4 and 5 are
            // both off, which is choice 2 set to 0.
            Stop2Reset.IsReadOnly = !FeInOutParam.Inputs[4].Activated && !FeInOutParam.Inputs[5].Activated;
            data.OverrideReturnValue(FeInOutParam.Inputs[8].Activated);
        }

        public NumericUIData<byte> SlopeStartDelay { get { return (NumericUIData<byte>)_slopeStartDelay.UIData; } }
        public NumericUIData<byte> BrakeEnableOffDelay { get { return (NumericUIData<byte>)_brakeEnableOffDelay.UIData; } }
        public NumericUIData<byte> TorqueEnableOffDelay { get { return (NumericUIData<byte>)_torqueEnableOffDelay.UIData; } }

        public NumericUIData<double> SlopeStartOffset { get; private set; }

        /// <summary>
        /// The label is updated to the selected speed unit on every read, so a unit change is
        /// reflected the next time the value is read.
        /// </summary>
        private void GetSlopeStartOffset(GetValue data)
        {
            double processedValue = MotionUiParameterAdapter.FromNormalizedSpeedValue(_fe.StopSlopeOffset.Value);

            data.UIData.Label = MotionUiParameterAdapter.SelectedSpeedUnitString;
            data.OverrideReturnValue(processedValue);
        }

        /// <summary>
        /// The conversion back to the normalized parameter is delegated to
        /// UiValueToParameterConverter, then the read-only mirror is refreshed.
        /// </summary>
        private void SetSlopeStartOffset(SetValue data)
        {
            UiValueToParameterConverter.SetSpeedValue(_fe.StopSlopeOffset, data, MotionUiParameterAdapter);
            BaseSlopeStartOffset.OnPropertyChanged(nameof(UIData.Value));
        }

        public NumericUIData<double> BaseSlopeStartOffset { get; private set; }

        public uint NessyLogicTime { get { return _fe.LogicCycleTime; } }

        public UIData PositionUnitLabel { get; private set; }

        /// <summary>
        /// A fresh adapter is built only from whether the current speed selection is linear, not
        /// from the element's motion data, so both the label and the conversion come from that
        /// adapter.
        /// </summary>
        private void GetBaseSlopeStartOffset(GetValue data)
        {
            var adapter = new MotionUiParameterAdapter(MotionUiParameterAdapter.IsSpeedLinear(MotionUiParameterAdapter.SelectedSpeed), SpeedPositionSync.None);
            double processedValue = adapter.FromNormalizedSpeedValue(_fe.StopSlopeOffset.Value);

            data.UIData.Label = adapter.SelectedSpeedUnitString;
            data.OverrideReturnValue(processedValue);
        }

        public IFunctionBlockInOutParamter FeInOutParam
        {
            get { return _feInOutParam; }
            // The order matters: unsubscribe from the old set, store the new one, lock or unlock
            // the reset from choice 2, then subscribe. Choice 2 reads the new set's inputs, so the
            // value must not be null.
            set
            {
                if (_feInOutParam != null)
                {
                    FeInOutParam.InOutParamterChanged -= OnFeInOutParamOnInOutParamterChanged;
                }

                _feInOutParam = value;

                Stop2Reset.IsReadOnly = (byte)SafeStop2Inputs.Value == 0;

                FeInOutParam.InOutParamterChanged += OnFeInOutParamOnInOutParamterChanged;
            }
        }

        /// <summary>
        /// Any change to the in/out parameters re-raises Value on both choices and on the reset, so
        /// the UI reads them again from the new activation state.
        /// </summary>
        private void OnFeInOutParamOnInOutParamterChanged()
        {
            ((ChoiceUIData)SafeStop1Inputs).OnPropertyChanged(nameof(UIData.Value));
            ((ChoiceUIData)SafeStop2Inputs).OnPropertyChanged(nameof(UIData.Value));
            Stop2Reset.OnPropertyChanged(nameof(UIData.Value));
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            EventHelper.Fire(PropertyChanged, this, propertyName);
        }

        public UIData SpeedUnitLabel { get; private set; }
    }
}
