/*
 * Connects a speed monitor's four deceleration slopes to editable UI fields, so each slope shows a
 * speed, a time and a read-only derived deceleration. Every field's get and set callbacks read or
 * write the shared function element and its motion adapter, and after each change the dependent
 * fields raise "Value" again so the UI reloads them. The slope count and the with-delay switch
 * decide how many slopes are in use: AdjustSlopes zeroes the unused ones and fills the new ones.
 * The constructor must build every field before it updates the labels or raises notifications,
 * because those steps touch all twelve slope fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.BL;
using Dorreren.FE.GenericUI.FEBinding;
using Dorreren.FE.Types;
using Norvatec.Nessy.Misc.Utils;
using lib.WpfExtensions.Core.Data;
using NessyFE.SpeedDirMon;
using NessyFE.SpeedAndPositionMonitorCommon.PlausiChecks;
using Dorreren.FE.Interfaces;

namespace NessyFE.SpeedAndPositionMonitorCommon.BL.SdmV1
{
    public class SpeedLimitTransitions : ISpeedLimitTransitions, System.ComponentModel.INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Function element that holds all slope, delay and count parameters; every callback reads
        /// and writes it directly.
        /// </summary>
        private readonly SdmFE _fe;
        /// <summary>
        /// Converts between normalized speed values and the selected display unit, and reports unit
        /// changes; it is disposed together with this object.
        /// </summary>
        private readonly MotionUiParameterAdapter _motionAdapter;
        public SpeedLimitTransitions(SdmFE fe)
        {
            // Throws before any field is built, so no callback can ever run against a null
            // element.
            if (fe is null)
            {
                throw new ArgumentNullException("fe");
            }

            _fe = fe;
            _motionAdapter = new MotionUiParameterAdapter(_fe.MotionUI, _fe.InMotion1, default(SpeedPositionSync));
            _slopeStartDelay = FEToUIDataBinder.BindToUIData(_fe.SlopeStartDelay);
            NumericUIData<byte> slopeStartDelay = (NumericUIData<byte>)_slopeStartDelay.UIData;
            slopeStartDelay.Label = SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitMilliSecond;
            // The delay field steps in fours, matching the value 4 that SetWithDelay writes when a
            // delay is switched on.
            slopeStartDelay.Interval = 4;

            UIData<bool> withDelay = new UIData<bool>();
            withDelay.Value = false;
            withDelay.DefaultValue = false;
            withDelay.SetValueCallback = SetWithDelay;
            withDelay.GetValueCallback = GetWithDelay;
            WithDelay = withDelay;
            ChoiceUIData slopes = new ChoiceUIData();
            slopes.PossibleValues =  new List<byte>(){1,2,3,4};
            slopes.Value = _fe.SlopesUI.Count.Value;
            slopes.DefaultValue = _fe.SlopesUI.Count.DefaultValue;
            slopes.SetValueCallback = SetSlopeCount;
            slopes.GetValueCallback = GetSlopeCount;
            SlopeCount = slopes;
            _fe.SlopesUI.Count.ValueChanged += SlopesUICount_ValueChanged;
            BuildSlopeUIControls();
            UpdateSpeedLabels();
            // WithDelay reads true whenever the first deceleration differs from its default (see
            // GetWithDelay), so this branch runs only for an unchanged first slope. Setting true
            // and then false passes through SetWithDelay twice, and the second pass applies the
            // no-delay state: default delay, minimum 0, one slope and all slopes zeroed.
            if (!WithDelay.Value)
            {
                WithDelay.Value = true;
                WithDelay.Value = false;
            }
            // Runs again after the toggle above, which can zero slope speeds through AdjustSlopes,
            // so the speed limits are fitted to the values the slopes hold now.
            _motionAdapter.AutoAdjustSpeedMinMaxValues(SlopeSpeed1, _fe.SlopesUI.Slopes[0].NormalizedSpeed, true, true, true, false);
            _motionAdapter.AutoAdjustSpeedMinMaxValues(SlopeSpeed2, _fe.SlopesUI.Slopes[1].NormalizedSpeed, true, true, true, false);
            _motionAdapter.AutoAdjustSpeedMinMaxValues(SlopeSpeed3, _fe.SlopesUI.Slopes[2].NormalizedSpeed, true, true, true, false);
            _motionAdapter.AutoAdjustSpeedMinMaxValues(SlopeSpeed4, _fe.SlopesUI.Slopes[3].NormalizedSpeed, true, true, true, false);
        }

        public void Dispose()
        {
            // Unsubscribes from both event sources before disposing the adapter and the binding,
            // so no handler can reach a disposed object.
            _motionAdapter.OnSelectedSpeedUnitChanged -= MotionAdapter_OnSelectedSpeedUnitChanged;
            _fe.SlopesUI.Count.ValueChanged -= SlopesUICount_ValueChanged;
            _motionAdapter.Dispose();
            _slopeStartDelay.Dispose();
        }

        /// <summary>
        /// Raised when the count changes on the element outside this class, so the bound count
        /// field reads it again through GetSlopeCount.
        /// </summary>
        private void SlopesUICount_ValueChanged(object sender, ValueChangedEventArgs args)
        {
            OnPropertyChanged("SlopeCount");
        }


        /// <summary>
        /// Builds the speed, time and deceleration fields for slopes 0 to 3. Each field's Data
        /// holds its slope index, which the shared callbacks cast back to int to pick the matching
        /// slope, so Data must remain an int from 0 to 3.
        /// </summary>
        private void BuildSlopeUIControls()
        {
            NumericUIData<double> slopeSpeed = new NumericUIData<double>();
            slopeSpeed.DefaultValue = _fe.SlopesUI.Slopes[0].NormalizedSpeed.DefaultValue;
            slopeSpeed.Value = _fe.SlopesUI.Slopes[0].NormalizedSpeed.Value;
            // Only this and the other Data values tie a field to its slope; a wrong index makes
            // the callbacks edit another slope.
            slopeSpeed.Data = 0;
            slopeSpeed.SetValueCallback = SetSlopeSpeed;
            slopeSpeed.GetValueCallback = GetSlopeSpeed;
            SlopeSpeed1 = slopeSpeed;

            NumericUIData<uint> time = new NumericUIData<uint>();
            time.DefaultValue = _fe.SlopesUI.Slopes[0].TimeValue.DefaultValue;
            time.Value = _fe.SlopesUI.Slopes[0].TimeValue.Value;
            time.MinValue = _fe.SlopesUI.Slopes[0].TimeValue.MinValue;
            time.MaxValue = _fe.SlopesUI.Slopes[0].TimeValue.MaxValue;
            time.Data = 0;
            time.SetValueCallback = SetSlopeTime;
            time.GetValueCallback = GetSlopeTime;
            SlopeTime1 = time;

            NumericUIData<double> slopeValue = new NumericUIData<double>();
            slopeValue.DefaultValue = _fe.DecSlope[0].DefaultValue;
            slopeValue.Value = _fe.DecSlope[0].Value;
            slopeValue.MinValue = _fe.DecSlope[0].MinValue;
            slopeValue.MaxValue = _fe.DecSlope[0].MaxValue;
            slopeValue.Data = 0;
            // The deceleration is only computed from speed and time, so edits are refused and the
            // value always comes from GetBaseSlopeValue.
            slopeValue.IsReadOnly = true;
            slopeValue.SetValueCallback = UIData.DontAllowValueChangeCallback;
            slopeValue.GetValueCallback = GetBaseSlopeValue;
            BaseSlopeValue1 = slopeValue;

            slopeSpeed = new NumericUIData<double>
            {
                DefaultValue = _fe.SlopesUI.Slopes[1].NormalizedSpeed.DefaultValue,
                Value = _fe.SlopesUI.Slopes[1].NormalizedSpeed.Value,
                Data = 1,
                SetValueCallback = SetSlopeSpeed,
                GetValueCallback = GetSlopeSpeed
            };
            SlopeSpeed2 = slopeSpeed;
            time = new NumericUIData<uint>
            {
                DefaultValue = _fe.SlopesUI.Slopes[1].TimeValue.DefaultValue,
                Value = _fe.SlopesUI.Slopes[1].TimeValue.Value,
                MinValue = _fe.SlopesUI.Slopes[1].TimeValue.MinValue,
                MaxValue = _fe.SlopesUI.Slopes[1].TimeValue.MaxValue,
                Data = 1,
                SetValueCallback = SetSlopeTime,
                GetValueCallback = GetSlopeTime
            };
            SlopeTime2 = time;
            slopeValue = new NumericUIData<double>
            {
                DefaultValue = _fe.DecSlope[1].DefaultValue,
                Value = _fe.DecSlope[1].Value,
                MinValue = _fe.DecSlope[1].MinValue,
                MaxValue = _fe.DecSlope[1].MaxValue,
                Data = 1,
                IsReadOnly = true,
                SetValueCallback = UIData.DontAllowValueChangeCallback,
                GetValueCallback = GetBaseSlopeValue
            };
            BaseSlopeValue2 = slopeValue;

            slopeSpeed = new NumericUIData<double>
            {
                DefaultValue = _fe.SlopesUI.Slopes[2].NormalizedSpeed.DefaultValue,
                Value = _fe.SlopesUI.Slopes[2].NormalizedSpeed.Value,
                Data = 2,
                SetValueCallback = SetSlopeSpeed,
                GetValueCallback = GetSlopeSpeed
            };
            SlopeSpeed3 = slopeSpeed;
            time = new NumericUIData<uint>
            {
                DefaultValue = _fe.SlopesUI.Slopes[2].TimeValue.DefaultValue,
                Value = _fe.SlopesUI.Slopes[2].TimeValue.Value,
                MinValue = _fe.SlopesUI.Slopes[2].TimeValue.MinValue,
                MaxValue = _fe.SlopesUI.Slopes[2].TimeValue.MaxValue,
                Data = 2,
                SetValueCallback = SetSlopeTime,
                GetValueCallback = GetSlopeTime
            };
            SlopeTime3 = time;
            slopeValue = new NumericUIData<double>
            {
                DefaultValue = _fe.DecSlope[2].DefaultValue,
                Value = _fe.DecSlope[2].Value,
                MinValue = _fe.DecSlope[2].MinValue,
                MaxValue = _fe.DecSlope[2].MaxValue,
                Data = 2,
                IsReadOnly = true,
                SetValueCallback = UIData.DontAllowValueChangeCallback,
                GetValueCallback = GetBaseSlopeValue
            };
            BaseSlopeValue3 = slopeValue;

            slopeSpeed = new NumericUIData<double>
            {
                DefaultValue = _fe.SlopesUI.Slopes[3].NormalizedSpeed.DefaultValue,
                Value = _fe.SlopesUI.Slopes[3].NormalizedSpeed.Value,
                Data = 3,
                SetValueCallback = SetSlopeSpeed,
                GetValueCallback = GetSlopeSpeed
            };
            SlopeSpeed4 = slopeSpeed;
            time = new NumericUIData<uint>
            {
                DefaultValue = _fe.SlopesUI.Slopes[3].TimeValue.DefaultValue,
                Value = _fe.SlopesUI.Slopes[3].TimeValue.Value,
                MinValue = _fe.SlopesUI.Slopes[3].TimeValue.MinValue,
                MaxValue = _fe.SlopesUI.Slopes[3].TimeValue.MaxValue,
                Data = 3,
                SetValueCallback = SetSlopeTime,
                GetValueCallback = GetSlopeTime
            };
            SlopeTime4 = time;
            slopeValue = new NumericUIData<double>
            {
                DefaultValue = _fe.DecSlope[3].DefaultValue,
                Value = _fe.DecSlope[3].Value,
                MinValue = _fe.DecSlope[3].MinValue,
                MaxValue = _fe.DecSlope[3].MaxValue,
                Data = 3,
                IsReadOnly = true,
                SetValueCallback = UIData.DontAllowValueChangeCallback,
                GetValueCallback = GetBaseSlopeValue
            };
            BaseSlopeValue4 = slopeValue;


            // Subscribed here, and removed again in Dispose, so unit changes reach the fields for
            // the whole lifetime of this object.
            _motionAdapter.OnSelectedSpeedUnitChanged += MotionAdapter_OnSelectedSpeedUnitChanged;
            _motionAdapter.AutoAdjustSpeedMinMaxValues(SlopeSpeed1, _fe.SlopesUI.Slopes[0].NormalizedSpeed, true, true, true, false);
            _motionAdapter.AutoAdjustSpeedMinMaxValues(SlopeSpeed2, _fe.SlopesUI.Slopes[1].NormalizedSpeed, true, true, true, false);
            _motionAdapter.AutoAdjustSpeedMinMaxValues(SlopeSpeed3, _fe.SlopesUI.Slopes[2].NormalizedSpeed, true, true, true, false);
            _motionAdapter.AutoAdjustSpeedMinMaxValues(SlopeSpeed4, _fe.SlopesUI.Slopes[3].NormalizedSpeed, true, true, true, false);
            // Holds no stored value; every read asks the adapter for its current unit text.
            StringUIData speedUnitString = new StringUIData();
            speedUnitString.GetValueCallback = GetSpeedUnitString;
            SpeedUnitString = speedUnitString;
        }

        private void MotionAdapter_OnSelectedSpeedUnitChanged(object sender)
        {
            // The speed and deceleration fields read their values again, so they are converted to the
            // new unit.
            SlopeSpeed1.OnPropertyChanged("Value");
            SlopeSpeed2.OnPropertyChanged("Value");
            SlopeSpeed3.OnPropertyChanged("Value");
            SlopeSpeed4.OnPropertyChanged("Value");
            BaseSlopeValue1.OnPropertyChanged("Value");
            BaseSlopeValue2.OnPropertyChanged("Value");
            BaseSlopeValue3.OnPropertyChanged("Value");
            BaseSlopeValue4.OnPropertyChanged("Value");
            SpeedUnitString.OnPropertyChanged("Value");
            // Labels are plain properties rather than callback values, so they have to be set
            // again as well.
            UpdateSpeedLabels();
        }

        /// <summary>
        /// Labels every speed and deceleration field with the adapter's current unit text; it runs
        /// at construction and after each unit change.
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

        /// <summary>
        /// Stays null until assigned from outside; SetSlopeCount ignores every change while it is
        /// null.
        /// </summary>
        public IFunctionBlockInOutParamter FeInOutParam { get; set; }


        /// <summary>
        /// True only if every deceleration index passes the plausibility check; with an empty
        /// DecSlope array it is true.
        /// </summary>
        public bool SlopeConfigValid
        {
            get
            {
                for (int i = 0; i < _fe.DecSlope.Length; i++)
                {
                    if (!PlausiCheckSlopes.IsSlopeValid(i, _fe))
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Same loop as SlopeConfigValid, but it checks whether the stored parameters still agree
        /// with the speed and time the user entered.
        /// </summary>
        public bool DoAllSlopesMatchUserInput
        {
            get
            {
                for (int i = 0; i < _fe.DecSlope.Length; i++)
                {
                    if (!PlausiCheckSlopes.DoesSlopeMatchUserInput(i, _fe))
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        public UIData<bool> WithDelay { get; private set; }

        private readonly FEToUIDataBinding _slopeStartDelay;

        /// <summary>
        /// Reports true when the stored flag is false but the first deceleration is no longer at
        /// its default, so a project that already holds a first slope shows the delay as on.
        /// </summary>
        private void GetWithDelay(GetValue data)
        {
            if (!(bool)data.OriginalValue && 
                _fe.DecSlope[0].Value != _fe.DecSlope[0].DefaultValue)

            {
                data.OverrideReturnValue(true);
            }
        }

        private void SetWithDelay(SetValue data)
        {
            bool value = (bool)data.NewValue;

            // Compares against the value as read through GetWithDelay, so switching on a project
            // whose first slope is already set does nothing.
            if (value == WithDelay.Value)
            {
                return;
            }

            // Switching off restores the default delay, drops the minimum to 0, forces one slope
            // through SetSlopeCount and then zeroes every slope with AdjustSlopes(0, 1).
            if (value == false)
            {
                _fe.SlopeStartDelay.Value = _fe.SlopeStartDelay.DefaultValue;
                ((NumericUIData<byte>)_slopeStartDelay.UIData).MinValue = 0;
                SlopeCount.Value = (byte)1;
                AdjustSlopes(0, 1);
            }
            else
            {
                // Switching on sets the delay and its minimum to 4, then AdjustSlopes(1, 0) loads
                // slope 0 with its default speed and time.
                _fe.SlopeStartDelay.Value = 4;
                ((NumericUIData<byte>)_slopeStartDelay.UIData).MinValue = 4;
                AdjustSlopes(1, 0);
            }

            // Committed only after the parameters are updated, so listeners reading WithDelay see
            // a consistent state.
            data.CommitValue();

            OnPropertyChanged("WithDelay");
            ((ChoiceUIData)SlopeCount).OnPropertyChanged("Value");
            ((NumericUIData<byte>)SlopeStartDelay).OnPropertyChanged("Value");
        }


        public IUIData<byte> SlopeStartDelay { get { return (IUIData<byte>)_slopeStartDelay.UIData; } }

        public StringUIData SpeedUnitString { get; private set; }

        private void GetSpeedUnitString(GetValue data)
        {
            data.OverrideReturnValue(_motionAdapter.SelectedSpeedUnitString);
        }

        public NumericUIData<double> SlopeSpeed1 { get; private set; }
        public NumericUIData<double> SlopeSpeed2 { get; private set; }
        public NumericUIData<double> SlopeSpeed3 { get; private set; }
        public NumericUIData<double> SlopeSpeed4 { get; private set; }

        /// <summary>
        /// Converts the stored normalized speed of this field's slope into the selected unit and
        /// marks the field with an error while the slope no longer matches the user input.
        /// </summary>
        private void GetSlopeSpeed(GetValue data)
        {
            int index = (int)data.UIData.Data;
            double speed = _motionAdapter.FromNormalizedSpeedValue(_fe.SlopesUI.Slopes[index].NormalizedSpeed.Value);
            if (PlausiCheckSlopes.DoesSlopeMatchUserInput(index, _fe))
            {
                data.UIData.Errors.Clear();
            }
            else
            {
                // The exception text is empty; only the presence of the error matters to the
                // field.
                data.UIData.Errors.Set(new UIDataError(new Exception("")));
            }
            data.OverrideReturnValue(speed);
        }

        /// <summary>
        /// Stores the new speed, then derives the deceleration from speed and time. If the result
        /// is null or outside the DecSlope limits, the old deceleration stays, so it no longer
        /// matches speed and time, which GetBaseSlopeValue checks.
        /// </summary>
        private void SetSlopeSpeed(SetValue data)
        {
            int index = (int)data.UIData.Data;
            UiValueToParameterConverter.SetSpeedValue(_fe.SlopesUI.Slopes[index].NormalizedSpeed, data, _motionAdapter);
            uint? baseValue = SlopeCalculation.CalculateBaseSlopeValue(_fe.SlopesUI.Slopes[index].NormalizedSpeed.Value, _fe.SlopesUI.Slopes[index].TimeValue.Value);
            if (baseValue != null && baseValue >= _fe.DecSlope[index].MinValue && baseValue <= _fe.DecSlope[index].MaxValue)
            {
                _fe.DecSlope[index].Value = (uint)baseValue;
            }
            // All slopes are refreshed, not only this one, because their plausibility errors can
            // depend on one another.
            BaseSlopeValue1.OnPropertyChanged("Value");
            BaseSlopeValue2.OnPropertyChanged("Value");
            BaseSlopeValue3.OnPropertyChanged("Value");
            BaseSlopeValue4.OnPropertyChanged("Value");

            SlopeTime1.OnPropertyChanged("Value");
            SlopeTime2.OnPropertyChanged("Value");
            SlopeTime3.OnPropertyChanged("Value");
            SlopeTime4.OnPropertyChanged("Value");
        }

        public NumericUIData<uint> SlopeTime1 { get; private set; }
        public NumericUIData<uint> SlopeTime2 { get; private set; }
        public NumericUIData<uint> SlopeTime3 { get; private set; }
        public NumericUIData<uint> SlopeTime4 { get; private set; }

        /// <summary>
        /// Sets the time label on every read, then flags an error the same way GetSlopeSpeed does,
        /// from the same match check.
        /// </summary>
        private void GetSlopeTime(GetValue data)
        {
            int index = (int)data.UIData.Data;
            data.UIData.Label = SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitMilliSecond;

            if (PlausiCheckSlopes.DoesSlopeMatchUserInput(index, _fe))
            {
                data.UIData.Errors.Clear();
            }
            else
            {
                data.UIData.Errors.Set(new UIDataError(new Exception("")));
            }

            data.OverrideReturnValue(_fe.SlopesUI.Slopes[index].TimeValue.Value);
        }

        private void SetSlopeTime(SetValue data)
        {
            uint value = (uint)data.NewValue;
            int index = (int)data.UIData.Data;
            // The speed is read before the time is written, so the deceleration is computed from
            // the slope's current speed and the new time.
            uint speed = _fe.SlopesUI.Slopes[index].NormalizedSpeed.Value;

            if (data.OldValue == data.NewValue)
            {
                return;
            }

            _fe.SlopesUI.Slopes[index].TimeValue.Value = value;
            
            // Written only when the result is present and inside the DecSlope limits; otherwise
            // the old deceleration is kept, as in SetSlopeSpeed.
            uint? baseValue = SlopeCalculation.CalculateBaseSlopeValue(speed, value);
            if (baseValue != null && baseValue >= _fe.DecSlope[index].MinValue && baseValue <= _fe.DecSlope[index].MaxValue)
            {
                _fe.DecSlope[index].Value = (uint)baseValue;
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
        /// Recomputes the deceleration as speed * 65536 / time and compares it with the stored
        /// value. For example, speed 1000 and time 500 give 131072. Speed 100 and time 3 give
        /// 2184533.33, which Convert.ToUInt64 rounds to 2184533.
        /// </summary>
        private bool SpeedAndDurationAreCorrect(ulong speed, ulong time, ulong feStoredDeceleration)
        {
            //Division by zero will raise an exception. UIControls can drive speed and time to zero independent of themselves.
            if (time == 0)
            {
                return false;
            }
            // Math.Pow makes the product a double, so large speeds cannot overflow ulong here; the
            // conversion rounds to the nearest whole number.
            ulong value = Convert.ToUInt64((speed * Math.Pow(2, 16)) / time);

            // Check for an overflow.
            if (value > 4294967295)
            {
                return false;
            }
            return feStoredDeceleration == value;
        }

        public NumericUIData<double> BaseSlopeValue1 { get; private set; }
        public NumericUIData<double> BaseSlopeValue2 { get; private set; }
        public NumericUIData<double> BaseSlopeValue3 { get; private set; }
        public NumericUIData<double> BaseSlopeValue4 { get; private set; }

        /// <summary>
        /// Shows the deceleration as the speed in the selected unit divided by the time, or 0 while
        /// the stored deceleration does not match speed and time.
        /// </summary>
        private void GetBaseSlopeValue(GetValue data)
        {
            int index = (int)data.UIData.Data;
            double transientValue = 0;
            uint speed = _fe.SlopesUI.Slopes[index].NormalizedSpeed.Value;
            uint time = _fe.SlopesUI.Slopes[index].TimeValue.Value;
            uint feStoredDeceleration = _fe.DecSlope[index].Value;
            
            if (SpeedAndDurationAreCorrect(speed, time, feStoredDeceleration))
            {
                transientValue = _motionAdapter.FromNormalizedSpeedValue(speed) / time;
            }
            else
            {
                data.UIData.Errors.Set(new UIDataError(new Exception("")));
            }
            
            // This check runs last, so whether errors remain set on the field is decided by the
            // slope's plausibility, not by the match above.
            if (PlausiCheckSlopes.IsSlopeValid(index, _fe))
            {
                data.UIData.Errors.Clear();
            }
            else
            {
                data.UIData.Errors.Set(new UIDataError(new Exception("")));
            }

            data.OverrideReturnValue(transientValue);
        }

        /// <summary>
        /// Offers only 1 to 4 (see the constructor), matching the four slope indices.
        /// </summary>
        public UIData SlopeCount { get; set; }
        private void SetSlopeCount(SetValue data)
        {
            byte value = (byte)data.NewValue;
            // With no parameter object to update, the change is dropped and not committed, so the
            // count stays as it is.
            if (FeInOutParam is null || data.NewValue == data.OldValue)
            {
                return;
            }
            _fe.SlopesUI.Count.Value = value;

            data.CommitValue();
            // One slope uses neither selection input, two slopes use only SlopeSel0, and three or
            // four slopes use both. Any value outside 1 to 4 leaves the inputs as they are.
            switch (value)
            {
                case 1:
                    FeInOutParam.Inputs[_fe.SlopeSel0.Offset].Activated = false;
                    FeInOutParam.Inputs[_fe.SlopeSel1.Offset].Activated = false;
                    break;
                case 2:
                    FeInOutParam.Inputs[_fe.SlopeSel0.Offset].Activated = true;
                    FeInOutParam.Inputs[_fe.SlopeSel1.Offset].Activated = false;
                    break;
                case 3:
                    FeInOutParam.Inputs[_fe.SlopeSel0.Offset].Activated = true;
                    FeInOutParam.Inputs[_fe.SlopeSel1.Offset].Activated = true;
                    break;
                case 4:
                    FeInOutParam.Inputs[_fe.SlopeSel0.Offset].Activated = true;
                    FeInOutParam.Inputs[_fe.SlopeSel1.Offset].Activated = true;
                    break;
            }

            OnPropertyChanged("SlopeCount");
            // The old count is passed so AdjustSlopes can tell which slopes were already in use.
            AdjustSlopes(value, (byte)data.OldValue);
        }

        private void GetSlopeCount(GetValue data)
        {
            data.OverrideReturnValue(_fe.SlopesUI.Count.Value);
        }

        /// <summary>
        /// newIndex is the new number of slopes and oldIndex the previous one. Slopes from newIndex
        /// up are zeroed. Each newly added slope copies speed and time from the slope before it, or
        /// takes the defaults when it is slope 0. Slopes below oldIndex keep their values, and
        /// every used slope gets its deceleration computed again.
        /// </summary>
        private void AdjustSlopes(byte newIndex, byte oldIndex)
        {
            // Zero all values above the new index
            for (int i = newIndex; i < _fe.DecSlope.Length; i++)
            {
                _fe.SlopesUI.Slopes[i].NormalizedSpeed.Value = 0;
                _fe.SlopesUI.Slopes[i].TimeValue.Value = 0;
                _fe.DecSlope[i].Value = 0;
            }
            // Update the values in the UI
            for (int i = 0; i < newIndex; i++)
            {
                // Copies are taken in ascending order, so a slope copies values already written in
                // this pass. Going from 2 to 4 slopes, slopes 2 and 3 both end up with slope 1's
                // speed and time.
                uint normalizedSpeed = i - 1 >= 0 ? _fe.SlopesUI.Slopes[i - 1].NormalizedSpeed.Value : _fe.SlopesUI.Slopes[i].NormalizedSpeed.DefaultValue;
                uint time = i - 1 >= 0 ? _fe.SlopesUI.Slopes[i - 1].TimeValue.Value : _fe.SlopesUI.Slopes[i].TimeValue.DefaultValue;
                _fe.SlopesUI.Slopes[i].NormalizedSpeed.Value = (i >= oldIndex) ? normalizedSpeed : _fe.SlopesUI.Slopes[i].NormalizedSpeed.Value;
                _fe.SlopesUI.Slopes[i].TimeValue.Value = (i >= oldIndex) ? time : _fe.SlopesUI.Slopes[i].TimeValue.Value;
                // As in SetSlopeSpeed, a deceleration that is null or out of range keeps the value
                // from the zeroing loop or the earlier one.
                uint? deceleration = SlopeCalculation.CalculateBaseSlopeValue(_fe.SlopesUI.Slopes[i].NormalizedSpeed.Value, _fe.SlopesUI.Slopes[i].TimeValue.Value);
                if (deceleration != null && deceleration >= _fe.DecSlope[i].MinValue && deceleration <= _fe.DecSlope[i].MaxValue)
                {
                    _fe.DecSlope[i].Value = (uint)deceleration;
                }
            }

            // Every field is refreshed, because any slope may have been zeroed, copied or given a
            // new deceleration.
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propertyName)
        {
            PropertyChanged.Fire(this, propertyName);
        }
    }
}
