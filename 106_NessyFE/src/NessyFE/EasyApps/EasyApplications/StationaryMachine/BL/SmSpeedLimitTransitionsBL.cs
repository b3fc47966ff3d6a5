/*
 * Exposes four deceleration slopes of a stationary machine as UI data objects that are bound to
 * the machine's parameters, plus a choice of how many slopes (1 to 4) are active. Each slope has
 * three values: a speed reduction, a duration in milliseconds, and a read-only deceleration
 * derived as speed × 2^16 / duration. Each UI object carries its slope index (0 to 3) in Data, and
 * the shared get and set callbacks use it to pick the matching parameter triple. Edits to speed or
 * time recompute and store the deceleration, and changing the slope count zeroes or seeds slopes
 * through AdjustSlopes. Validation runs through the PlausiCheckSlopes helpers, and Dispose removes
 * the event handlers that the constructor and BuildSlopeUIControls attach.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using lib.WpfExtensions.Core.Data;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.PlausiChecks;
using Norvatec.Nessy.Misc.Utils;
using NessyFETypes.DMonUIMotionTypes;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.BL
{
    /// <summary>
    /// Changes that the view makes go straight into _appStationaryMachineFE.Parameters, and the
    /// parameters are the source of truth: every getter rereads them rather than trusting the UI
    /// object's cached Value.
    /// </summary>
    internal sealed class SmSpeedLimitTransitionsBL : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Owns the Parameters that every slope value is read from and written to; the constructor
        /// subscribes to several of its events, and Dispose removes those handlers again.
        /// </summary>
        private readonly NessyFE.EasyAppStationaryMachine.EasyAppStationaryMachineFE _appStationaryMachineFE;
        /// <summary>
        /// Converts between the normalized speed stored in the parameters and the speed unit
        /// currently selected for display, and supplies that unit's label; it is created here and
        /// disposed in Dispose.
        /// </summary>
        private readonly MotionUiParameterAdapter _motionAdapter;

        /// <summary>
        /// Choice of 1 to 4 active slopes; callbacks cast its Value to byte, and it bounds which
        /// slopes are checked for errors in GetSlopeSpeed, the Update*ErrorState methods and
        /// SlopeValuesValid.
        /// </summary>
        public IUIData SlopeCount { get; set; }

        // Slope 1
        public NumericUIData<double> SlopeSpeed1 { get; private set; }
        /// <summary>
        /// Duration of slope 1 in milliseconds, bound to SlopeDuration1 through GetSlopeTime and
        /// SetSlopeTime.
        /// </summary>
        public NumericUIData<double> SlopeTime1 { get; private set; }
        /// <summary>
        /// Read-only display of slope 1's stored deceleration, shown as speed per duration; its
        /// value comes only from GetBaseSlopeValue, and its error state from
        /// UpdateBaseSlope1ErrorState.
        /// </summary>
        public NumericUIData<double> BaseSlopeValue1 { get; private set; }

        // Slope 2
        public NumericUIData<double> SlopeSpeed2 { get; private set; }
        public NumericUIData<double> SlopeTime2 { get; private set; }
        public NumericUIData<double> BaseSlopeValue2 { get; private set; }

        // Slope 3
        public NumericUIData<double> SlopeSpeed3 { get; private set; }
        public NumericUIData<double> SlopeTime3 { get; private set; }
        public NumericUIData<double> BaseSlopeValue3 { get; private set; }

        // Slope 4
        public NumericUIData<double> SlopeSpeed4 { get; private set; }
        public NumericUIData<double> SlopeTime4 { get; private set; }
        public NumericUIData<double> BaseSlopeValue4 { get; private set; }

        /// <summary>
        /// The order matters: SlopeCount must exist before BuildSlopeUIControls, because that
        /// method's initial SetBaseSlopeErrorStates call reads SlopeCount.Value.
        /// </summary>
        public SmSpeedLimitTransitionsBL(NessyFE.EasyAppStationaryMachine.EasyAppStationaryMachineFE appStationaryMachineFE)
        {
            _appStationaryMachineFE = appStationaryMachineFE;
            // Keeps the choice control in step when the slope count parameter changes from outside
            // this class.
            _appStationaryMachineFE.Parameters.SlopeCount.ValueChanged += UpdateRampCount;

            _motionAdapter = new MotionUiParameterAdapter(_appStationaryMachineFE.MotionUI,
                                                          _appStationaryMachineFE.MotionIn1,
                                                          SpeedPositionSync.None);

            // The possible values limit the count to 1..4, which keeps every index derived from it
            // within the four-element parameter arrays.
            SlopeCount = new ChoiceUIData
            {
                PossibleValues = new List<byte> { 1, 2, 3, 4 },
                Value = (byte)_appStationaryMachineFE.Parameters.SlopeCount.Value,
                DefaultValue = (byte)_appStationaryMachineFE.Parameters.SlopeCount.DefaultValue,
                SetValueCallback = SetSlopeCount,
            };

            BuildSlopeUIControls();

            //Adjust methods for view-model to point to the last activated deceleration ramp
            var lastSlopeIndex = _appStationaryMachineFE.Parameters.SlopeCount.Value > 0 ? (byte)(_appStationaryMachineFE.Parameters.SlopeCount.Value - 1) : (byte)0;
            // Example: with a count of 3, the index starts at 2; if slope 3 has a nonzero
            // deceleration it becomes 3, so slopes 1 to 3 are kept and only slope 4 is zeroed; if
            // slope 3's deceleration is 0, slopes 3 and 4 are both zeroed.
            if(GetSlopeDecelerationArray()[lastSlopeIndex].Value != 0)
            {
                lastSlopeIndex++;
            }

            // An old index of 4 makes AdjustSlopes keep every existing speed and time below the
            // new index and only recompute their decelerations, so nothing is copied from
            // neighbouring slopes at start-up.
            AdjustSlopes(lastSlopeIndex, 4);
        }

        /// <summary>
        /// Fires when the slope count parameter changes; the new value goes into the choice
        /// control's Value.
        /// </summary>
        private void UpdateRampCount(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            SlopeCount.Value = Convert.ToByte(valueChangedEventArgs.NewValue);
        }

        /// <summary>
        /// Each of the four slopes gets the same three controls, differing only in their parameters
        /// and their Data index (0 to 3), which is what the shared callbacks switch on.
        /// </summary>
        private void BuildSlopeUIControls()
        {
            // Slope 1
            SlopeSpeed1 = new NumericUIData<double>
            {
                DefaultValue = _appStationaryMachineFE.Parameters.SlopeSpeedReduction1.DefaultValue,
                Value = _appStationaryMachineFE.Parameters.SlopeSpeedReduction1.Value,
                MinValue = double.MinValue,
                MaxValue = double.MaxValue,
                Data = 0,
                SetValueCallback = SetSlopeSpeed,
                GetValueCallback = GetSlopeSpeed,
            };
            // Unlike the speed controls, which are unbounded here and clamped in SetSlopeSpeed,
            // the time controls take their range straight from the duration parameters.
            SlopeTime1 = new NumericUIData<double>
            {
                DefaultValue = _appStationaryMachineFE.Parameters.SlopeDuration1.DefaultValue,
                Value = _appStationaryMachineFE.Parameters.SlopeDuration1.Value,
                MinValue = _appStationaryMachineFE.Parameters.SlopeDuration1.MinValue,
                MaxValue = _appStationaryMachineFE.Parameters.SlopeDuration1.MaxValue,
                Data = 0,
                SetValueCallback = SetSlopeTime,
                GetValueCallback = GetSlopeTime,
            };
            // Writes are refused through DontAllowValueChangeCallback; the value changes only as a
            // side effect of a speed or time edit.
            BaseSlopeValue1 = new NumericUIData<double>
            {
                DefaultValue = _appStationaryMachineFE.Parameters.SlopeDeceleration1.DefaultValue,
                Value = _appStationaryMachineFE.Parameters.SlopeDeceleration1.Value,
                MinValue = _appStationaryMachineFE.Parameters.SlopeDeceleration1.MinValue,
                MaxValue = _appStationaryMachineFE.Parameters.SlopeDeceleration1.MaxValue,
                Data = 0,
                IsReadOnly = true,
                SetValueCallback = UIData.DontAllowValueChangeCallback,
                GetValueCallback = GetBaseSlopeValue,
            };

            // Slope 2
            SlopeSpeed2 = new NumericUIData<double>
            {
                DefaultValue = _appStationaryMachineFE.Parameters.SlopeSpeedReduction2.DefaultValue,
                Value = _appStationaryMachineFE.Parameters.SlopeSpeedReduction2.Value,
                MinValue = double.MinValue,
                MaxValue = double.MaxValue,
                Data = 1,
                SetValueCallback = SetSlopeSpeed,
                GetValueCallback = GetSlopeSpeed,
            };
            SlopeTime2 = new NumericUIData<double>
            {
                DefaultValue = _appStationaryMachineFE.Parameters.SlopeDuration2.DefaultValue,
                Value = _appStationaryMachineFE.Parameters.SlopeDuration2.Value,
                MinValue = _appStationaryMachineFE.Parameters.SlopeDuration2.MinValue,
                MaxValue = _appStationaryMachineFE.Parameters.SlopeDuration2.MaxValue,
                Data = 1,
                SetValueCallback = SetSlopeTime,
                GetValueCallback = GetSlopeTime,
            };
            BaseSlopeValue2 = new NumericUIData<double>
            {
                DefaultValue = _appStationaryMachineFE.Parameters.SlopeDeceleration2.DefaultValue,
                Value = _appStationaryMachineFE.Parameters.SlopeDeceleration2.Value,
                MinValue = _appStationaryMachineFE.Parameters.SlopeDeceleration2.MinValue,
                MaxValue = _appStationaryMachineFE.Parameters.SlopeDeceleration2.MaxValue,
                Data = 1,
                IsReadOnly = true,
                SetValueCallback = UIData.DontAllowValueChangeCallback,
                GetValueCallback = GetBaseSlopeValue,
            };

            // Slope 3
            SlopeSpeed3 = new NumericUIData<double>
            {
                DefaultValue = _appStationaryMachineFE.Parameters.SlopeSpeedReduction3.DefaultValue,
                Value = _appStationaryMachineFE.Parameters.SlopeSpeedReduction3.Value,
                MinValue = double.MinValue,
                MaxValue = double.MaxValue,
                Data = 2,
                SetValueCallback = SetSlopeSpeed,
                GetValueCallback = GetSlopeSpeed,
            };
            SlopeTime3 = new NumericUIData<double>
            {
                DefaultValue = _appStationaryMachineFE.Parameters.SlopeDuration3.DefaultValue,
                Value = _appStationaryMachineFE.Parameters.SlopeDuration3.Value,
                MinValue = _appStationaryMachineFE.Parameters.SlopeDuration3.MinValue,
                MaxValue = _appStationaryMachineFE.Parameters.SlopeDuration3.MaxValue,
                Data = 2,
                SetValueCallback = SetSlopeTime,
                GetValueCallback = GetSlopeTime,
            };
            BaseSlopeValue3 = new NumericUIData<double>
            {
                DefaultValue = _appStationaryMachineFE.Parameters.SlopeDeceleration3.DefaultValue,
                Value = _appStationaryMachineFE.Parameters.SlopeDeceleration3.Value,
                MinValue = _appStationaryMachineFE.Parameters.SlopeDeceleration3.MinValue,
                MaxValue = _appStationaryMachineFE.Parameters.SlopeDeceleration3.MaxValue,
                Data = 2,
                IsReadOnly = true,
                SetValueCallback = UIData.DontAllowValueChangeCallback,
                GetValueCallback = GetBaseSlopeValue,
            };

            // Slope 4
            SlopeSpeed4 = new NumericUIData<double>
            {
                DefaultValue = _appStationaryMachineFE.Parameters.SlopeSpeedReduction4.DefaultValue,
                Value = _appStationaryMachineFE.Parameters.SlopeSpeedReduction4.Value,
                MinValue = double.MinValue,
                MaxValue = double.MaxValue,
                Data = 3,
                SetValueCallback = SetSlopeSpeed,
                GetValueCallback = GetSlopeSpeed,
            };
            SlopeTime4 = new NumericUIData<double>
            {
                DefaultValue = _appStationaryMachineFE.Parameters.SlopeDuration4.DefaultValue,
                Value = _appStationaryMachineFE.Parameters.SlopeDuration4.Value,
                MinValue = _appStationaryMachineFE.Parameters.SlopeDuration4.MinValue,
                MaxValue = _appStationaryMachineFE.Parameters.SlopeDuration4.MaxValue,
                Data = 3,
                SetValueCallback = SetSlopeTime,
                GetValueCallback = GetSlopeTime,
            };
            BaseSlopeValue4 = new NumericUIData<double>
            {
                DefaultValue = _appStationaryMachineFE.Parameters.SlopeDeceleration4.DefaultValue,
                Value = _appStationaryMachineFE.Parameters.SlopeDeceleration4.Value,
                MinValue = _appStationaryMachineFE.Parameters.SlopeDeceleration4.MinValue,
                MaxValue = _appStationaryMachineFE.Parameters.SlopeDeceleration4.MaxValue,
                Data = 3,
                IsReadOnly = true,
                SetValueCallback = UIData.DontAllowValueChangeCallback,
                GetValueCallback = GetBaseSlopeValue,
            };

            // A deceleration change in any slope, a stop-ramp deceleration change or an
            // expert-mode toggle can affect the result for other slopes as well, so each of these
            // events rechecks all four slopes.
            _motionAdapter.OnSelectedSpeedUnitChanged += SelectedSpeedUnitChanged;
            _appStationaryMachineFE.Parameters.SlopeDeceleration1.ValueChanged += SetBaseSlopeErrorStates;
            _appStationaryMachineFE.Parameters.SlopeDeceleration2.ValueChanged += SetBaseSlopeErrorStates;
            _appStationaryMachineFE.Parameters.SlopeDeceleration3.ValueChanged += SetBaseSlopeErrorStates;
            _appStationaryMachineFE.Parameters.SlopeDeceleration4.ValueChanged += SetBaseSlopeErrorStates;

            _appStationaryMachineFE.Parameters.StopRampsDeceleration1.ValueChanged += SetBaseSlopeErrorStates;
            _appStationaryMachineFE.Parameters.StopRampsDeceleration2.ValueChanged += SetBaseSlopeErrorStates;
            _appStationaryMachineFE.Parameters.StopRampsDeceleration3.ValueChanged += SetBaseSlopeErrorStates;
            _appStationaryMachineFE.Parameters.StopRampsDeceleration4.ValueChanged += SetBaseSlopeErrorStates;

            _appStationaryMachineFE.Parameters.ExpertMode.ValueChanged += SetBaseSlopeErrorStates;

            // Run once with null event arguments so that the error and warning states already hold
            // before the first parameter change.
            SetBaseSlopeErrorStates(this, null);
        }

        /// <summary>
        /// Speed and base slope getters convert through the selected unit and set the unit label,
        /// so raising Value makes the view read both again; times are always in milliseconds and
        /// need no refresh.
        /// </summary>
        private void SelectedSpeedUnitChanged(object sender)
        {
            SlopeSpeed1.OnPropertyChanged("Value");
            SlopeSpeed2.OnPropertyChanged("Value");
            SlopeSpeed3.OnPropertyChanged("Value");
            SlopeSpeed4.OnPropertyChanged("Value");

            BaseSlopeValue1.OnPropertyChanged("Value");
            BaseSlopeValue2.OnPropertyChanged("Value");
            BaseSlopeValue3.OnPropertyChanged("Value");
            BaseSlopeValue4.OnPropertyChanged("Value");
        }

        /// <summary>
        /// Rechecks all four slopes in order 1 to 4; it is also called directly with null
        /// arguments, which the per-slope methods never read.
        /// </summary>
        private void SetBaseSlopeErrorStates(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            UpdateBaseSlope1ErrorState(sender, valueChangedEventArgs);
            UpdateBaseSlope2ErrorState(sender, valueChangedEventArgs);
            UpdateBaseSlope3ErrorState(sender, valueChangedEventArgs);
            UpdateBaseSlope4ErrorState(sender, valueChangedEventArgs);
        }

        /// <summary>
        /// Reads the speed parameter for the slope in Data (any index other than 1 to 3 maps to
        /// slope 1) and returns it converted to the display unit, overriding the cached Value.
        /// </summary>
        private void GetSlopeSpeed(GetValue data)
        {
            var slopeIndex = (int) data.UIData.Data;
            data.UIData.Label = _motionAdapter.SelectedSpeedUnitString;

            double returnedValue;

            switch (slopeIndex)
            {
                case 1:
                    returnedValue = _motionAdapter.FromNormalizedSpeedValue(_appStationaryMachineFE.Parameters.SlopeSpeedReduction2.Value);
                    break;
                case 2:
                    returnedValue = _motionAdapter.FromNormalizedSpeedValue(_appStationaryMachineFE.Parameters.SlopeSpeedReduction3.Value);
                    break;
                case 3:
                    returnedValue = _motionAdapter.FromNormalizedSpeedValue(_appStationaryMachineFE.Parameters.SlopeSpeedReduction4.Value);
                    break;
                default:
                    returnedValue = _motionAdapter.FromNormalizedSpeedValue(_appStationaryMachineFE.Parameters.SlopeSpeedReduction1.Value);
                    break;
            }

            // Only active slopes are flagged. Example: with a count of 2, a zero speed on slope 2
            // (index 1) sets an error, but a zero speed on slope 3 (index 2) clears it.
            if (slopeIndex < (byte)SlopeCount.Value && returnedValue <= 0)
            {
                data.UIData.Errors.Set(new UIDataError(new Exception("")));
            }
            else
            {
                data.UIData.Errors.Clear();
            }
            data.OverrideReturnValue(returnedValue);
        }

        /// <summary>
        /// Clamps the entered speed to the parameter's range, recomputes the deceleration with the
        /// slope's current duration, and stores speed and deceleration together, or neither of
        /// them.
        /// </summary>
        private void SetSlopeSpeed(SetValue data)
        {
            var newValue = (double)data.NewValue;
            var slopeIndex = (int)data.UIData.Data;
            // The normalized value is computed before the equality test, so it is ready for the
            // clamping below.
            double finalValue = _motionAdapter.ToNormalizedSpeedValue(newValue);

            if (data.OldValue == data.NewValue)
            {
                return;
            }

            FENumericType<ulong> speedBeingSet;
            FENumericType<ulong> timeBeingSet;
            FENumericType<uint> decelerationBeingSet;

            switch (slopeIndex)
            {
                case 1:
                    speedBeingSet = _appStationaryMachineFE.Parameters.SlopeSpeedReduction2;
                    timeBeingSet = _appStationaryMachineFE.Parameters.SlopeDuration2;
                    decelerationBeingSet = _appStationaryMachineFE.Parameters.SlopeDeceleration2;
                    break;
                case 2:
                    speedBeingSet = _appStationaryMachineFE.Parameters.SlopeSpeedReduction3;
                    timeBeingSet = _appStationaryMachineFE.Parameters.SlopeDuration3;
                    decelerationBeingSet = _appStationaryMachineFE.Parameters.SlopeDeceleration3;
                    break;
                case 3:
                    speedBeingSet = _appStationaryMachineFE.Parameters.SlopeSpeedReduction4;
                    timeBeingSet = _appStationaryMachineFE.Parameters.SlopeDuration4;
                    decelerationBeingSet = _appStationaryMachineFE.Parameters.SlopeDeceleration4;
                    break;
                default:
                    speedBeingSet = _appStationaryMachineFE.Parameters.SlopeSpeedReduction1;
                    timeBeingSet = _appStationaryMachineFE.Parameters.SlopeDuration1;
                    decelerationBeingSet = _appStationaryMachineFE.Parameters.SlopeDeceleration1;
                    break;
            }

            // After clamping, newValue is converted back from the limit, so the view shows the
            // value actually stored rather than the out-of-range input.
            if (finalValue < speedBeingSet.MinValue)
            {
                finalValue = speedBeingSet.MinValue;
                newValue = _motionAdapter.FromNormalizedSpeedValue(speedBeingSet.MinValue);
            }
            else if (finalValue > speedBeingSet.MaxValue)
            {
                finalValue = speedBeingSet.MaxValue;
                newValue = _motionAdapter.FromNormalizedSpeedValue(speedBeingSet.MaxValue);
            }

            uint? uintConversion = MotionExtensionMethods.ToUnsignedInt(finalValue);
            // If the conversion gives null, the edit is dropped and no parameter changes.
            if(uintConversion == null)
            {
                return;
            }

            var calculationResult = CalculateBaseSlopeValue(uintConversion.Value, timeBeingSet.Value);
            // A zero duration, a result above uint.MaxValue or a deceleration outside its
            // parameter range rejects the whole edit. Example: speed 1000 with time 500 gives 1000
            // × 65536 / 500 = 131072, which is stored only if it lies within the deceleration
            // range.
            if (calculationResult == null || calculationResult.Value > decelerationBeingSet.MaxValue || calculationResult.Value < decelerationBeingSet.MinValue)
            {
                return;
            }

            speedBeingSet.Value = (ulong)uintConversion;
            decelerationBeingSet.Value = (uint)calculationResult;
            // Commits the possibly clamped display value, not the raw input.
            data.CommitValue(newValue);

            // The deceleration changed, so every base slope display is asked to reread; all four
            // are raised even though only one slope was edited.
            BaseSlopeValue1.OnPropertyChanged("Value");
            BaseSlopeValue2.OnPropertyChanged("Value");
            BaseSlopeValue3.OnPropertyChanged("Value");
            BaseSlopeValue4.OnPropertyChanged("Value");
        }

        /// <summary>
        /// Returns the slope's duration parameter as is; the label is always the millisecond unit
        /// string.
        /// </summary>
        private void GetSlopeTime(GetValue data)
        {
            var slopeIndex = (int)data.UIData.Data;
            data.UIData.Label = EasyAppsResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitMilliSecond;

            double returnedValue;
            switch (slopeIndex)
            {
                case 1:
                    returnedValue = _appStationaryMachineFE.Parameters.SlopeDuration2.Value;
                    break;
                case 2:
                    returnedValue = _appStationaryMachineFE.Parameters.SlopeDuration3.Value;
                    break;
                case 3:
                    returnedValue = _appStationaryMachineFE.Parameters.SlopeDuration4.Value;
                    break;
                default:
                    returnedValue = _appStationaryMachineFE.Parameters.SlopeDuration1.Value;
                    break;
            }
            data.OverrideReturnValue(returnedValue);
        }
       
        /// <summary>
        /// Validates a new duration against the slope's current speed and stores duration and
        /// deceleration together, or neither of them.
        /// </summary>
        private void SetSlopeTime(SetValue data)
        {
            if (data.OldValue == data.NewValue)
            {
                return;
            }

            var newValue = (double)data.NewValue;
            var slopeIndex = (int)data.UIData.Data;

            FENumericType<ulong> speedBeingSet;
            FENumericType<ulong> timeBeingSet;
            FENumericType<uint> decelerationBeingSet;

            switch (slopeIndex)
            {
                case 1:
                    speedBeingSet = _appStationaryMachineFE.Parameters.SlopeSpeedReduction2;
                    timeBeingSet = _appStationaryMachineFE.Parameters.SlopeDuration2;
                    decelerationBeingSet = _appStationaryMachineFE.Parameters.SlopeDeceleration2;
                    break;
                case 2:
                    speedBeingSet = _appStationaryMachineFE.Parameters.SlopeSpeedReduction3;
                    timeBeingSet = _appStationaryMachineFE.Parameters.SlopeDuration3;
                    decelerationBeingSet = _appStationaryMachineFE.Parameters.SlopeDeceleration3;
                    break;
                case 3:
                    speedBeingSet = _appStationaryMachineFE.Parameters.SlopeSpeedReduction4;
                    timeBeingSet = _appStationaryMachineFE.Parameters.SlopeDuration4;
                    decelerationBeingSet = _appStationaryMachineFE.Parameters.SlopeDeceleration4;
                    break;
                default:
                    speedBeingSet = _appStationaryMachineFE.Parameters.SlopeSpeedReduction1;
                    timeBeingSet = _appStationaryMachineFE.Parameters.SlopeDuration1;
                    decelerationBeingSet = _appStationaryMachineFE.Parameters.SlopeDeceleration1;
                    break;
            }

            // The cast to ulong drops any fractional milliseconds, and the truncated value is the
            // one stored below.
            var calculationResult = CalculateBaseSlopeValue(speedBeingSet.Value, (ulong)newValue);
            // A duration of 0 makes CalculateBaseSlopeValue return null, so it is rejected here,
            // as is any result outside the deceleration parameter's range.
            if (calculationResult == null || calculationResult.Value > decelerationBeingSet.MaxValue || calculationResult.Value < decelerationBeingSet.MinValue)
            {
                return;
            }

            timeBeingSet.Value = (ulong)newValue;
            decelerationBeingSet.Value = (uint)calculationResult;
            // Unlike SetSlopeSpeed, this commits the entered value unchanged, since the time is
            // not clamped here.
            data.CommitValue();

            BaseSlopeValue1.OnPropertyChanged("Value");
            BaseSlopeValue2.OnPropertyChanged("Value");
            BaseSlopeValue3.OnPropertyChanged("Value");
            BaseSlopeValue4.OnPropertyChanged("Value");
        }

        /// <summary>
        /// Shows the deceleration as display-unit speed divided by milliseconds, but only when the
        /// stored deceleration still matches speed and time; otherwise it shows 0 and sets an
        /// error.
        /// </summary>
        private void GetBaseSlopeValue(GetValue data)
        {
            var slopeIndex = (int)data.UIData.Data;
            data.UIData.Label = _motionAdapter.SelectedSpeedUnitString;

            ulong speed;
            ulong time;
            uint deceleration;

            switch (slopeIndex)
            {
                case 1:
                    speed = _appStationaryMachineFE.Parameters.SlopeSpeedReduction2.Value;
                    time = _appStationaryMachineFE.Parameters.SlopeDuration2.Value;
                    deceleration = _appStationaryMachineFE.Parameters.SlopeDeceleration2.Value;
                    break;
                case 2:
                    speed = _appStationaryMachineFE.Parameters.SlopeSpeedReduction3.Value;
                    time = _appStationaryMachineFE.Parameters.SlopeDuration3.Value;
                    deceleration = _appStationaryMachineFE.Parameters.SlopeDeceleration3.Value;
                    break;
                case 3:
                    speed = _appStationaryMachineFE.Parameters.SlopeSpeedReduction4.Value;
                    time = _appStationaryMachineFE.Parameters.SlopeDuration4.Value;
                    deceleration = _appStationaryMachineFE.Parameters.SlopeDeceleration4.Value;
                    break;
                default:
                    speed = _appStationaryMachineFE.Parameters.SlopeSpeedReduction1.Value;
                    time = _appStationaryMachineFE.Parameters.SlopeDuration1.Value;
                    deceleration = _appStationaryMachineFE.Parameters.SlopeDeceleration1.Value;
                    break;
            }

            var result = 0d;

            // The check also guards the division below: a duration of 0 returns false, so the
            // quotient is never computed.
            if (SpeedAndDurationAreCorrect(speed, time, deceleration))
            {
                // Example: if speed 1000 converts to 10 display units and the time is 500 ms, the
                // shown value is 10 / 500 = 0.02.
                result = _motionAdapter.FromNormalizedSpeedValue(speed) / time;
            }
            else
            {
                data.UIData.Errors.Set(new UIDataError(new Exception("")));
            }

            data.OverrideReturnValue(result);
        }

        /// <summary>
        /// Recomputes slope 1's markers from scratch: an implausible slope is a warning in expert
        /// mode and an error otherwise, and a positive result from
        /// SpeedLimitTranSlopeIsBiggerStopSlope adds a warning.
        /// </summary>
        private void UpdateBaseSlope1ErrorState(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            BaseSlopeValue1.Errors.Clear();
            BaseSlopeValue1.Warnings.Clear();

            // The plausibility check takes the slope index, the active slope count and all four
            // stored decelerations.
            if(  PlausiCheckSlopes.IsSlopeValid(0, (byte)SlopeCount.Value, GetSlopeDecelerationArray()) == false)
            {
                if( _appStationaryMachineFE.Parameters.ExpertMode.Value == true)
                {
                    BaseSlopeValue1.Warnings.Set(new UIDataError(new Exception()));
                }
                else
                {
                    BaseSlopeValue1.Errors.Set(new UIDataError(new Exception()));
                }
            }

            if(PlausiCheckSlopes.SpeedLimitTranSlopeIsBiggerStopSlope(_appStationaryMachineFE, 0) == true)
            {
                BaseSlopeValue1.Warnings.Set(new UIDataError(new Exception()));
            }

        }

        /// <summary>
        /// Same rules as for slope 1, applied to index 1 and BaseSlopeValue2.
        /// </summary>
        private void UpdateBaseSlope2ErrorState(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            BaseSlopeValue2.Errors.Clear();
            BaseSlopeValue2.Warnings.Clear();

            if (PlausiCheckSlopes.IsSlopeValid(1, (byte)SlopeCount.Value, GetSlopeDecelerationArray()) == false)
            {
                if (_appStationaryMachineFE.Parameters.ExpertMode.Value == true)
                {
                    BaseSlopeValue2.Warnings.Set(new UIDataError(new Exception()));
                }
                else
                {
                    BaseSlopeValue2.Errors.Set(new UIDataError(new Exception()));
                }
            }

            if (PlausiCheckSlopes.SpeedLimitTranSlopeIsBiggerStopSlope(_appStationaryMachineFE, 1) == true)
            {
                BaseSlopeValue2.Warnings.Set(new UIDataError(new Exception()));
            }
        }

        /// <summary>
        /// Same rules as for slope 1, applied to index 2 and BaseSlopeValue3.
        /// </summary>
        private void UpdateBaseSlope3ErrorState(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            BaseSlopeValue3.Errors.Clear();
            BaseSlopeValue3.Warnings.Clear();

            if (PlausiCheckSlopes.IsSlopeValid(2, (byte)SlopeCount.Value, GetSlopeDecelerationArray()) == false)
            {
                if (_appStationaryMachineFE.Parameters.ExpertMode.Value == true)
                {
                    BaseSlopeValue3.Warnings.Set(new UIDataError(new Exception()));
                }
                else
                {
                    BaseSlopeValue3.Errors.Set(new UIDataError(new Exception()));
                }
            }

            if (PlausiCheckSlopes.SpeedLimitTranSlopeIsBiggerStopSlope(_appStationaryMachineFE, 2) == true)
            {
                BaseSlopeValue3.Warnings.Set(new UIDataError(new Exception()));
            }
        }

        /// <summary>
        /// Same rules as for slope 1, applied to index 3 and BaseSlopeValue4.
        /// </summary>
        private void UpdateBaseSlope4ErrorState(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            BaseSlopeValue4.Errors.Clear();
            BaseSlopeValue4.Warnings.Clear();

            if (PlausiCheckSlopes.IsSlopeValid(3, (byte)SlopeCount.Value, GetSlopeDecelerationArray()) == false)
            {
                if (_appStationaryMachineFE.Parameters.ExpertMode.Value == true)
                {
                    BaseSlopeValue4.Warnings.Set(new UIDataError(new Exception()));
                }
                else
                {
                    BaseSlopeValue4.Errors.Set(new UIDataError(new Exception()));
                }
            }

            if (PlausiCheckSlopes.SpeedLimitTranSlopeIsBiggerStopSlope(_appStationaryMachineFE, 3) == true)
            {
                BaseSlopeValue4.Warnings.Set(new UIDataError(new Exception()));
            }
        }

        /// <summary>
        /// Uses the same formula as CalculateBaseSlopeValue, so a deceleration stored by this class
        /// passes unless speed or time changed afterwards without it.
        /// </summary>
        private bool SpeedAndDurationAreCorrect(ulong speed, ulong time, ulong feStoredDeceleration)
        {
            if (time == 0)
            {
                return false;
            }

            // The product is a double, and Convert.ToUInt64 rounds it to the nearest integer; a
            // quotient beyond the ulong range would make Convert throw rather than return false.
            ulong calculatedResult = Convert.ToUInt64((speed * Math.Pow(2, 16)) / time);

            if(calculatedResult > uint.MaxValue)
            {
                return false;
            }

            // The match must be exact; any difference at all counts as inconsistent.
            return feStoredDeceleration == calculatedResult;
        }

        /// <summary>
        /// Returns speed × 65536 / time rounded to an integer, or null when time is 0 or the result
        /// does not fit in a uint; callers treat null as "leave the stored deceleration unchanged".
        /// </summary>
        private ulong? CalculateBaseSlopeValue(ulong normalizedSpeed, ulong time)
        {
            if (time == 0)
            {
                return null;
            }

            ulong calculatedResult = Convert.ToUInt64((normalizedSpeed * Math.Pow(2, 16)) / time);
            if(calculatedResult > uint.MaxValue)
            {
                return null;
            }

            return (uint) calculatedResult;
        }

        /// <summary>
        /// Stores the new count, commits it, then zeroes slopes beyond the count and seeds newly
        /// added ones through AdjustSlopes, using the previous count as the old index.
        /// </summary>
        private void SetSlopeCount(SetValue data)
        {
            var newValue = (byte) data.NewValue;
            if (data.NewValue == data.OldValue)
            {
                return;
            }
        
            // Writing the parameter raises its ValueChanged event, which UpdateRampCount handles.
            _appStationaryMachineFE.Parameters.SlopeCount.Value = newValue;
            data.CommitValue();
            OnPropertyChanged("RampCount");

            AdjustSlopes(newValue, (byte)data.OldValue);
        }

        /// <summary>
        /// Slopes from newIndex onward are zeroed; slopes below it keep their values if they were
        /// below oldIndex, and otherwise copy the speed and time of the slope before them (slope 1
        /// falls back to its defaults).
        /// </summary>
        private void AdjustSlopes(byte newIndex, byte oldIndex)
        {
            var speeds = GetSlopeSpeedArray();
            var times = GetSlopeTimeArray();
            var decelerations = GetSlopeDecelerationArray();

            //Set all subsequent slope speeds value to 0
            for (int index = newIndex; index < decelerations.Length; index++)
            {
                speeds[index].Value = 0;
                times[index].Value = 0;
                decelerations[index].Value = 0;
            }

            for (int index = 0; index < newIndex; index++)
            {
                // Example: going from 2 to 4 slopes, index 2 copies slope 2's speed and time, and
                // index 3 then copies those same values from index 2, so both new slopes repeat
                // slope 2.
                var speedToBeReplaced = index - 1 >= 0 ? speeds[index - 1].Value : speeds[index].DefaultValue;
                var timeToBeReplaced = index - 1 >= 0 ? times[index - 1].Value : times[index].DefaultValue;
                speeds[index].Value = index >= oldIndex ? speedToBeReplaced : speeds[index].Value;
                times[index].Value = index >= oldIndex ? timeToBeReplaced : times[index].Value;

                // The deceleration is recomputed even for slopes that were kept, so it always
                // matches the speed and time currently stored.
                var calculationResult = CalculateBaseSlopeValue(speeds[index].Value, times[index].Value);

                // When the result is null (zero time or overflow), the previous deceleration
                // stays, which GetBaseSlopeValue then flags as inconsistent.
                if (calculationResult != null)
                {
                    decelerations[index].Value = (uint)calculationResult;
                }
            }

            // Speeds, times and decelerations may all have changed, so all twelve controls are
            // asked to reread.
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

        /// <summary>
        /// Index i holds slope i+1, matching the Data index in the UI controls; AdjustSlopes relies
        /// on this order and on all three arrays having four elements.
        /// </summary>
        private FENumericType<ulong>[] GetSlopeSpeedArray()
        {
            return (new List<FENumericType<ulong>>
            {
                _appStationaryMachineFE.Parameters.SlopeSpeedReduction1,
                _appStationaryMachineFE.Parameters.SlopeSpeedReduction2,
                _appStationaryMachineFE.Parameters.SlopeSpeedReduction3,
                _appStationaryMachineFE.Parameters.SlopeSpeedReduction4
            }).ToArray();
        }

        /// <summary>
        /// Durations in the same slope order as GetSlopeSpeedArray.
        /// </summary>
        private FENumericType<ulong>[] GetSlopeTimeArray()
        {
            return (new List<FENumericType<ulong>>
            {
                _appStationaryMachineFE.Parameters.SlopeDuration1,
                _appStationaryMachineFE.Parameters.SlopeDuration2,
                _appStationaryMachineFE.Parameters.SlopeDuration3,
                _appStationaryMachineFE.Parameters.SlopeDuration4
            }).ToArray();
        }

        /// <summary>
        /// Decelerations in the same slope order; also passed whole to the PlausiCheckSlopes
        /// helpers.
        /// </summary>
        private FENumericType<uint>[] GetSlopeDecelerationArray()
        {
            return (new List<FENumericType<uint>>
            {
                _appStationaryMachineFE.Parameters.SlopeDeceleration1,
                _appStationaryMachineFE.Parameters.SlopeDeceleration2,
                _appStationaryMachineFE.Parameters.SlopeDeceleration3,
                _appStationaryMachineFE.Parameters.SlopeDeceleration4
            }).ToArray();
        }

        /// <summary>
        /// Checks all four decelerations with the helper that ignores the UI slope count, and stops
        /// at the first slope that fails.
        /// </summary>
        public bool SlopeConfigValid
        {
            get
            {
                var decelerationRampArray = GetSlopeDecelerationArray();
                for ( int index = 0; index < decelerationRampArray.Length; index ++)
                {
                    if(PlausiCheckSlopes.IsSlopeValidIgnoreUiSlopeCount(index, decelerationRampArray) == false )
                    {
                        return false;
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// False if any active slope has a stored deceleration of 0; slopes beyond the count are
        /// not checked. Example: with a count of 3, only indices 0 to 2 are read.
        /// </summary>
        public bool SlopeValuesValid
        {
            get
            {
                var decelerationRampArray = GetSlopeDecelerationArray();
                for (int index = 0; index < (byte)SlopeCount.Value; index++)
                {
                    if (decelerationRampArray[index].Value == 0)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised only with the name "RampCount", from SetSlopeCount.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            EventHelper.Fire(PropertyChanged, this, propertyName);
        }

        #region IDisposable

        /// <summary>
        /// Removes the handlers added in the constructor and in BuildSlopeUIControls and disposes
        /// the motion adapter.
        /// </summary>
        public void Dispose()
        {
            _appStationaryMachineFE.Parameters.SlopeCount.ValueChanged -= UpdateRampCount;
            _motionAdapter.OnSelectedSpeedUnitChanged -= SelectedSpeedUnitChanged;
            _motionAdapter.Dispose();
            _appStationaryMachineFE.Parameters.SlopeDeceleration1.ValueChanged -= SetBaseSlopeErrorStates;
            _appStationaryMachineFE.Parameters.SlopeDeceleration2.ValueChanged -= SetBaseSlopeErrorStates;
            _appStationaryMachineFE.Parameters.SlopeDeceleration3.ValueChanged -= SetBaseSlopeErrorStates;
            _appStationaryMachineFE.Parameters.SlopeDeceleration4.ValueChanged -= SetBaseSlopeErrorStates;
            _appStationaryMachineFE.Parameters.StopRampsDeceleration1.ValueChanged -= SetBaseSlopeErrorStates;
            _appStationaryMachineFE.Parameters.StopRampsDeceleration2.ValueChanged -= SetBaseSlopeErrorStates;
            _appStationaryMachineFE.Parameters.StopRampsDeceleration3.ValueChanged -= SetBaseSlopeErrorStates;
            _appStationaryMachineFE.Parameters.StopRampsDeceleration4.ValueChanged -= SetBaseSlopeErrorStates;
            _appStationaryMachineFE.Parameters.ExpertMode.ValueChanged -= SetBaseSlopeErrorStates;
            _appStationaryMachineFE.Parameters.SlopeCount.ValueChanged -= UpdateRampCount;
        }
        #endregion
    }
}
