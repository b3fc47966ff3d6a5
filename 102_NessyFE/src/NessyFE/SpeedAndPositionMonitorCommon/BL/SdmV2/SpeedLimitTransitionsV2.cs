/*
 * Presents the speed-ramp settings of an Nfsdmv2FE as UI-bindable data items for up to four
 * slopes, each with a speed, a time and a derived ramp step width, plus the ramp on/off switch,
 * the slope count and the ramp start delay. Most items hold no state of their own: their get
 * callbacks read the FE parameters and override the returned value, and their set callbacks write
 * the FE. Setting a speed or time recomputes that slope's step width with SlopeCalculation and
 * stores it only if it lies in the parameter's range. Afterwards the dependent items are
 * re-notified so their get callbacks run again and refresh values and error markers. FeInOutParam
 * must be assigned before slope-count changes take effect, and Dispose must be called to detach
 * the event handlers taken in the constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using NessyFE.SpeedDirMonV2;
using NessyFE.SpeedAndPositionMonitorCommon.PlausiChecks;
using NessyFETypes.DMonUIExtendedMotionTypes;
using NessyFETypes.DMonUISlopesType;
using Dorreren.FE.Common;
using Dorreren.FE.GenericUI.FEBinding;
using lib.WpfExtensions.Core.Data;
using Norvatec.Nessy.Misc.Utils;



namespace NessyFE.SpeedAndPositionMonitorCommon.BL.SdmV2
{
    /// <summary>
    /// Shared get and set callbacks serve all four slopes; each item's Data holds its zero-based
    /// slope index, which the callbacks cast back to int to pick the FE slope.
    /// </summary>
    public class SpeedLimitTransitionsV2 : ISpeedLimitTransitions, INotifyPropertyChanged, IDisposable
    {
        #region Members

        /// <summary>
        /// Function element whose slope, ramp and in/out offset parameters every callback reads and
        /// writes; it is never null after construction.
        /// </summary>
        private readonly Nfsdmv2FE _fe;

        /// <summary>
        /// Converts between normalized FE speeds and the selected display unit, supplies the unit
        /// text and reports unit changes; it is disposed in Dispose.
        /// </summary>
        private readonly ExtendedMotionUiParameterAdapter _motionAdapter;
        /// <summary>
        /// Binding of the FE's SpeedRampStartDelay to a byte item; SetWithDelay switches that
        /// item's MinValue between 0 and 4.
        /// </summary>
        private readonly FEToUIDataBinding _slopeStartDelay;
        
        #endregion

        #region Constructor, Destructor

        /// <summary>
        /// The order of steps matters: the motion adapter must exist before BuildSlopeUIControls
        /// uses it, and WithDelay and SlopeCount must exist before the toggle at the end, because
        /// SetWithDelay touches SlopeCount and the slope items.
        /// </summary>
        public SpeedLimitTransitionsV2(Nfsdmv2FE fe)
        {
            if (fe == null)
            {
                throw new ArgumentNullException("fe");
            }

            _fe = fe;


            // Built from the FE's motion UI parameters and its first motion input, so its speed
            // conversions follow that input's settings.
            _motionAdapter = new ExtendedMotionUiParameterAdapter(_fe.MotionUI, _fe.InMotion1);

            // The FE parameter is bound here, and SlopeStartDelay exposes the resulting item.
            _slopeStartDelay = FEToUIDataBinder.BindToUIData(_fe.SpeedRampStartDelay);

            // The cast assumes the binder yields a NumericUIData<byte> for this byte parameter;
            // Interval is set to 4, the same number SetWithDelay uses as the minimum delay when
            // the ramp is on.
            var numSS = (NumericUIData<byte>)_slopeStartDelay.UIData;
            numSS.Label = SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitMilliSecond;
            numSS.Interval = 4;

            // function to show wih ramp or without ramp
            WithDelay = new UIData<bool>
            {
                Value = false,
                DefaultValue = false,
                SetValueCallback = SetWithDelay,
                GetValueCallback = GetWithDelay,
            };
            // slope count
            SlopeCount = new ChoiceUIData
            {
                PossibleValues = new List<byte> { 1, 2, 3, 4 },
                Value = _fe.SlopesUI.Count.Value,
                DefaultValue = _fe.SlopesUI.Count.DefaultValue,
                SetValueCallback = SetSlopeCount,
                GetValueCallback = GetSlopeCount,
            };

            
            // Changes to the FE's slope count that are made elsewhere make this object raise
            // PropertyChanged("SlopeCount"), so bound views read the count again; Dispose removes
            // the handler.
            _fe.SlopesUI.Count.ValueChanged += SlopesUICount_ValueChanged;

            // Must run before UpdateSpeedLabels, which sets labels on the items created here.
            BuildSlopeUIControls();

            UpdateSpeedLabels();

            // set correct intitial state for ramp count controls
            if (!WithDelay.Value)
            {
                // A plain set to false would return early in SetWithDelay because the value is
                // unchanged, so the value is switched on and then off. This runs both branches and
                // leaves the FE in the off state: default delay, delay minimum 0 and all four
                // slopes zeroed. FeInOutParam is still null at this point, so SetSlopeCount
                // ignores the count of 1 and the RampActive output is not touched.
                WithDelay.Value = true;
                WithDelay.Value = false;
            }
        }


        /// <summary>
        /// Detaches both handlers and disposes the adapter and the delay binding; the items stay
        /// usable, but unit changes no longer refresh them.
        /// </summary>
        public void Dispose()
        {
            _motionAdapter.OnSelectedSpeedUnitChanged -= MotionAdapter_OnSelectedSpeedUnitChanged;
            _fe.SlopesUI.Count.ValueChanged -= SlopesUICount_ValueChanged;
            _motionAdapter.Dispose();

            _slopeStartDelay.Dispose();
        }

        /// <summary>
        /// Only forwards the notification; the count itself is always read from the FE by
        /// GetSlopeCount.
        /// </summary>
        private void SlopesUICount_ValueChanged(object sender, ValueChangedEventArgs args)
        {
            OnPropertyChanged("SlopeCount");
        }

        /// <summary>
        /// Creates a speed, a time and a read-only base value item for each of slopes 0 to 3, so
        /// the FE's Slopes and SpeedRampStepWidth collections need at least four entries each.
        /// Speed items get their limits afterwards from AutoAdjustSpeedMinMaxValues, not from the
        /// initializer.
        /// </summary>
        private void BuildSlopeUIControls()
        {
            // The initial Value is the raw normalized speed; what a reader sees comes from
            // GetSlopeSpeed, which converts it into the selected unit.
            SlopeSpeed1 = new NumericUIData<double>()
            {
                DefaultValue = _fe.SlopesUI.Slopes[0].NormalizedSpeed.DefaultValue,
                Value = _fe.SlopesUI.Slopes[0].NormalizedSpeed.Value,
                Data = 0,
                SetValueCallback = SetSlopeSpeed,
                GetValueCallback = GetSlopeSpeed,
            };

            // Time limits are copied once from the FE parameter and are not updated later.
            SlopeTime1 = new NumericUIData<uint>()
            {
                DefaultValue = _fe.SlopesUI.Slopes[0].TimeValue.DefaultValue,
                Value = _fe.SlopesUI.Slopes[0].TimeValue.Value,
                MinValue = _fe.SlopesUI.Slopes[0].TimeValue.MinValue,
                MaxValue = _fe.SlopesUI.Slopes[0].TimeValue.MaxValue,
                Data = 0,
                SetValueCallback = SetSlopeTime,
                GetValueCallback = GetSlopeTime,
            };

            // The limits come from the step width parameter, but the shown value is calculated by
            // GetBaseSlopeValue from speed and time; edits are refused by
            // DontAllowValueChangeCallback.
            BaseSlopeValue1 = new NumericUIData<double>()
            {
                DefaultValue = _fe.SpeedRampStepWidth[0].DefaultValue,
                Value = _fe.SpeedRampStepWidth[0].Value,
                MinValue = _fe.SpeedRampStepWidth[0].MinValue,
                MaxValue = _fe.SpeedRampStepWidth[0].MaxValue,
                Data = 0,
                IsReadOnly = true,
                SetValueCallback = UIData.DontAllowValueChangeCallback,
                GetValueCallback = GetBaseSlopeValue,
            };

            // Slope 2 repeats the pattern with Data = 1; slopes 3 and 4 follow with 2 and 3.
            SlopeSpeed2 = new NumericUIData<double>()
            {
                DefaultValue = _fe.SlopesUI.Slopes[1].NormalizedSpeed.DefaultValue,
                Value = _fe.SlopesUI.Slopes[1].NormalizedSpeed.Value,
                Data = 1,
                SetValueCallback = SetSlopeSpeed,
                GetValueCallback = GetSlopeSpeed,
            };

            SlopeTime2 = new NumericUIData<uint>()
            {
                DefaultValue = _fe.SlopesUI.Slopes[1].TimeValue.DefaultValue,
                Value = _fe.SlopesUI.Slopes[1].TimeValue.Value,
                MinValue = _fe.SlopesUI.Slopes[1].TimeValue.MinValue,
                MaxValue = _fe.SlopesUI.Slopes[1].TimeValue.MaxValue,
                Data = 1,
                SetValueCallback = SetSlopeTime,
                GetValueCallback = GetSlopeTime,
            };

            BaseSlopeValue2 = new NumericUIData<double>()
            {
                DefaultValue = _fe.SpeedRampStepWidth[1].DefaultValue,
                Value = _fe.SpeedRampStepWidth[1].Value,
                MinValue = _fe.SpeedRampStepWidth[1].MinValue,
                MaxValue = _fe.SpeedRampStepWidth[1].MaxValue,
                Data = 1,
                IsReadOnly = true,
                SetValueCallback = UIData.DontAllowValueChangeCallback,
                GetValueCallback = GetBaseSlopeValue,
            };

            SlopeSpeed3 = new NumericUIData<double>()
            {
                DefaultValue = _fe.SlopesUI.Slopes[2].NormalizedSpeed.DefaultValue,
                Value = _fe.SlopesUI.Slopes[2].NormalizedSpeed.Value,
                Data = 2,
                SetValueCallback = SetSlopeSpeed,
                GetValueCallback = GetSlopeSpeed,
            };

            SlopeTime3 = new NumericUIData<uint>()
            {
                DefaultValue = _fe.SlopesUI.Slopes[2].TimeValue.DefaultValue,
                Value = _fe.SlopesUI.Slopes[2].TimeValue.Value,
                MinValue = _fe.SlopesUI.Slopes[2].TimeValue.MinValue,
                MaxValue = _fe.SlopesUI.Slopes[2].TimeValue.MaxValue,
                Data = 2,
                SetValueCallback = SetSlopeTime,
                GetValueCallback = GetSlopeTime,
            };

            BaseSlopeValue3 = new NumericUIData<double>()
            {
                DefaultValue = _fe.SpeedRampStepWidth[2].DefaultValue,
                Value = _fe.SpeedRampStepWidth[2].Value,
                MinValue = _fe.SpeedRampStepWidth[2].MinValue,
                MaxValue = _fe.SpeedRampStepWidth[2].MaxValue,
                Data = 2,
                IsReadOnly = true,
                SetValueCallback = UIData.DontAllowValueChangeCallback,
                GetValueCallback = GetBaseSlopeValue,
            };

            SlopeSpeed4 = new NumericUIData<double>()
            {
                DefaultValue = _fe.SlopesUI.Slopes[3].NormalizedSpeed.DefaultValue,
                Value = _fe.SlopesUI.Slopes[3].NormalizedSpeed.Value,
                Data = 3,
                SetValueCallback = SetSlopeSpeed,
                GetValueCallback = GetSlopeSpeed,
            };

            SlopeTime4 = new NumericUIData<uint>()
            {
                DefaultValue = _fe.SlopesUI.Slopes[3].TimeValue.DefaultValue,
                Value = _fe.SlopesUI.Slopes[3].TimeValue.Value,
                MinValue = _fe.SlopesUI.Slopes[3].TimeValue.MinValue,
                MaxValue = _fe.SlopesUI.Slopes[3].TimeValue.MaxValue,
                Data = 3,
                SetValueCallback = SetSlopeTime,
                GetValueCallback = GetSlopeTime,
            };

            BaseSlopeValue4 = new NumericUIData<double>()
            {
                DefaultValue = _fe.SpeedRampStepWidth[3].DefaultValue,
                Value = _fe.SpeedRampStepWidth[3].Value,
                MinValue = _fe.SpeedRampStepWidth[3].MinValue,
                MaxValue = _fe.SpeedRampStepWidth[3].MaxValue,
                Data = 3,
                IsReadOnly = true,
                SetValueCallback = UIData.DontAllowValueChangeCallback,
                GetValueCallback = GetBaseSlopeValue,
            };


            // Subscribed here, and removed again in Dispose.
            _motionAdapter.OnSelectedSpeedUnitChanged += MotionAdapter_OnSelectedSpeedUnitChanged;

            // speed fields have to use correct role!!
            _motionAdapter.AutoAdjustSpeedMinMaxValues(SlopeSpeed1, _fe.SlopesUI.Slopes[0].NormalizedSpeed);
            _motionAdapter.AutoAdjustSpeedMinMaxValues(SlopeSpeed2, _fe.SlopesUI.Slopes[1].NormalizedSpeed);
            _motionAdapter.AutoAdjustSpeedMinMaxValues(SlopeSpeed3, _fe.SlopesUI.Slopes[2].NormalizedSpeed);
            _motionAdapter.AutoAdjustSpeedMinMaxValues(SlopeSpeed4, _fe.SlopesUI.Slopes[3].NormalizedSpeed);

            // Its value always comes from GetSpeedUnitString, so no value is stored.
            SpeedUnitString = new StringUIData { GetValueCallback = GetSpeedUnitString };
        }

        /// <summary>
        /// A unit change alters no FE value, only how speeds are shown, so speed and base items are
        /// re-notified to convert again and all labels are refreshed; time items are in
        /// milliseconds and are left alone.
        /// </summary>
        private void MotionAdapter_OnSelectedSpeedUnitChanged(object sender)
        {
            SlopeSpeed1.OnPropertyChanged("Value");
            SlopeSpeed2.OnPropertyChanged("Value");
            SlopeSpeed3.OnPropertyChanged("Value");
            SlopeSpeed4.OnPropertyChanged("Value");

            BaseSlopeValue1.OnPropertyChanged("Value");
            BaseSlopeValue2.OnPropertyChanged("Value");
            BaseSlopeValue3.OnPropertyChanged("Value");
            BaseSlopeValue4.OnPropertyChanged("Value");

            SpeedUnitString.OnPropertyChanged("Value");

            UpdateSpeedLabels();
        }

        /// <summary>
        /// Labels are fixed strings on the items, so they must be set again on every unit change,
        /// unlike values, which are recomputed on each read.
        /// </summary>
        private void UpdateSpeedLabels()
        {
            SlopeSpeed1.Label = _motionAdapter.SelectedSpeedUnitString;
            SlopeSpeed2.Label = _motionAdapter.SelectedSpeedUnitString;
            SlopeSpeed3.Label = _motionAdapter.SelectedSpeedUnitString;
            SlopeSpeed4.Label = _motionAdapter.SelectedSpeedUnitString;

            BaseSlopeValue1.Label = _motionAdapter.SelectedSpeedUnitString;
            BaseSlopeValue2.Label = _motionAdapter.SelectedSpeedUnitString;
            BaseSlopeValue3.Label = _motionAdapter.SelectedSpeedUnitString;
            BaseSlopeValue4.Label = _motionAdapter.SelectedSpeedUnitString;
        }
        #endregion

        /// <summary>
        /// Assigned from outside. While null, SetSlopeCount ignores changes and SetWithDelay leaves
        /// the RampActive output alone. Inputs and Outputs are indexed by the Offset of the FE's
        /// RampSel1, RampSel2 and RampActive parameters.
        /// </summary>
        public IFunctionBlockInOutParamter FeInOutParam { get; set; }

        /// <summary>
        /// True only if PlausiCheckSlopes.IsSlopeValid accepts every index of SpeedRampStepWidth;
        /// the loop stops at the first failing slope, and the result is true when there are no
        /// entries at all.
        /// </summary>
        public bool SlopeConfigValid
        {
            get
            {
                for (int slopeIndex = 0; slopeIndex < _fe.SpeedRampStepWidth.Length; slopeIndex++)
                {
                    if (!PlausiCheckSlopes.IsSlopeValid(slopeIndex, _fe))
                    {
                        return false;
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// Same loop as SlopeConfigValid, but with PlausiCheckSlopes.DoesSlopeMatchUserInput.
        /// </summary>
        public bool DoAllSlopesMatchUserInput
        {
            get
            {
                for (int slopeIndex = 0; slopeIndex < _fe.SpeedRampStepWidth.Length; slopeIndex++)
                {
                    if (!PlausiCheckSlopes.DoesSlopeMatchUserInput(slopeIndex, _fe))
                    {
                        return false;
                    }
                }

                return true;
            }
        }

        #region Ramp control

        public UIData<bool> WithDelay { get; private set; }

        /// <summary>
        /// A stored false is reported as true when slope 1's step width differs from its default,
        /// so a configuration with a ramp already set shows the ramp as on.
        /// </summary>
        private void GetWithDelay(GetValue data)
        {
            var value = (bool)data.OriginalValue;
            if (!value)
            {
                if (_fe.SpeedRampStepWidth[0].Value != _fe.SpeedRampStepWidth[0].DefaultValue)
                {
                    data.OverrideReturnValue(true);
                }
            }
        }

        /// <summary>
        /// The early return compares against WithDelay.Value, which itself goes through
        /// GetWithDelay, so a reported true can differ from the stored flag.
        /// </summary>
        private void SetWithDelay(SetValue data)
        {
            bool newValue = (bool)data.NewValue;
            if (newValue == WithDelay.Value)
            {
                return;
            }
            // Turning the ramp off restores the default delay, lowers its minimum to 0 and sets
            // the count to 1. AdjustSlopes(0, 1) then zeroes speed, time and step width of all
            // four slopes, and its fill loop does not run.
            if (newValue == false)
            {
                _fe.SpeedRampStartDelay.Value = _fe.SpeedRampStartDelay.DefaultValue;
                ((NumericUIData<byte>)_slopeStartDelay.UIData).MinValue = 0;
                SlopeCount.Value = (byte)1;
                AdjustSlopes(0, 1);
            }
            else
            {
                // With the ramp on, the delay starts at 4 and cannot go below 4. AdjustSlopes(1,
                // 0) zeroes slopes 2 to 4, loads slope 1 with its defaults because index 0 is not
                // below oldIndex 0, and recomputes slope 1's step width.
                _fe.SpeedRampStartDelay.Value = 4;
                ((NumericUIData<byte>)_slopeStartDelay.UIData).MinValue = 4;
                AdjustSlopes(1, 0); // 1 slope is default, but FE might currently be set to another value
            }

            if (FeInOutParam != null)
            {
                // The RampActive output of the function block is switched on or off together with
                // the flag.
                FeInOutParam.Outputs[_fe.RampActive.Offset].Activated = newValue;
            }

            // Committed before notifying, so listeners of WithDelay read the new value.
            data.CommitValue();
            OnPropertyChanged("WithDelay");

            // refresh UIData items that depend on Selectio:
            SlopeCount.OnPropertyChanged("Value");
            ((NumericUIData<byte>)SlopeStartDelay).OnPropertyChanged("Value");
        }

        /// <summary>
        /// The cast assumes the bound item implements IUIData&lt;byte&gt;.
        /// </summary>
        public IUIData<byte> SlopeStartDelay => (IUIData<byte>)_slopeStartDelay.UIData;

        #endregion

        #region Speed Unit String

        public StringUIData SpeedUnitString { get; private set; }

        /// <summary>
        /// Read on each access, so the text follows the adapter's current unit without being
        /// stored.
        /// </summary>
        private void GetSpeedUnitString(GetValue data)
        {
            data.OverrideReturnValue(_motionAdapter.SelectedSpeedUnitString);
        }

        #endregion

        #region Slope Speed

        public NumericUIData<double> SlopeSpeed1 { get; private set; }
        public NumericUIData<double> SlopeSpeed2 { get; private set; }
        public NumericUIData<double> SlopeSpeed3 { get; private set; }
        public NumericUIData<double> SlopeSpeed4 { get; private set; }

        /// <summary>
        /// Besides converting the normalized speed into the selected unit, each read sets or clears
        /// the error marker from DoesSlopeMatchUserInput. The error carries an empty message and
        /// only serves as a flag. Setters trigger these reads through OnPropertyChanged("Value").
        /// </summary>
        private void GetSlopeSpeed(GetValue data)
        {
            int index = (int)data.UIData.Data;
            double value = _motionAdapter.FromNormalizedSpeedValue(_fe.SlopesUI.Slopes[index].NormalizedSpeed.Value);

            if (PlausiCheckSlopes.DoesSlopeMatchUserInput(index, _fe))
            {
                data.UIData.Errors.Clear();
            }
            else
            {
                data.UIData.Errors.Set(new UIDataError(new System.Exception("")));
            }
            data.OverrideReturnValue(value);
        }

        /// <summary>
        /// The converter turns the entered value into the normalized FE speed. The step width is
        /// then recomputed from the new speed and the slope's time, and all base and time items are
        /// refreshed so their values and error markers follow.
        /// </summary>
        private void SetSlopeSpeed(SetValue data)
        {
            int slopeIndex = (int)data.UIData.Data;

            UiValueToParameterConverter.SetSpeedValue(_fe.SlopesUI.Slopes[slopeIndex].NormalizedSpeed, data, _motionAdapter);

            // update BaseSlopeValue controls if calculated value is in allowed range
            var newBaseSlopeValue = SlopeCalculation.CalculateBaseSlopeValue(_fe.SlopesUI.Slopes[slopeIndex].NormalizedSpeed.Value, _fe.SlopesUI.Slopes[slopeIndex].TimeValue.Value);
            // If no value is calculated or it falls outside the step width limits, the old step
            // width stays. SpeedAndDurationAreCorrect then fails in GetBaseSlopeValue, which shows
            // 0 for that slope.
            if (newBaseSlopeValue.HasValue &&
                (newBaseSlopeValue.Value >= _fe.SpeedRampStepWidth[slopeIndex].MinValue) &&
                (newBaseSlopeValue.Value <= _fe.SpeedRampStepWidth[slopeIndex].MaxValue))
            {
                _fe.SpeedRampStepWidth[slopeIndex].Value = newBaseSlopeValue.Value;
            }

            BaseSlopeValue1.OnPropertyChanged("Value");
            BaseSlopeValue2.OnPropertyChanged("Value");
            BaseSlopeValue3.OnPropertyChanged("Value");
            BaseSlopeValue4.OnPropertyChanged("Value");

            SlopeTime1.OnPropertyChanged("Value");
            SlopeTime2.OnPropertyChanged("Value");
            SlopeTime3.OnPropertyChanged("Value");
            SlopeTime4.OnPropertyChanged("Value");
        }

        #endregion

        #region Slope Timed

        public NumericUIData<uint> SlopeTime1 { get; private set; }
        public NumericUIData<uint> SlopeTime2 { get; private set; }
        public NumericUIData<uint> SlopeTime3 { get; private set; }
        public NumericUIData<uint> SlopeTime4 { get; private set; }

        /// <summary>
        /// The label is set again on every read, and the error marker follows
        /// DoesSlopeMatchUserInput in the same way as for speeds.
        /// </summary>
        private void GetSlopeTime(GetValue data)
        {
            int slopeIndex = (int)data.UIData.Data;
            data.UIData.Label = SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitMilliSecond;

            if (PlausiCheckSlopes.DoesSlopeMatchUserInput(slopeIndex, _fe))
            {
                data.UIData.Errors.Clear();
            }
            else
            {
                data.UIData.Errors.Set(new UIDataError(new System.Exception("")));
            }

            data.OverrideReturnValue(_fe.SlopesUI.Slopes[slopeIndex].TimeValue.Value);
        }

        /// <summary>
        /// The speed is read before the time changes. After the time is written, the step width is
        /// recomputed and stored only if it lies within its limits; then the value is committed and
        /// base and speed items are refreshed.
        /// </summary>
        private void SetSlopeTime(SetValue data)
        {
            uint newValue = (uint)data.NewValue;
            int slopeIndex = (int)data.UIData.Data;
            uint speed = _fe.SlopesUI.Slopes[slopeIndex].NormalizedSpeed.Value;
            if (data.OldValue == data.NewValue)
            {
                return;
            }
            _fe.SlopesUI.Slopes[slopeIndex].TimeValue.Value = newValue;

            // update BaseSlopeValue controls if calculated value is in allowed range
            var newBaseSlopeValue = SlopeCalculation.CalculateBaseSlopeValue(speed, _fe.SlopesUI.Slopes[slopeIndex].TimeValue.Value);
            if (newBaseSlopeValue.HasValue &&
                (newBaseSlopeValue.Value >= _fe.SpeedRampStepWidth[slopeIndex].MinValue) &&
                (newBaseSlopeValue.Value <= _fe.SpeedRampStepWidth[slopeIndex].MaxValue))
            {
                _fe.SpeedRampStepWidth[slopeIndex].Value = newBaseSlopeValue.Value;
            }

            data.CommitValue();
            BaseSlopeValue1.OnPropertyChanged("Value");
            BaseSlopeValue2.OnPropertyChanged("Value");
            BaseSlopeValue3.OnPropertyChanged("Value");
            BaseSlopeValue4.OnPropertyChanged("Value");

            SlopeSpeed1.OnPropertyChanged("Value");
            SlopeSpeed2.OnPropertyChanged("Value");
            SlopeSpeed3.OnPropertyChanged("Value");
            SlopeSpeed4.OnPropertyChanged("Value");
        }

        /// <summary>
        /// Checks that the stored step width equals speed × 65536 / time, rounded to the nearest
        /// integer by Convert.ToUInt64. Example: speed 1000 and time 10 give 6553600, so only a
        /// stored 6553600 passes. A time of 0 returns false before the division, and results above
        /// 4294967295, the uint maximum, are rejected.
        /// </summary>
        private bool SpeedAndDurationAreCorrect(ulong speed, ulong time, ulong feStoredDeceleration)
        {
            if (time == 0)
            {
                return false;
            }

            ulong result = Convert.ToUInt64(speed * Math.Pow(2, 16) / time);
            if (result > 4294967295u)
            {
                return false;
            }
            return feStoredDeceleration == result;
        }

        #endregion

        #region Base Slope Value

        public NumericUIData<double> BaseSlopeValue1 { get; private set; }
        public NumericUIData<double> BaseSlopeValue2 { get; private set; }
        public NumericUIData<double> BaseSlopeValue3 { get; private set; }
        public NumericUIData<double> BaseSlopeValue4 { get; private set; }

        /// <summary>
        /// The shown value is the speed in the selected unit divided by the time, or 0 when the
        /// stored step width does not match speed and time. Example: a speed of 500 in the display
        /// unit and a time of 100 show 5.
        /// </summary>
        private void GetBaseSlopeValue(GetValue data)
        {
            int index = (int)data.UIData.Data;

            double baseValue = 0;
            uint speed = _fe.SlopesUI.Slopes[index].NormalizedSpeed.Value;
            uint time = _fe.SlopesUI.Slopes[index].TimeValue.Value;
            uint rampStepWidth = _fe.SpeedRampStepWidth[index].Value;
            if (SpeedAndDurationAreCorrect(speed, time, rampStepWidth))
            {
                baseValue = _motionAdapter.FromNormalizedSpeedValue(speed) / time;
            }
            else
            {
                // show error indication if they are NOT correct. if they are correct, sanity checks might show other errors
                data.UIData.Errors.Set(new UIDataError(new System.Exception("")));
            }

            // This check decides the final marker: when IsSlopeValid passes, it also clears the
            // mismatch error set above.
            if (PlausiCheckSlopes.IsSlopeValid(index, _fe))
            {
                data.UIData.Errors.Clear();
            }
            else
            {
                data.UIData.Errors.Set(new UIDataError(new System.Exception("")));
            }
            
            data.OverrideReturnValue(baseValue);
        }

        #endregion

        #region Slope Count

        public UIData SlopeCount { get; set; }
        /// <summary>
        /// Nothing happens while FeInOutParam is null or the value is unchanged. Otherwise the
        /// count is written to the FE and committed, the two ramp select inputs encode it, and
        /// AdjustSlopes fills or clears slopes. The cast of OldValue requires a boxed byte.
        /// </summary>
        private void SetSlopeCount(SetValue data)
        {
            byte slopeCount = (byte)data.NewValue;
            
            if (FeInOutParam == null || data.NewValue == data.OldValue)
            {
                return;
            }

            _fe.SlopesUI.Count.Value = slopeCount;                         
            data.CommitValue();

            switch (slopeCount)
            {
                // Counts 1 to 4 map to the inputs as none, RampSel1 only, both, and both again;
                // any other count leaves the inputs as they are.
                case 1:
                    FeInOutParam.Inputs[_fe.RampSel1.Offset].Activated = false;
                    FeInOutParam.Inputs[_fe.RampSel2.Offset].Activated = false;
                    break;

                case 2:
                    FeInOutParam.Inputs[_fe.RampSel1.Offset].Activated = true;
                    FeInOutParam.Inputs[_fe.RampSel2.Offset].Activated = false;
                    break;

                case 3:
                    FeInOutParam.Inputs[_fe.RampSel1.Offset].Activated = true;
                    FeInOutParam.Inputs[_fe.RampSel2.Offset].Activated = true;
                    break;

                case 4:
                    FeInOutParam.Inputs[_fe.RampSel1.Offset].Activated = true;
                    FeInOutParam.Inputs[_fe.RampSel2.Offset].Activated = true;
                    break;
            }

            OnPropertyChanged("SlopeCount");
            // Runs after the count is committed; the old count decides which slopes keep their
            // values and which are filled.
            AdjustSlopes(slopeCount, (byte)data.OldValue);
        }

        /// <summary>
        /// Reads the count from the FE, so changes made outside this object show as well.
        /// </summary>
        private void GetSlopeCount(GetValue data)
        {
            data.OverrideReturnValue(_fe.SlopesUI.Count.Value);
        }

        /// <summary>
        /// Both parameters are slope counts. Slopes from newIndex upward are zeroed. Slopes below
        /// newIndex keep their values if they were already in use (index below oldIndex); slopes
        /// added beyond that take a copy of the slope before them, and slope 1 takes its defaults.
        /// Example: going from 2 to 4 keeps slopes 1 and 2, slope 3 copies slope 2, and slope 4
        /// copies that copy, so both new slopes equal slope 2. Going from 3 to 1 zeroes slopes 2 to
        /// 4 and keeps slope 1.
        /// </summary>
        private void AdjustSlopes(byte newIndex, byte oldIndex)
        {
            for (int fullSlopeIndex = newIndex; fullSlopeIndex < _fe.SpeedRampStepWidth.Length; fullSlopeIndex++)
            {
                // reset unused slopes
                _fe.SlopesUI.Slopes[fullSlopeIndex].NormalizedSpeed.Value = 0;
                _fe.SlopesUI.Slopes[fullSlopeIndex].TimeValue.Value = 0;
                _fe.SpeedRampStepWidth[fullSlopeIndex].Value = 0;
            }
            for (int fullSlopeIndex = 0; fullSlopeIndex < newIndex; fullSlopeIndex++)
            {
                // if slopes do not exist yet, copy the values of the previous slope (or the defaults for the first one)
                uint dSpeed = fullSlopeIndex - 1 >= 0 ? _fe.SlopesUI.Slopes[fullSlopeIndex - 1].NormalizedSpeed.Value : _fe.SlopesUI.Slopes[fullSlopeIndex].NormalizedSpeed.DefaultValue;
                uint dTime = fullSlopeIndex - 1 >= 0 ? _fe.SlopesUI.Slopes[fullSlopeIndex - 1].TimeValue.Value : _fe.SlopesUI.Slopes[fullSlopeIndex].TimeValue.DefaultValue;
                _fe.SlopesUI.Slopes[fullSlopeIndex].NormalizedSpeed.Value = fullSlopeIndex >= oldIndex ? dSpeed : _fe.SlopesUI.Slopes[fullSlopeIndex].NormalizedSpeed.Value;
                _fe.SlopesUI.Slopes[fullSlopeIndex].TimeValue.Value = fullSlopeIndex >= oldIndex ? dTime : _fe.SlopesUI.Slopes[fullSlopeIndex].TimeValue.Value;

                // update BaseSlopeValue controls if calculated value is in allowed range
                var newBaseSlopeValue = SlopeCalculation.CalculateBaseSlopeValue(
                    _fe.SlopesUI.Slopes[fullSlopeIndex].NormalizedSpeed.Value,
                    _fe.SlopesUI.Slopes[fullSlopeIndex].TimeValue.Value);
                // Each slope in use gets a new step width only when one is calculated within its
                // limits; otherwise it keeps its previous, possibly zeroed, value.
                if (newBaseSlopeValue.HasValue &&
                    (newBaseSlopeValue.Value >= _fe.SpeedRampStepWidth[fullSlopeIndex].MinValue) &&
                    (newBaseSlopeValue.Value <= _fe.SpeedRampStepWidth[fullSlopeIndex].MaxValue))
                {
                    _fe.SpeedRampStepWidth[fullSlopeIndex].Value = newBaseSlopeValue.Value;
                }
            }

            // All twelve items are refreshed, since values of any slope may have changed and their
            // error markers depend on them.
            SlopeSpeed1.OnPropertyChanged("Value");
            SlopeSpeed2.OnPropertyChanged("Value");
            SlopeSpeed3.OnPropertyChanged("Value");
            SlopeSpeed4.OnPropertyChanged("Value");
            SlopeTime1.OnPropertyChanged("Value");
            SlopeTime2.OnPropertyChanged("Value");
            SlopeTime3.OnPropertyChanged("Value");
            SlopeTime4.OnPropertyChanged("Value");

            BaseSlopeValue1.OnPropertyChanged("Value");
            BaseSlopeValue2.OnPropertyChanged("Value");
            BaseSlopeValue3.OnPropertyChanged("Value");
            BaseSlopeValue4.OnPropertyChanged("Value");
        }

        #endregion

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Public, so the handlers above and outside code can raise notifications for any property
        /// name; raising the event is left to EventHelper.Fire.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            EventHelper.Fire(this.PropertyChanged, this, propertyName);
        }
    }
}
