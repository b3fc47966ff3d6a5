/*
 * Exposes parameters on _nf and input flags of a function block as UI data objects that an editor
 * can bind to. Most UI objects get a get callback and a set callback. Getters read the stored
 * parameter or input flag and turn normalized motion values into the selected physical unit
 * through the motion adapter. Setters write the value back, then raise change notifications on
 * related objects so that dependent fields redraw. FeInOutParam must be assigned before any
 * input-based value is read, because those callbacks dereference it. Dispose detaches the event
 * handlers that the constructor and the FeInOutParam setter added.
 */
namespace NessyFE.SafeStop.BL.V2
{
    using System;
    using System.ComponentModel;
    using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
    using Dorreren.FE.Common.BL;
    using Dorreren.FE.GenericUI.FEBinding;
    using lib.WpfExtensions.Core.Data;
    using NessyFE.SafeStop.PlausiChecks.V2;
    using NessyFE.SafeStopV2;
    using static NessyFE.SafeStop.SsResourcePackage;

    internal sealed class SafeStopBLV2 : ISafeStopBL, IDisposable
    {
        /// <summary>
        /// These are positions in FeInOutParam.Inputs. The Data tag of each choice object picks one
        /// pair: Sws11/Sws12 for tag 1 and Sws21/Sws22 for tag 2.
        /// </summary>
        private const int Sws11InputIndex = 1;
        private const int Sws12InputIndex = 2;
        private const int Sws21InputIndex = 3;
        private const int Sws22InputIndex = 4;
        private const int Stop2ResetEdgeInputIndex = 7;
        private const int InhibitMotionInputIndex = 8;

        /// <summary>
        /// The three bindings are created in the constructor and disposed in Dispose. Each
        /// binding's UIData is cast to NumericUIData&lt;byte&gt; by the matching public property.
        /// </summary>
        private readonly FEToUIDataBinding _brakeEnableOffDelay;
        private readonly ExtendedMotionUiParameterAdapter _motionAdapter;
        private readonly Nfssv2FE _nf;
        private readonly FEToUIDataBinding _slopeStartDelay;
        private readonly FEToUIDataBinding _torqueEnableOffDelay;
        /// <summary>
        /// Set only through the FeInOutParam property and null until then. Every input-based getter
        /// and setter below reads it without a null check.
        /// </summary>
        private IFunctionBlockInOutParamter _feInOutParam;

        public SafeStopBLV2(Nfssv2FE nf, ExtendedMotionUiParameterAdapter feMotion)
        {
            // nf is required because every binding and callback below reads from it.
            if (nf == null)
            {
                throw new ArgumentNullException("nf");
            }

            _nf = nf;
            _motionAdapter = feMotion;

            // The UI object of each byte delay binding is cast to NumericUIData<byte> so its unit
            // label and interval can be set. The cast relies on the binder producing that type for
            // these parameters.
            _slopeStartDelay = FEToUIDataBinder.BindToUIData(_nf.StopRampStartDelay, null, null);
            NumericUIData<byte> numericUIData = (NumericUIData<byte>)_slopeStartDelay.UIData;
            numericUIData.Label = Strings.cl0DorrerenFunctionElementsGeneralUnitMilliSecond;
            numericUIData.Interval=4;
            _brakeEnableOffDelay = FEToUIDataBinder.BindToUIData(_nf.BrakeEnableOffDelay, null, null);
            NumericUIData<byte> numericUIData1 = (NumericUIData<byte>)_brakeEnableOffDelay.UIData;
            numericUIData1.Label = Strings.cl0DorrerenFunctionElementsGeneralUnitMilliSecond;
            numericUIData1.Interval = 4;
            // A brake delay change must also redraw the torque delay, because the torque delay's
            // error marker is computed from a check over _nf on every read.
            _nf.BrakeEnableOffDelay.ValueChanged +=  BrakeEnableOffDelayOnValueChanged;

            _torqueEnableOffDelay = FEToUIDataBinder.BindToUIData(_nf.TorqueEnableOffDelay, null, null);
            // This hook runs on each read of the torque delay, so its error state is refreshed
            // whenever the field redraws.
            _torqueEnableOffDelay.UIData.GetValueCallback += GetValueTorqueEnableOffDelay;
            NumericUIData<byte> numericUIData2 = (NumericUIData<byte>)_torqueEnableOffDelay.UIData;
            numericUIData2.Label = Strings.cl0DorrerenFunctionElementsGeneralUnitMilliSecond;
            numericUIData2.Interval = 4;

            // Both choice objects share one pair of callbacks, and Data is only a tag that selects
            // the input pair. As SetSsInputs shows, 0 clears both inputs of the pair, 1 sets only
            // the first, and 2 sets both.
            SafeStop1Inputs = new ChoiceUIData<byte>
            {
                PossibleValues = new System.Collections.Generic.List<byte> {0, 1, 2},
                Data = 1,
                GetValueCallback = GetSsInputs,
                SetValueCallback = SetSsInputs
            };
            SafeStop2Inputs = new ChoiceUIData<byte>
            {
                PossibleValues = new System.Collections.Generic.List<byte> {0, 1, 2},
                Data = 2,
                GetValueCallback = GetSsInputs,
                SetValueCallback = SetSsInputs
            };
            Stop2Reset = new UIData<bool>
            {
                GetValueCallback = GetStop2Reset,
                SetValueCallback = SetStop2Reset
            };

            // The editable offset is shown in the unit selected on the adapter. The Value set here
            // is the raw stored value; GetSlopeStartOffset converts it on read.
            SlopeStartOffset = new NumericUIData<double>
            {
                DefaultValue = _nf.StopRampStartOffset.DefaultValue,
                Value = _nf.StopRampStartOffset.Value,
                SetValueCallback = SetSlopeStartOffset,
                GetValueCallback = GetSlopeStartOffset
            };
            // Changes to the stored offset made from elsewhere must also redraw the editable
            // offset field.
            _nf.StopRampStartOffset.ValueChanged += OnStopRampStartOffsetOnValueChanged;

            // Shows the same stored offset read-only, converted by GetBaseSlopeStartOffset.
            // DontAllowValueChangeCallback rejects edits.
            BaseSlopeStartOffset = new NumericUIData<double>
            {
                DefaultValue = _nf.StopRampStartOffset.DefaultValue,
                Value = _nf.StopRampStartOffset.Value,
                SetValueCallback = UIData.DontAllowValueChangeCallback,
                GetValueCallback = GetBaseSlopeStartOffset,
                IsReadOnly = true
            };

            PositionUnitLabel = new StringUIData {GetValueCallback = GetValueCallback};
            SpeedUnitLabel = new StringUIData {GetValueCallback = GetSpeedUnitLabel};

            _motionAdapter.OnSelectedPositionUnitChanged += MotionAdapterOnOnSelectedPositionUnitChanged;
            StandstillPosTolerance = new NumericUIData<double>
            {
                GetValueCallback = GetStandstillPosWindow,
                SetValueCallback = SetStandstillPosWindow
            };

            StandstillSpeedTolerance = new NumericUIData<double>
            {
                GetValueCallback = GetStandstillSpeedTolerance,
                SetValueCallback = SetStandstillSpeedTolerance
            };

            // Both switches are derived from the stored value rather than kept separately: nonzero
            // tolerance and a distance above zero count as enabled.
            WithStandstillPosTolerance = new ChoiceUIData<bool>
            {
                GetValueCallback = GetWithStandstillPosTolerance,
                SetValueCallback = SetWithStandstillPosTolerance
            };

            WithSpeedFilterDistance = new ChoiceUIData<bool>
            {
                GetValueCallback = GetWithSpeedFilterDistance,
                SetValueCallback = SetWithSpeedFilterDistance
            };

            SpeedFilterDistance = new NumericUIData<double>
            {
                GetValueCallback = GetSpeedFilterDistance,
                SetValueCallback = SetSpeedFilterDistance
            };

            InputInhibitMotionFlagsReaction = new ChoiceUIData
            {
                GetValueCallback = GetInputInhibitMotionFlagsReaction,
                SetValueCallback = SetInputInhibitMotionFlagsReaction
            };

            // Min and max of each physical-unit field are derived from the matching parameter
            // through the adapter. Position fields pass true as the last flag and speed fields
            // pass false.
            MotionUiParameterAdapter.AutoAdjustSpeedMinMaxValues(SlopeStartOffset, _nf.StopRampStartOffset, true, true, true, false);
            MotionUiParameterAdapter.AutoAdjustPositionMinMaxValues(
                StandstillPosTolerance,
                _nf.StandstillPositionTolerance,
                true,
                true,
                true,
                true);
            MotionUiParameterAdapter.AutoAdjustSpeedMinMaxValues(
                StandstillSpeedTolerance,
                _nf.StandstillSpeedTolerance,
                true,
                true,
                true,
                false);
            MotionUiParameterAdapter.AutoAdjustPositionMinMaxValues(SpeedFilterDistance, _nf.SpeedFilterDistance, true, true, true, true);
        }

        /// <summary>
        /// The brake delay and the torque delay are redrawn together because the torque check
        /// compares against the brake delay.
        /// </summary>
        private void BrakeEnableOffDelayOnValueChanged(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs valueChangedEventArgs)
        {
            _brakeEnableOffDelay.UIData.OnPropertyChanged("Value");
            _torqueEnableOffDelay.UIData.OnPropertyChanged("Value");
        }

        /// <summary>
        /// On each read, sets or clears the field's error from
        /// PlausiCheckStopTypes.TorqueDelayisEqualOrGreaterThanBrakeDelay, then returns the stored
        /// torque delay unchanged.
        /// </summary>
        private void GetValueTorqueEnableOffDelay(GetValue data)
        {
            if (!PlausiCheckStopTypes.TorqueDelayisEqualOrGreaterThanBrakeDelay(_nf))
            {
                data.UIData.Errors.Set(new UIDataError(new Exception("")));
            }
            else
            {
                data.UIData.Errors.Clear();
            }

            data.OverrideReturnValue(_nf.TorqueEnableOffDelay.Value);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public NumericUIData<double> BaseSlopeStartOffset { get; private set; }

        public NumericUIData<byte> BrakeEnableOffDelay => (NumericUIData<byte>) _brakeEnableOffDelay.UIData;

        /// <summary>
        /// Swapping the block moves the change subscription from the old object to the new one, so
        /// a block that was replaced no longer triggers refreshes here.
        /// </summary>
        public IFunctionBlockInOutParamter FeInOutParam
        {
            get => _feInOutParam;
            set
            {
                if (_feInOutParam != null)
                {
                    FeInOutParam.InOutParamterChanged -= OnFeInOutParamOnInOutParamterChanged;
                }

                _feInOutParam = value;
                // The field must be assigned first, because reading SafeStop2Inputs.Value goes
                // through GetSsInputs, which reads FeInOutParam. Reset is locked while no
                // second-pair input is selected.
                Stop2Reset.IsReadOnly = (byte) SafeStop2Inputs.Value == 0;
                FeInOutParam.InOutParamterChanged += OnFeInOutParamOnInOutParamterChanged;
            }
        }

        public IUIData InputInhibitMotionFlagsReaction { get; private set; }

        public BasicMotionUiParameterAdapter MotionUiParameterAdapter => _motionAdapter;

        public uint NessyLogicTime => _nf.LogicCycleTime;

        public UIData PositionUnitLabel { get; private set; }

        public IUIData SafeStop1Inputs { get; private set; }

        public IUIData SafeStop2Inputs { get; private set; }

        public NumericUIData<byte> SlopeStartDelay => (NumericUIData<byte>) _slopeStartDelay.UIData;

        public NumericUIData<double> SlopeStartOffset { get; private set; }

        public NumericUIData<double> SpeedFilterDistance { get; set;}

        public UIData SpeedUnitLabel { get; private set; }

        public NumericUIData<double> StandstillPosTolerance { get; private set; }

        public NumericUIData<double> StandstillSpeedTolerance { get; private set; }

        public UIData<bool> Stop2Reset { get; private set; }

        public NumericUIData<byte> TorqueEnableOffDelay => (NumericUIData<byte>) _torqueEnableOffDelay.UIData;

        public ChoiceUIData<bool> WithSpeedFilterDistance { get; private set; }

        public ChoiceUIData<bool> WithStandstillPosTolerance { get; private set; }

        /// <summary>
        /// Also disposes the motion adapter passed to the constructor, so this object owns it once
        /// created.
        /// </summary>
        public void Dispose()
        {
            if (FeInOutParam != null)
            {
                FeInOutParam.InOutParamterChanged -= OnFeInOutParamOnInOutParamterChanged;
            }

            _motionAdapter.OnSelectedPositionUnitChanged -= MotionAdapterOnOnSelectedPositionUnitChanged;
            _motionAdapter.Dispose();
            _nf.BrakeEnableOffDelay.ValueChanged -= BrakeEnableOffDelayOnValueChanged;
            _nf.StopRampStartOffset.ValueChanged -= OnStopRampStartOffsetOnValueChanged;

            _slopeStartDelay.Dispose();
            _brakeEnableOffDelay.Dispose();
            _torqueEnableOffDelay.Dispose();
        }

        /// <summary>
        /// Builds a fresh MotionUiParameterAdapter from only whether the selected speed is linear.
        /// The value and its label therefore follow that fresh adapter's unit selection, not the
        /// one chosen on the shared adapter. Label and number come from the same adapter, so they
        /// stay consistent.
        /// </summary>
        private void GetBaseSlopeStartOffset(GetValue data)
        {
            MotionUiParameterAdapter motionAdapterOrig =
                new MotionUiParameterAdapter(MotionUiParameterAdapter.IsSpeedLinear(MotionUiParameterAdapter.SelectedSpeed));
            double normalizedSlopeStartOffset = motionAdapterOrig.FromNormalizedSpeedValue(_nf.StopRampStartOffset.Value);
            data.UIData.Label = motionAdapterOrig.SelectedSpeedUnitString;
            data.OverrideReturnValue(normalizedSlopeStartOffset);
        }

        private void GetInputInhibitMotionFlagsReaction(GetValue data)
        {
            data.OverrideReturnValue(FeInOutParam.Inputs[InhibitMotionInputIndex].Activated);
        }

        /// <summary>
        /// The label is set on each read, so redrawing after a unit change also updates the unit
        /// text.
        /// </summary>
        private void GetSlopeStartOffset(GetValue data)
        {
            double physicalSlopeStartOffset = MotionUiParameterAdapter.FromNormalizedSpeedValue(_nf.StopRampStartOffset.Value);
            data.UIData.Label = MotionUiParameterAdapter.SelectedSpeedUnitString;
            data.OverrideReturnValue(physicalSlopeStartOffset);
        }

        private void GetSpeedFilterDistance(GetValue data)
        {
            data.OverrideReturnValue(_motionAdapter.FromNormalizedPositionValue(_nf.SpeedFilterDistance.Value));
        }

        private void GetSpeedUnitLabel(GetValue data)
        {
            data.OverrideReturnValue(_motionAdapter.SelectedSpeedUnitString);
        }

        /// <summary>
        /// Maps the two flags of the tagged pair to a choice. For example, with tag 2 it uses
        /// inputs 3 and 4: input 3 on and input 4 off gives 1, and both on gives 2.
        /// </summary>
        private void GetSsInputs(GetValue data)
        {
            int sws1Inidx = (int) data.UIData.Data == 1 ? Sws11InputIndex : Sws21InputIndex;
            int sws2Inidx = (int) data.UIData.Data == 1 ? Sws12InputIndex : Sws22InputIndex;
            if (!FeInOutParam.Inputs[sws1Inidx].Activated && !FeInOutParam.Inputs[sws2Inidx].Activated)
            {
                data.OverrideReturnValue((byte) 0);
            }
            else if (FeInOutParam.Inputs[sws1Inidx].Activated && !FeInOutParam.Inputs[sws2Inidx].Activated)
            {
                data.OverrideReturnValue((byte) 1);
            }
            else if (FeInOutParam.Inputs[sws1Inidx].Activated && FeInOutParam.Inputs[sws2Inidx].Activated)
            {
                data.OverrideReturnValue((byte) 2);
            }

            // The error is cleared when the overall input check passes and, for tag 2 only, the
            // second-pair check passes as well. With tag 1, a failing second-pair check is
            // ignored.
            if (PlausiCheckSafeStopInputsV2.IsSafeStopInputsConfigValid(FeInOutParam)
                && (PlausiCheckSafeStopInputsV2.IsSafeStop2InputsConfigValid(FeInOutParam) || (int) data.UIData.Data != 2))
            {
                data.UIData.Errors.Clear();
                return;
            }

            data.UIData.Errors.Set(new UIDataError(new Exception("")));
        }

        private void GetStandstillPosWindow(GetValue data)
        {
            data.OverrideReturnValue(
                _motionAdapter.FromNormalizedPositionValue(_nf.StandstillPositionTolerance.Value));
        }

        private void GetStandstillSpeedTolerance(GetValue data)
        {
            data.OverrideReturnValue(
                _motionAdapter.FromNormalizedSpeedValue(_nf.StandstillSpeedTolerance.Value));
        }

        /// <summary>
        /// Recomputes both the error and the lock on every read, so changes to the block's inputs
        /// made elsewhere show up after a redraw.
        /// </summary>
        private void GetStop2Reset(GetValue data)
        {
            if (!PlausiCheckSafeStopInputsV2.IsSafeStop2InputsConfigValid(_feInOutParam))
            {
                data.UIData.Errors.Set(new UIDataError(new Exception("")));
            }
            else
            {
                data.UIData.Errors.Clear();
            }

            // Reset is editable only while at least one second-pair input is active. This matches
            // the rule in SetSsInputs and the FeInOutParam setter.
            Stop2Reset.IsReadOnly = !FeInOutParam.Inputs[Sws21InputIndex].Activated
                                    && !FeInOutParam.Inputs[Sws22InputIndex].Activated;
            data.OverrideReturnValue(FeInOutParam.Inputs[Stop2ResetEdgeInputIndex].Activated);
        }

        private void GetValueCallback(GetValue data)
        {
            data.OverrideReturnValue(_motionAdapter.SelectedPositionUnitString);
        }

        private void GetWithSpeedFilterDistance(GetValue data)
        {
            // SetWithSpeedFilterDistance writes 1 or 0, so this round-trips. Any distance above
            // zero also reports true.
            data.OverrideReturnValue(_nf.SpeedFilterDistance.Value > 0);
        }

        private void GetWithStandstillPosTolerance(GetValue data)
        {
            // Enabled means any nonzero stored tolerance, matching the 1 or 0 written by
            // SetWithStandstillPosTolerance.
            data.OverrideReturnValue(_nf.StandstillPositionTolerance.Value != 0);
        }

        /// <summary>
        /// Despite the name, this refreshes only the delays, the offsets, the position label, the
        /// standstill position tolerance and the filter distance. The speed label and the speed
        /// tolerance are not refreshed here.
        /// </summary>
        private void MotionAdapterOnOnSelectedPositionUnitChanged(object sender)
        {
            PositionUnitLabel.OnPropertyChanged("Value");
            SlopeStartDelay.OnPropertyChanged("Value");
            BrakeEnableOffDelay.OnPropertyChanged("Value");
            TorqueEnableOffDelay.OnPropertyChanged("Value");
            SlopeStartOffset.OnPropertyChanged("Value");
            BaseSlopeStartOffset.OnPropertyChanged("Value");
            StandstillPosTolerance.OnPropertyChanged("Value");
            SpeedFilterDistance.OnPropertyChanged("Value");
        }

        /// <summary>
        /// Any change to the block's inputs can alter the selected choices and their error states,
        /// so all three input views are redrawn.
        /// </summary>
        private void OnFeInOutParamOnInOutParamterChanged()
        {
            ((ChoiceUIData) SafeStop1Inputs).OnPropertyChanged("Value");
            ((ChoiceUIData) SafeStop2Inputs).OnPropertyChanged("Value");
            Stop2Reset.OnPropertyChanged("Value");
        }

        private void OnStopRampStartOffsetOnValueChanged(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs args)
        {
            SlopeStartOffset.OnPropertyChanged("Value");
        }

        private void SetInputInhibitMotionFlagsReaction(SetValue data)
        {
            bool inputInhibitMotionFlagsReaction = (bool) data.NewValue;
            FeInOutParam.Inputs[InhibitMotionInputIndex].Activated = inputInhibitMotionFlagsReaction;
            data.CommitValue();
        }

        /// <summary>
        /// The read-only base offset shows the same stored value, so it has to be redrawn after
        /// each write.
        /// </summary>
        private void SetSlopeStartOffset(SetValue data)
        {
            UiValueToParameterConverter.SetSpeedValue(_nf.StopRampStartOffset, data, MotionUiParameterAdapter);
            BaseSlopeStartOffset.OnPropertyChanged("Value");
        }

        private void SetSpeedFilterDistance(SetValue data)
        {
            UiValueToParameterConverter.SetPositionValue(_nf.SpeedFilterDistance, data, _motionAdapter, 1);
        }

        /// <summary>
        /// Writes the flags of the tagged pair. For example, choosing 2 on SafeStop1Inputs (tag 1)
        /// sets inputs 1 and 2, and choosing 0 on SafeStop2Inputs clears inputs 3 and 4.
        /// </summary>
        private void SetSsInputs(SetValue data)
        {
            byte safeStopSelect = (byte) data.NewValue;
            int sws1Inidx = (int) data.UIData.Data == 1 ? Sws11InputIndex : Sws21InputIndex;
            int sws2Inidx = (int) data.UIData.Data == 1 ? Sws12InputIndex : Sws22InputIndex;
            switch (safeStopSelect)
            {
                case 0:
                    FeInOutParam.Inputs[sws1Inidx].Activated = false;
                    FeInOutParam.Inputs[sws2Inidx].Activated = false;
                    // When the second pair is deselected, the reset option is locked and set to
                    // false, since reset is only editable with a second-pair input.
                    if ((int) data.UIData.Data == 2)
                    {
                        Stop2Reset.IsReadOnly = true;
                        Stop2Reset.Value = false;
                    }

                    break;

                case 1:
                    FeInOutParam.Inputs[sws1Inidx].Activated = true;
                    FeInOutParam.Inputs[sws2Inidx].Activated = false;
                    if ((int) data.UIData.Data == 2)
                    {
                        Stop2Reset.IsReadOnly = false;
                    }

                    break;

                case 2:
                    FeInOutParam.Inputs[sws1Inidx].Activated = true;
                    FeInOutParam.Inputs[sws2Inidx].Activated = true;
                    if ((int) data.UIData.Data == 2)
                    {
                        Stop2Reset.IsReadOnly = false;
                    }

                    break;
            }

            // The value is committed before the block is notified of the change.
            data.CommitValue();
            FeInOutParam.SetInOutParamterChanged();

            // The other choice is redrawn because its error state comes from checks over the whole
            // input set, which this write just changed.
            if ((int) data.UIData.Data == 1)
            {
                ((ChoiceUIData) SafeStop2Inputs).OnPropertyChanged("Value");
                return;
            }

            ((ChoiceUIData) SafeStop1Inputs).OnPropertyChanged("Value");
        }

        private void SetStandstillPosWindow(SetValue data)
        {
            UiValueToParameterConverter.SetPositionValue(
                _nf.StandstillPositionTolerance,
                data,
                _motionAdapter,
                 1);
        }

        private void SetStandstillSpeedTolerance(SetValue data)
        {
            UiValueToParameterConverter.SetSpeedValue(
                _nf.StandstillSpeedTolerance,
                data,
                _motionAdapter);
        }

        /// <summary>
        /// SafeStop2Inputs is redrawn because its error includes IsSafeStop2InputsConfigValid. That
        /// check takes the whole input set, which now holds the changed reset flag.
        /// </summary>
        private void SetStop2Reset(SetValue data)
        {
            bool stop2Reset = (bool) data.NewValue;
            FeInOutParam.Inputs[Stop2ResetEdgeInputIndex].Activated = stop2Reset;
            data.CommitValue();
            FeInOutParam.SetInOutParamterChanged();
            ((ChoiceUIData) SafeStop2Inputs).OnPropertyChanged("Value");
        }

        /// <summary>
        /// Enabling writes 1, the smallest value the getter reports as enabled. Disabling writes 0,
        /// so a previously entered distance is not kept. The distance field is redrawn to show the
        /// new stored value.
        /// </summary>
        private void SetWithSpeedFilterDistance(SetValue data)
        {
            bool value = (bool) data.NewValue;
            _nf.SpeedFilterDistance.Value = (ushort) (value ? 1 : 0);
            SpeedFilterDistance.OnPropertyChanged("Value");
            data.CommitValue();
        }

        /// <summary>
        /// Follows the same pattern as the filter switch: 1 enables and 0 disables. Any earlier
        /// tolerance is overwritten, and the tolerance field is redrawn.
        /// </summary>
        private void SetWithStandstillPosTolerance(SetValue data)
        {
            bool value = (bool) data.NewValue;
            _nf.StandstillPositionTolerance.Value = value ? (uint) 1 : 0;
            StandstillPosTolerance.OnPropertyChanged("Value");
            data.CommitValue();
        }
    }
}
