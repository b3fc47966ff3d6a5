/*
 * Presents the speed ramp settings of an NfsdpmFE as bindable UI data. These are a start-delay
 * field, a with-delay switch, a slope count of 1 to 4 and, for each step, a speed, a duration and
 * a read-only derived step width. Each UI object reads and writes the FE parameters through
 * get/set callbacks, so displayed values come from the FE on every read. Speeds and distances pass
 * through an ExtendedMotionUiParameterAdapter that converts between normalized values and the
 * selected unit. Writing a speed or a duration recomputes that step's SpeedRampStepWidth, while
 * changing the count or the delay reseeds or clears steps through AdjustSlopes. FE value changes
 * update in/out visibilities once FeInOutParam is set, and Dispose detaches the handlers attached
 * during construction.
 */
using Dorreren.FE.Common.BL;
using Dorreren.FE.GenericUI.FEBinding;
using Dorreren.FE.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Norvatec.Nessy.Misc.Utils;
using Norvatec.Nessy.Misc.Utils.Misc;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using NessyFE.SpeedDirPosMon;
using NessyFE.SpeedAndPositionMonitorCommon.PlausiChecks;
using lib.WpfExtensions.Core.Data;

namespace NessyFE.SpeedAndPositionMonitorCommon.BL.Sdpm
{
    /// <summary>
    /// The four steps are fixed UI objects numbered 1 to 4, and each one stores its zero-based step
    /// index in Data. One shared callback per kind of value uses that index to pick the FE slope
    /// and the SpeedRampStepWidth element.
    /// </summary>
    public class SpeedLimitTransitions : ISpeedLimitTransitions, INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// The FE owns all stored values; the UI objects below never keep their own copy once a
        /// getter overrides the return value.
        /// </summary>
        private readonly NfsdpmFE _fe;
        private readonly ExtendedMotionUiParameterAdapter _motionAdapter;
        /// <summary>
        /// Binding for the start delay; its UIData is cast to NumericUIData&lt;byte&gt; wherever it
        /// is used, so the bound parameter is expected to be byte-typed.
        /// </summary>
        private readonly FEToUIDataBinding _slopeStartDelay;
        /// <summary>
        /// Null until assigned from outside; slope count changes and visibility updates are skipped
        /// while it is null.
        /// </summary>
        private IFunctionBlockInOutParamter _feInOutParam;

        /// <summary>
        /// Construction order matters: the UI objects must exist before UpdateSpeedLabels writes
        /// their labels, and the FE handlers are attached last.
        /// </summary>
        public SpeedLimitTransitions(NfsdpmFE fe)
        {
            if (fe == null) throw new ArgumentNullException("fe");
            this._fe = fe;

            // The adapter converts between normalized FE speeds and positions and the unit the
            // user selected in the motion UI.
            _motionAdapter = new ExtendedMotionUiParameterAdapter(fe.MotionUI, fe.InMotion1, SpeedPositionSync.None);

            _slopeStartDelay = FEToUIDataBinder.BindToUIData(_fe.SpeedRampStartDelay);
            var numericUIData = (NumericUIData<byte>)_slopeStartDelay.UIData;
            numericUIData.Label = SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitMilliSecond;
            numericUIData.Interval = 4;

            // WithDelay starts as false, but GetWithDelay may report true when step 1 already
            // holds a non-default step width.
            WithDelay = new UIData<bool> { Value = false, DefaultValue = false, SetValueCallback = SetWithDelay, GetValueCallback = GetWithDelay };
            // Only counts 1 to 4 are offered, matching the four step controls built below.
            SlopeCount = new ChoiceUIData { PossibleValues = new List<byte>() {1,2,3,4}, Value = _fe.SlopesUI.Count.Value, DefaultValue = _fe.SlopesUI.Count.DefaultValue, SetValueCallback = SetSlopeCount, GetValueCallback = GetSlopeCount };

            BuildSlopeUIControls();

            UpdateSpeedLabels();

            _fe.SlopesUI.Count.ValueChanged += SlopesUICount_ValueChanged;
            _fe.SpeedRampStartDelay.ValueChanged += SpeedRampStartDelay_ValueChanged;
            // Each element of the step width array gets the handler, so a change to any step
            // refreshes the in/out visibilities.
            _fe.SpeedRampStepWidth.AllElements.ForEach(current => current.ValueChanged += SpeedRampStepWidthElement_ValueChanged);
        }

        /// <summary>
        /// Detaches exactly the handlers attached in the constructor and in BuildSlopeUIControls,
        /// then disposes the adapter and the binding; calling it twice would dispose them twice.
        /// </summary>
        public void Dispose()
        {
            _motionAdapter.OnSelectedSpeedUnitChanged -= MotionAdapter_OnSelectedSpeedUnitChanged;

            _fe.SlopesUI.Count.ValueChanged -= SlopesUICount_ValueChanged;
            _fe.SpeedRampStartDelay.ValueChanged -= SpeedRampStartDelay_ValueChanged;
            _fe.SpeedRampStepWidth.AllElements.ForEach(current => current.ValueChanged -= SpeedRampStepWidthElement_ValueChanged);

            _motionAdapter.Dispose();
            _slopeStartDelay.Dispose();
        }

        /// <summary>
        /// Count changes made on the FE side are forwarded as a SlopeCount property change so bound
        /// views reread the value.
        /// </summary>
        private void SlopesUICount_ValueChanged(object sender, ValueChangedEventArgs args)
        {
            OnPropertyChanged("SlopeCount");
        }
        
        /// <summary>
        /// Builds the speed, time and step width controls for steps 0 to 3, the filter distance and
        /// the unit string. Slopes and SpeedRampStepWidth must each hold at least four entries or
        /// the indexing here throws.
        /// </summary>
        private void BuildSlopeUIControls()
        {
            // Data carries the step index that GetSlopeSpeed and SetSlopeSpeed read back, so the
            // value must match the slope used for defaults.
            SlopeSpeed1 = new NumericUIData<double>
            {
                DefaultValue = _fe.SlopesUI.Slopes[0].NormalizedSpeed.DefaultValue,
                Value = _fe.SlopesUI.Slopes[0].NormalizedSpeed.Value,
                Data = 0,
                SetValueCallback = SetSlopeSpeed,
                GetValueCallback = GetSlopeSpeed
            };

            SlopeTime1 = new NumericUIData<uint>
            {
                DefaultValue = _fe.SlopesUI.Slopes[0].TimeValue.DefaultValue,
                Value = _fe.SlopesUI.Slopes[0].TimeValue.Value,
                MinValue = _fe.SlopesUI.Slopes[0].TimeValue.MinValue,
                MaxValue = _fe.SlopesUI.Slopes[0].TimeValue.MaxValue,
                Data = 0,
                SetValueCallback = SetSlopeTime,
                GetValueCallback = GetSlopeTime
            };

            // Step widths are derived only: the read-only flag plus DontAllowValueChangeCallback
            // reject edits, and the value shown comes from GetBaseSlopeValue.
            BaseSlopeValue1 = new NumericUIData<double>
            {
                DefaultValue = _fe.SpeedRampStepWidth[0].DefaultValue,
                Value = _fe.SpeedRampStepWidth[0].Value,
                MinValue = _fe.SpeedRampStepWidth[0].MinValue,
                MaxValue = _fe.SpeedRampStepWidth[0].MaxValue,
                Data = 0,
                IsReadOnly = true,
                SetValueCallback = UIData.DontAllowValueChangeCallback,
                GetValueCallback = GetBaseSlopeValue
            };

            SlopeSpeed2 = new NumericUIData<double>
            {
                DefaultValue = _fe.SlopesUI.Slopes[1].NormalizedSpeed.DefaultValue,
                Value = _fe.SlopesUI.Slopes[1].NormalizedSpeed.Value,
                MinValue = 0,
                MaxValue = double.MaxValue,
                Data = 1,
                SetValueCallback = SetSlopeSpeed,
                GetValueCallback = GetSlopeSpeed
            };

            SlopeTime2 = new NumericUIData<uint>
            {
                DefaultValue = _fe.SlopesUI.Slopes[1].TimeValue.DefaultValue,
                Value = _fe.SlopesUI.Slopes[1].TimeValue.Value,
                MinValue = _fe.SlopesUI.Slopes[1].TimeValue.MinValue,
                MaxValue = _fe.SlopesUI.Slopes[1].TimeValue.MaxValue,
                Data = 1,
                SetValueCallback = SetSlopeTime,
                GetValueCallback = GetSlopeTime
            };

            BaseSlopeValue2 = new NumericUIData<double>
            {
                DefaultValue = _fe.SpeedRampStepWidth[1].DefaultValue,
                Value = _fe.SpeedRampStepWidth[1].Value,
                MinValue = _fe.SpeedRampStepWidth[1].MinValue,
                MaxValue = _fe.SpeedRampStepWidth[1].MaxValue,
                Data = 1,
                IsReadOnly = true,
                SetValueCallback = UIData.DontAllowValueChangeCallback,
                GetValueCallback = GetBaseSlopeValue
            };

            SlopeSpeed3 = new NumericUIData<double>
            {
                DefaultValue = _fe.SlopesUI.Slopes[2].NormalizedSpeed.DefaultValue,
                Value = _fe.SlopesUI.Slopes[2].NormalizedSpeed.Value,
                MinValue = 0,
                MaxValue = double.MaxValue,
                Data = 2,
                SetValueCallback = SetSlopeSpeed,
                GetValueCallback = GetSlopeSpeed
            };

            SlopeTime3 = new NumericUIData<uint>
            {
                DefaultValue = _fe.SlopesUI.Slopes[2].TimeValue.DefaultValue,
                Value = _fe.SlopesUI.Slopes[2].TimeValue.Value,
                MinValue = _fe.SlopesUI.Slopes[2].TimeValue.MinValue,
                MaxValue = _fe.SlopesUI.Slopes[2].TimeValue.MaxValue,
                Data = 2,
                SetValueCallback = SetSlopeTime,
                GetValueCallback = GetSlopeTime
            };

            BaseSlopeValue3 = new NumericUIData<double>
            {
                DefaultValue = _fe.SpeedRampStepWidth[2].DefaultValue,
                Value = _fe.SpeedRampStepWidth[2].Value,
                MinValue = _fe.SpeedRampStepWidth[2].MinValue,
                MaxValue = _fe.SpeedRampStepWidth[2].MaxValue,
                Data = 2,
                IsReadOnly = true,
                SetValueCallback = UIData.DontAllowValueChangeCallback,
                GetValueCallback = GetBaseSlopeValue
            };

            SlopeSpeed4 = new NumericUIData<double>
            {
                DefaultValue = _fe.SlopesUI.Slopes[3].NormalizedSpeed.DefaultValue,
                Value = _fe.SlopesUI.Slopes[3].NormalizedSpeed.Value,
                MinValue = 0,
                MaxValue = double.MaxValue,
                Data = 3,
                SetValueCallback = SetSlopeSpeed,
                GetValueCallback = GetSlopeSpeed
            };

            SlopeTime4 = new NumericUIData<uint>
            {
                DefaultValue = _fe.SlopesUI.Slopes[3].TimeValue.DefaultValue,
                Value = _fe.SlopesUI.Slopes[3].TimeValue.Value,
                MinValue = _fe.SlopesUI.Slopes[3].TimeValue.MinValue,
                MaxValue = _fe.SlopesUI.Slopes[3].TimeValue.MaxValue,
                Data = 3,
                SetValueCallback = SetSlopeTime,
                GetValueCallback = GetSlopeTime
            };

            BaseSlopeValue4 = new NumericUIData<double>
            {
                DefaultValue = _fe.SpeedRampStepWidth[3].DefaultValue,
                Value = _fe.SpeedRampStepWidth[3].Value,
                MinValue = _fe.SpeedRampStepWidth[3].MinValue,
                MaxValue = _fe.SpeedRampStepWidth[3].MaxValue,
                Data = 3,
                IsReadOnly = true,
                SetValueCallback = UIData.DontAllowValueChangeCallback,
                GetValueCallback = GetBaseSlopeValue
            };

            // No initial value is set here; the getter supplies it from the FE distance converted
            // to the selected position unit.
            SpeedFilterDistance = new NumericUIData<double>
            {
                GetValueCallback = GetSpeedFilterDistance,
                SetValueCallback = SetSpeedFilterDistance
            };

            // Subscribed here rather than in the constructor; Dispose removes it.
            _motionAdapter.OnSelectedSpeedUnitChanged += MotionAdapter_OnSelectedSpeedUnitChanged;
            _motionAdapter.AutoAdjustPositionMinMaxValues(SpeedFilterDistance, _fe.SpeedFilterDistance, true, true, true, false);
            _motionAdapter.AutoAdjustSpeedMinMaxValues(SlopeSpeed1, _fe.SlopesUI.Slopes[0].NormalizedSpeed, true, true, true, false);
            _motionAdapter.AutoAdjustSpeedMinMaxValues(SlopeSpeed2, _fe.SlopesUI.Slopes[1].NormalizedSpeed, true, true, true, false);
            _motionAdapter.AutoAdjustSpeedMinMaxValues(SlopeSpeed3, _fe.SlopesUI.Slopes[2].NormalizedSpeed, true, true, true, false);
            _motionAdapter.AutoAdjustSpeedMinMaxValues(SlopeSpeed4, _fe.SlopesUI.Slopes[3].NormalizedSpeed, true, true, true, false);

            SpeedUnitString = new StringUIData
            {
                GetValueCallback = GetSpeedUnitString
            };
        }

        /// <summary>
        /// Speeds and derived step widths are shown in the selected unit, so a unit change forces
        /// them to be reread and relabelled; the times stay in milliseconds and are not refreshed.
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
        /// Labels are plain assignments, so they only follow a unit change because the unit change
        /// handler calls this method again.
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

        #region Public interface

        /// <summary>
        /// Setting the in/out parameter refreshes WithDelay and SlopeCount, because SetSlopeCount
        /// ignores changes while no in/out parameter is assigned.
        /// </summary>
        public IFunctionBlockInOutParamter FeInOutParam
        {
            get { return _feInOutParam; }
            set
            {
                _feInOutParam = value;
                WithDelay.OnPropertyChanged("Value");
                SlopeCount.OnPropertyChanged("Value");
            }
        }

        /// <summary>
        /// True only if every step index passes PlausiCheckSlopes.IsSlopeValid; it stops at the
        /// first failing step and yields true for an empty array.
        /// </summary>
        public bool SlopeConfigValid
        {
            get
            {
                for (int i = 0; i < _fe.SpeedRampStepWidth.Length; ++i)
                {
                    if (!PlausiCheckSlopes.IsSlopeValid(i, _fe)) return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Same scan as SlopeConfigValid, but it checks that the stored step values agree with the
        /// speed and time the user entered.
        /// </summary>
        public bool DoAllSlopesMatchUserInput
        {
            get
            {
                for (int i = 0; i < _fe.SpeedRampStepWidth.Length; ++i)
                {
                    if (!PlausiCheckSlopes.DoesSlopeMatchUserInput(i, _fe)) return false;
                }
                return true;
            }
        }

        public IUIData<byte> SlopeStartDelay
        {
            get { return (NumericUIData<byte>)_slopeStartDelay.UIData; }
        }

        #region Calculated variables

        public StringUIData SpeedUnitString { get; private set; }

        /// <summary>
        /// Always returns the adapter's current speed unit text, so it changes only when the
        /// adapter's selection does.
        /// </summary>
        private void GetSpeedUnitString(GetValue data)
        {
            data.OverrideReturnValue(_motionAdapter.SelectedSpeedUnitString);
        }

        #endregion

        #region Speeds

        public NumericUIData<double> SpeedFilterDistance { get; private set; }
        /// <summary>
        /// Converts the stored normalized distance to the selected position unit and refreshes the
        /// label on every read, so the label tracks unit changes without a separate handler.
        /// </summary>
        private void GetSpeedFilterDistance(GetValue data)
        {
            var value = _motionAdapter.FromNormalizedPositionValue(_fe.SpeedFilterDistance.Value);
            var myData = data.UIData;
            myData.Label = _motionAdapter.SelectedPositionUnitString;
            data.OverrideReturnValue(value);
        }
        /// <summary>
        /// Converting back to the normalized value and storing it is left to
        /// UiValueToParameterConverter.
        /// </summary>
        private void SetSpeedFilterDistance(SetValue data)
        {
            UiValueToParameterConverter.SetPositionValue(_fe.SpeedFilterDistance, data, _motionAdapter);
        }
        
        #endregion

        #region Acceleration

        public UIData<bool> WithDelay { get; private set; }
        /// <summary>
        /// It only overrides a false value: if step 1's step width differs from its default, the
        /// switch reads as checked. For example, a stored flag of false with a step width of 5
        /// against a default of 0 is shown as true.
        /// </summary>
        private void GetWithDelay(GetValue data)
        {
            if ((!(bool)data.OriginalValue) && _fe.SpeedRampStepWidth[0].Value != _fe.SpeedRampStepWidth[0].DefaultValue)
            {
                data.OverrideReturnValue(true);
            }
        }

        /// <summary>
        /// Clearing the delay resets it to its default, lowers the minimum to 0 and forces one
        /// step, then wipes every step (AdjustSlopes(0, 1)). Setting the delay puts 4 into the
        /// delay with a minimum of 4 and seeds step 1 from the defaults (AdjustSlopes(1, 0)).
        /// Repeating the shown value (see GetWithDelay) returns early, so nothing is reset.
        /// </summary>
        private void SetWithDelay(SetValue data)
        {
            bool isChecked = (bool)data.NewValue;
            // WithDelay.Value passes through GetWithDelay, so the comparison is against the shown
            // state, not the stored flag.
            if (isChecked == WithDelay.Value) return;
            if (!isChecked)
            {
                _fe.SpeedRampStartDelay.Value = _fe.SpeedRampStartDelay.DefaultValue;
                ((NumericUIData<byte>)_slopeStartDelay.UIData).MinValue = 0;
                // The count is set through SlopeCount.Value, so SetSlopeCount runs as well and may
                // adjust slopes before AdjustSlopes(0, 1) clears them all.
                this.SlopeCount.Value = (byte)1;
                AdjustSlopes(0, 1);
            }
            else
            {
                _fe.SpeedRampStartDelay.Value = 4;
                ((NumericUIData<byte>)_slopeStartDelay.UIData).MinValue = 4;
                AdjustSlopes(1, 0);
            }

            // The new flag is committed only after the FE values are updated, and notifications
            // follow so the count and delay fields show the new state.
            data.CommitValue();
            OnPropertyChanged("WithDelay");
            SlopeCount.OnPropertyChanged("Value");
            ((NumericUIData<byte>)SlopeStartDelay).OnPropertyChanged("Value");
        }

        public NumericUIData<double> SlopeSpeed1 { get; private set; }
        public NumericUIData<double> SlopeSpeed2 { get; private set; }
        public NumericUIData<double> SlopeSpeed3 { get; private set; }
        public NumericUIData<double> SlopeSpeed4 { get; private set; }

        /// <summary>
        /// Reads the normalized speed of the step in Data, converts it to the selected unit and
        /// marks the control with an error when the stored step does not match the user input.
        /// </summary>
        private void GetSlopeSpeed(GetValue data)
        {
            var index = (int)data.UIData.Data;
            var motionSpeed = _motionAdapter.FromNormalizedSpeedValue(_fe.SlopesUI.Slopes[index].NormalizedSpeed.Value);

            if (PlausiCheckSlopes.DoesSlopeMatchUserInput(index, _fe))
                data.UIData.Errors.Clear();
            else
                data.UIData.Errors.Set(new UIDataError(new Exception("")));

            data.OverrideReturnValue(motionSpeed);
        }

        /// <summary>
        /// Stores the new speed, then recomputes the step width from the speed and the current
        /// time. The step width is written only if the result exists and lies within the element's
        /// Min and Max, otherwise the old width stays. Every time and step width control is
        /// refreshed, because their error state depends on the new speed.
        /// </summary>
        private void SetSlopeSpeed(SetValue data)
        {
            var index = (int)data.UIData.Data;
            var fe = _fe.SlopesUI.Slopes[index].NormalizedSpeed;
            UiValueToParameterConverter.SetSpeedValue(fe, data, _motionAdapter);
            var baseSlopeValue = SlopeCalculation.CalculateBaseSlopeValue(_fe.SlopesUI.Slopes[index].NormalizedSpeed.Value, _fe.SlopesUI.Slopes[index].TimeValue.Value);
            if (baseSlopeValue.HasValue && baseSlopeValue >= _fe.SpeedRampStepWidth[index].MinValue && baseSlopeValue <= _fe.SpeedRampStepWidth[index].MaxValue)
                _fe.SpeedRampStepWidth[index].Value = baseSlopeValue.Value;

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
        /// The label is reset to milliseconds on each read; the error state follows the same match
        /// check as the speed.
        /// </summary>
        private void GetSlopeTime(GetValue data)
        {
            var index = (int)data.UIData.Data;
            data.UIData.Label = SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitMilliSecond;

            if (PlausiCheckSlopes.DoesSlopeMatchUserInput(index, _fe))
                data.UIData.Errors.Clear();
            else
                data.UIData.Errors.Set(new UIDataError(new Exception("")));

            data.OverrideReturnValue(_fe.SlopesUI.Slopes[index].TimeValue.Value);
        }

        /// <summary>
        /// Mirror of SetSlopeSpeed for the duration: it writes the time, recomputes the step width
        /// with the existing speed under the same range check, commits, and then refreshes the step
        /// width and speed controls.
        /// </summary>
        private void SetSlopeTime(SetValue data)
        {
            var newDurationValue = (uint) data.NewValue;
            var index = (int)data.UIData.Data;

            uint speedValue = _fe.SlopesUI.Slopes[index].NormalizedSpeed.Value;

            // Equal old and new values leave the FE and the commit untouched.
            if (data.OldValue == data.NewValue) return;

            _fe.SlopesUI.Slopes[index].TimeValue.Value = newDurationValue;

            var baseSlopeValue = SlopeCalculation.CalculateBaseSlopeValue(speedValue, _fe.SlopesUI.Slopes[index].TimeValue.Value);
            if (baseSlopeValue.HasValue && baseSlopeValue >= _fe.SpeedRampStepWidth[index].MinValue && baseSlopeValue <= _fe.SpeedRampStepWidth[index].MaxValue)
                _fe.SpeedRampStepWidth[index].Value = baseSlopeValue.Value;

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
        /// Checks a stored step width against speed times 2^16 divided by time. For example, speed
        /// 100 and time 50 give 131072, so true only if the stored value is 131072. A zero time is
        /// rejected before the division, and a result above the largest uint value is rejected.
        /// </summary>
        private bool SpeedAndDurationAreCorrect(ulong speed, ulong time, ulong feStoredDeceleration)
        {
            if (time == 0) return false;

            //protection against overflow
            var newDeceleration = Convert.ToUInt64(speed * Math.Pow(2, 16) / time);
            if (newDeceleration > 4294967295) return false;

            return (feStoredDeceleration == newDeceleration);
        }

        public NumericUIData<double> BaseSlopeValue1 { get; private set; }
        public NumericUIData<double> BaseSlopeValue2 { get; private set; }
        public NumericUIData<double> BaseSlopeValue3 { get; private set; }
        public NumericUIData<double> BaseSlopeValue4 { get; private set; }

        /// <summary>
        /// Shows the speed in the selected unit divided by the time when the stored step width is
        /// consistent with them; otherwise it shows 0. The final error state comes from
        /// PlausiCheckSlopes.IsSlopeValid, which is applied after the consistency check.
        /// </summary>
        private void GetBaseSlopeValue(GetValue data)
        {
            var index = (int)data.UIData.Data;
            double baseSlopeValue = 0;
            uint speed = _fe.SlopesUI.Slopes[index].NormalizedSpeed.Value;
            uint time = _fe.SlopesUI.Slopes[index].TimeValue.Value;
            uint stepWidth = _fe.SpeedRampStepWidth[index].Value;

            if (SpeedAndDurationAreCorrect(speed, time, stepWidth))
            {
                baseSlopeValue = _motionAdapter.FromNormalizedSpeedValue(speed) / time;
            }
            else
            {
                data.UIData.Errors.Set(new UIDataError(new Exception("")));
            }

            if (PlausiCheckSlopes.IsSlopeValid(index, _fe))
                data.UIData.Errors.Clear();
            else
                data.UIData.Errors.Set(new UIDataError(new Exception("")));

            data.OverrideReturnValue(baseSlopeValue);
        }
        #endregion

        #region SlopeCount/StartDelay related UI

        /// <summary>
        /// Typed as the base UIData so it can hold the ChoiceUIData built in the constructor.
        /// </summary>
        public UIData SlopeCount { get; set; }
        /// <summary>
        /// Always reads from the FE slope count, so the choice reflects changes made on either
        /// side.
        /// </summary>
        private void GetSlopeCount(GetValue data)
        {
            data.OverrideReturnValue(_fe.SlopesUI.Count.Value);
        }

    /// <summary>
    /// A count change is ignored until FeInOutParam is set. Otherwise it stores the count and calls
    /// AdjustSlopes with the new and old count: going from 2 to 4 keeps steps 0 and 1 and seeds
    /// steps 2 and 3 by copying from the preceding step.
    /// </summary>
    private void SetSlopeCount(SetValue data)
        {
            var slopeCount = (byte)data.NewValue;
            if(FeInOutParam != null && data.NewValue != data.OldValue)
            {
                _fe.SlopesUI.Count.Value = slopeCount;

                AdjustSlopes(slopeCount, (byte)data.OldValue);

                data.CommitValue();
            }
        }      

        #endregion

        #endregion

        #region Internal stuff

        /// <summary>
        /// Visibility depends on the FE delay and on the in/out parameter, so nothing is updated
        /// until that parameter is assigned.
        /// </summary>
        private void SpeedRampStartDelay_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            if (FeInOutParam != null)
            {
                SdpmInOutVisibility.UpdateRampActivateVisibility(_fe, FeInOutParam);
            }
        }

        /// <summary>
        /// A step width change can alter both the ramp activation visibility and the ramp selection
        /// visibilities.
        /// </summary>
        private void SpeedRampStepWidthElement_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            if (FeInOutParam != null)
            {
                SdpmInOutVisibility.UpdateRampActivateVisibility(_fe, FeInOutParam);
                SdpmInOutVisibility.UpdateRampSelVisibilities(_fe, FeInOutParam);
            }
        }

        /// <summary>
        /// newIndex is the number of steps to keep and oldIndex is the number already present.
        /// Steps from newIndex upward are zeroed. Steps below newIndex keep their values if they
        /// are below oldIndex, and otherwise copy the previous step, with step 0 taking its
        /// defaults. For example, AdjustSlopes(3, 1) keeps step 0, copies it into step 1, then
        /// copies step 1 into step 2, and leaves step 3 zeroed.
        /// </summary>
        private void AdjustSlopes(byte newIndex, byte oldIndex)
        {
            // Both loops use the step width array length as the step count, so Slopes must hold at
            // least that many entries.
            for (int i = newIndex; i < _fe.SpeedRampStepWidth.Length; ++i)
            {
                _fe.SlopesUI.Slopes[i].NormalizedSpeed.Value = 0;
                _fe.SlopesUI.Slopes[i].TimeValue.Value = 0;
                _fe.SpeedRampStepWidth[i].Value = 0;
            }

            for (int i = 0; i < newIndex; ++i)
            {
                // Step i-1 has already been processed in this loop, so a copy chain passes the
                // earliest kept step forward through every new step.
                uint slopeSpeedToUse = (i - 1 >= 0) ? _fe.SlopesUI.Slopes[i - 1].NormalizedSpeed.Value : _fe.SlopesUI.Slopes[i].NormalizedSpeed.DefaultValue;
                uint slopeTimeToUse = (i - 1 >= 0) ? _fe.SlopesUI.Slopes[i - 1].TimeValue.Value : _fe.SlopesUI.Slopes[i].TimeValue.DefaultValue;
                _fe.SlopesUI.Slopes[i].NormalizedSpeed.Value = (i >= oldIndex) ? slopeSpeedToUse : _fe.SlopesUI.Slopes[i].NormalizedSpeed.Value;
                _fe.SlopesUI.Slopes[i].TimeValue.Value = (i >= oldIndex) ? slopeTimeToUse : _fe.SlopesUI.Slopes[i].TimeValue.Value;
                var baseSlopeValue = SlopeCalculation.CalculateBaseSlopeValue(_fe.SlopesUI.Slopes[i].NormalizedSpeed.Value, _fe.SlopesUI.Slopes[i].TimeValue.Value);
                // The step width is only overwritten when the derived value lies within the
                // element's range; an out-of-range result leaves the zero or previous value in
                // place.
                if (baseSlopeValue.HasValue && baseSlopeValue >= _fe.SpeedRampStepWidth[i].MinValue && baseSlopeValue <= _fe.SpeedRampStepWidth[i].MaxValue)                
                    _fe.SpeedRampStepWidth[i].Value = baseSlopeValue.Value;             
            }

            // Every step control is refreshed because any of the four steps may have been cleared
            // or seeded.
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
        
        #region IPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised for SlopeCount and WithDelay; the per-field UI objects raise their own Value
        /// changes.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            PropertyChanged.Fire(this, propertyName);
        }

        #endregion
    }
}
