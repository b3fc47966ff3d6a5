/*
 * Backs a stop-ramp editor for up to four ramps, where each ramp is stored as three machine
 * parameters: a normalized speed reduction, a duration in milliseconds and a deceleration. Each
 * ramp's values are shown as bindable UI values whose get and set callbacks read or write those
 * parameters; the Data field of each UI value holds the ramp index 0 to 3. An edited speed or time
 * is converted and range-checked, and then written together with a recomputed deceleration. If the
 * resulting deceleration would be out of range, nothing is written. The displayed deceleration is
 * read-only and only shown as valid while the stored deceleration still equals speed*2^16/time.
 * Parameter change events re-run the plausibility checks that set errors or warnings on the four
 * deceleration displays.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using NessyFE.EasyAppStationaryMachine;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.PlausiChecks;
using Norvatec.Nessy.Misc.Utils;
using lib.WpfExtensions.Core.Data;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.BL
{
    /// <summary>
    /// Subscribes to parameter events in its constructor and must be disposed to detach them; it
    /// raises PropertyChanged only for the ramp count.
    /// </summary>
    internal sealed class SmStopRampsBL : System.ComponentModel.INotifyPropertyChanged, IDisposable
    {
        #region Public Data

        /// <summary>
        /// Selected number of active ramps, offered as the byte choices 1 to 4 and stored in the
        /// RampCount parameter; the checks below cast its value to Byte.
        /// </summary>
        public IUIData SlopeCount { get; set; }
        /// <summary>
        /// Speed reduction of ramp 1 in the motion adapter's selected speed unit; the stored
        /// parameter is normalized, so the callbacks convert in both directions.
        /// </summary>
        public NumericUIData<double> SlopeSpeed1 { get; private set; }
        public NumericUIData<double> SlopeTime1 { get; private set; }
        /// <summary>
        /// Read-only display of ramp 1's deceleration, computed on read from speed and time; its
        /// errors and warnings come from UpdateBaseSlope1ErrorState.
        /// </summary>
        public NumericUIData<double> BaseSlopeValue1 { get; private set; }
        public NumericUIData<double> SlopeSpeed2 { get; private set; }
        public NumericUIData<double> SlopeTime2 { get; private set; }
        public NumericUIData<double> BaseSlopeValue2 { get; private set; }
        public NumericUIData<double> SlopeSpeed3 { get; private set; }
        public NumericUIData<double> SlopeTime3 { get; private set; }
        public NumericUIData<double> BaseSlopeValue3 { get; private set; }
        public NumericUIData<double> SlopeSpeed4 { get; private set; }
        public NumericUIData<double> SlopeTime4 { get; private set; }
        public NumericUIData<double> BaseSlopeValue4 { get; private set; }
        #endregion

        #region Private Data

        /// <summary>
        /// Parameter owner that supplies every ramp value, the ramp count and the expert-mode flag
        /// read by this class.
        /// </summary>
        private readonly EasyAppStationaryMachineFE _appStationaryMachineFE = null;
        /// <summary>
        /// Converts speeds between the normalized parameter scale and the user's selected unit,
        /// provides the unit label, and reports unit changes.
        /// </summary>
        private readonly MotionUiParameterAdapter _motionAdapter = null;
        #endregion

        #region Lifecycle

        /// <summary>
        /// Construction order matters: SlopeCount must exist before BuildSlopeUIControls runs,
        /// because the error-state pass at its end reads SlopeCount.Value.
        /// </summary>
        public SmStopRampsBL(EasyAppStationaryMachineFE appStationaryMachineFE)
        {
            _appStationaryMachineFE = appStationaryMachineFE;

            // Keeps the UI choice in step when RampCount is changed from outside this class;
            // Dispose removes this handler.
            _appStationaryMachineFE.Parameters.RampCount.ValueChanged += UpdateRampCount;

            // Created before any UI value, because every speed getter and the deceleration getter
            // read the unit label and conversions from it.
            _motionAdapter = new MotionUiParameterAdapter(_appStationaryMachineFE.MotionUI, _appStationaryMachineFE.MotionIn1, SpeedPositionSync.None);

            // Value and DefaultValue are cast from the RampCount parameter, so this UI value only
            // holds the counts 1 to 4 that PossibleValues offers.
            SlopeCount = new ChoiceUIData()
            {
                PossibleValues = new List<byte> { 1, 2, 3, 4 },
                Value = (byte)_appStationaryMachineFE.Parameters.RampCount.Value,
                DefaultValue = (byte)_appStationaryMachineFE.Parameters.RampCount.DefaultValue,
                SetValueCallback = SetSlopeCount,
                GetValueCallback = GetSlopeCount
            };
            
            // Creates the twelve per-ramp UI values, hooks the parameter events and runs one
            // error-state pass before the ramps are adjusted below.
            BuildSlopeUIControls();

            // Check whether ramp count shall be adjusted, because slopes have possibly been disabled because of D3.
            byte numExpectedSlopes = _appStationaryMachineFE.Parameters.RampCount.Value > 0 ? (byte)(_appStationaryMachineFE.Parameters.RampCount.Value - 1) : (byte)0;
            // Tests the last ramp that RampCount claims. Example: RampCount 3 gives index 2; if
            // ramp 3's stored deceleration is 0 the count stays 2, otherwise it becomes 3.
            if (GetSlopeDecelerationArray()[numExpectedSlopes].Value != 0)
            {
                ++numExpectedSlopes;
            }
            // Because oldIndex is 4, no active ramp takes copied values in AdjustSlopes. The call
            // only zeroes ramps from numExpectedSlopes on and recomputes deceleration for the
            // others. RampCount itself is not written here.
            AdjustSlopes(numExpectedSlopes, 4 /*Triggers slope recalculation*/);
        }

        /// <summary>
        /// Detaches the adapter unit event, the StopRampsDeceleration1-4 and ExpertMode handlers
        /// and the RampCount handler, then disposes the adapter this class created.
        /// </summary>
        public void Dispose()
        {
            // Unsubscribed before disposal so the adapter cannot call back into this object while
            // it is being torn down.
            _motionAdapter.OnSelectedSpeedUnitChanged -= SelectedSpeedUnitChanged;
            _motionAdapter.Dispose();

            _appStationaryMachineFE.Parameters.StopRampsDeceleration1.ValueChanged -= SetBaseSlopeErrorStates;
            _appStationaryMachineFE.Parameters.StopRampsDeceleration2.ValueChanged -= SetBaseSlopeErrorStates;
            _appStationaryMachineFE.Parameters.StopRampsDeceleration3.ValueChanged -= SetBaseSlopeErrorStates;
            _appStationaryMachineFE.Parameters.StopRampsDeceleration4.ValueChanged -= SetBaseSlopeErrorStates;

            _appStationaryMachineFE.Parameters.ExpertMode.ValueChanged -= SetBaseSlopeErrorStates;

            _appStationaryMachineFE.Parameters.RampCount.ValueChanged -= UpdateRampCount;
        }
        #endregion

        #region private methods
        /// <summary>
        /// Runs on every RampCount change, including the one SetSlopeCount makes itself.
        /// </summary>
        private void UpdateRampCount(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            // Convert.ToByte throws OverflowException for values above 255, so the parameter must
            // stay within byte range.
            SlopeCount.Value = Convert.ToByte( valueChangedEventArgs.NewValue);
        }

        /// <summary>
        /// Each ramp gets three UI values that share one Data index, so a single set of callbacks
        /// serves all four ramps. The speed values have an unbounded double range because their
        /// limits are enforced in normalized units inside SetSlopeSpeed. The time values take their
        /// range directly from the duration parameters. The deceleration values reject user edits
        /// and are only computed on read. After the UI values exist, the method wires the
        /// unit-change event and the deceleration, SlopeDeceleration and ExpertMode change events
        /// to SetBaseSlopeErrorStates.
        /// </summary>
        private void BuildSlopeUIControls()
        {
            // 
            // SlopeSpeed1
            // 
            SlopeSpeed1 = new NumericUIData<double>
            {
                DefaultValue = _appStationaryMachineFE.Parameters.StopRampsSpeedReduction1.DefaultValue,
                Value = _appStationaryMachineFE.Parameters.StopRampsSpeedReduction1.Value,
                MinValue = Double.MinValue,
                MaxValue = Double.MaxValue,
                Data = 0,
                SetValueCallback = SetSlopeSpeed,
                GetValueCallback = GetSlopeSpeed 
            }; 

            // 
            // SlopeTime1
            // 
            SlopeTime1 = new NumericUIData<double>
            {
                DefaultValue = _appStationaryMachineFE.Parameters.StopRampsDuration1.DefaultValue,
                Value = _appStationaryMachineFE.Parameters.StopRampsDuration1.Value,
                MinValue = _appStationaryMachineFE.Parameters.StopRampsDuration1.MinValue,
                MaxValue = _appStationaryMachineFE.Parameters.StopRampsDuration1.MaxValue,
                Data = 0,
                SetValueCallback = SetSlopeTime,
                GetValueCallback = GetSlopeTime, 
            };
            
            // 
            // BaseSlopeValue1
            // 
            BaseSlopeValue1 = new NumericUIData<double>
            {
                DefaultValue = _appStationaryMachineFE.Parameters.StopRampsDeceleration1.DefaultValue,
                Value = _appStationaryMachineFE.Parameters.StopRampsDeceleration1.Value,
                MinValue = _appStationaryMachineFE.Parameters.StopRampsDeceleration1.MinValue,
                MaxValue = _appStationaryMachineFE.Parameters.StopRampsDeceleration1.MaxValue,
                Data = 0,
                IsReadOnly = true,
                SetValueCallback = UIData.DontAllowValueChangeCallback,
                GetValueCallback = GetBaseSlopeValue, 
            };

            // 
            // SlopeSpeed2
            // 
            SlopeSpeed2 = new NumericUIData<double>
            {
                DefaultValue = _appStationaryMachineFE.Parameters.StopRampsSpeedReduction2.DefaultValue,
                Value = _appStationaryMachineFE.Parameters.StopRampsSpeedReduction2.Value,
                MinValue = Double.MinValue,
                MaxValue = Double.MaxValue,
                Data = 1,
                SetValueCallback = SetSlopeSpeed,
                GetValueCallback = GetSlopeSpeed, 
            };

            // 
            // SlopeTime2
            // 
            SlopeTime2 = new NumericUIData<double>
            {
                DefaultValue = _appStationaryMachineFE.Parameters.StopRampsDuration2.DefaultValue,
                Value = _appStationaryMachineFE.Parameters.StopRampsDuration2.Value,
                MinValue = _appStationaryMachineFE.Parameters.StopRampsDuration2.MinValue,
                MaxValue = _appStationaryMachineFE.Parameters.StopRampsDuration2.MaxValue,
                Data = 1,
                SetValueCallback = SetSlopeTime,
                GetValueCallback = GetSlopeTime, 
            }; 
                        
            // 
            // BaseSlopeValue2
            // 
            BaseSlopeValue2 = new NumericUIData<double>
            {
                DefaultValue = _appStationaryMachineFE.Parameters.StopRampsDeceleration2.DefaultValue,
                Value = _appStationaryMachineFE.Parameters.StopRampsDeceleration2.Value,
                MinValue = _appStationaryMachineFE.Parameters.StopRampsDeceleration2.MinValue,
                MaxValue = _appStationaryMachineFE.Parameters.StopRampsDeceleration2.MaxValue,
                Data = 1,
                IsReadOnly = true,
                SetValueCallback = UIData.DontAllowValueChangeCallback,
                GetValueCallback = GetBaseSlopeValue, 
            }; 

            // 
            // SlopeSpeed3
            // 
            SlopeSpeed3 = new NumericUIData<double>
            {
                DefaultValue = _appStationaryMachineFE.Parameters.StopRampsSpeedReduction3.DefaultValue,
                Value = _appStationaryMachineFE.Parameters.StopRampsSpeedReduction3.Value,
                MinValue = Double.MinValue,
                MaxValue = Double.MaxValue,
                Data = 2,
                SetValueCallback = SetSlopeSpeed,
                GetValueCallback = GetSlopeSpeed 
            }; 

            // 
            // SlopeTime3
            // 
            SlopeTime3 = new NumericUIData<double>
            {
                DefaultValue = _appStationaryMachineFE.Parameters.StopRampsDuration3.DefaultValue,
                Value = _appStationaryMachineFE.Parameters.StopRampsDuration3.Value,
                MinValue = _appStationaryMachineFE.Parameters.StopRampsDuration3.MinValue,
                MaxValue = _appStationaryMachineFE.Parameters.StopRampsDuration3.MaxValue,
                Data = 2,
                SetValueCallback = SetSlopeTime,
                GetValueCallback = GetSlopeTime 
            }; 

            // 
            // BaseSlopeValue3
            // 
            BaseSlopeValue3 = new NumericUIData<double>
            {
                DefaultValue = _appStationaryMachineFE.Parameters.StopRampsDeceleration3.DefaultValue,
                Value = _appStationaryMachineFE.Parameters.StopRampsDeceleration3.Value,
                MinValue = _appStationaryMachineFE.Parameters.StopRampsDeceleration3.MinValue,
                MaxValue = _appStationaryMachineFE.Parameters.StopRampsDeceleration3.MaxValue,
                Data = 2,
                IsReadOnly = true,
                SetValueCallback = UIData.DontAllowValueChangeCallback,
                GetValueCallback = GetBaseSlopeValue 
            };

            // 
            // SlopeSpeed4
            // 
            SlopeSpeed4 = new NumericUIData<double>
            {
                DefaultValue = _appStationaryMachineFE.Parameters.StopRampsSpeedReduction4.DefaultValue,
                Value = _appStationaryMachineFE.Parameters.StopRampsSpeedReduction4.Value,
                MinValue = Double.MinValue,
                MaxValue = Double.MaxValue,
                Data = 3,
                SetValueCallback = SetSlopeSpeed,
                GetValueCallback = GetSlopeSpeed,
            }; 

            // 
            // SlopeTime4
            // 
            SlopeTime4 = new NumericUIData<double>
            {
                DefaultValue = _appStationaryMachineFE.Parameters.StopRampsDuration4.DefaultValue,
                Value = _appStationaryMachineFE.Parameters.StopRampsDuration4.Value,
                MinValue = _appStationaryMachineFE.Parameters.StopRampsDuration4.MinValue,
                MaxValue = _appStationaryMachineFE.Parameters.StopRampsDuration4.MaxValue,
                Data = 3,
                SetValueCallback = SetSlopeTime,
                GetValueCallback = GetSlopeTime,
            };

            // 
            // BaseSlopeValue4
            // 
            BaseSlopeValue4 = new NumericUIData<double>
            {
                DefaultValue = _appStationaryMachineFE.Parameters.StopRampsDeceleration4.DefaultValue,
                Value = _appStationaryMachineFE.Parameters.StopRampsDeceleration4.Value,
                MinValue = _appStationaryMachineFE.Parameters.StopRampsDeceleration4.MinValue,
                MaxValue = _appStationaryMachineFE.Parameters.StopRampsDeceleration4.MaxValue,
                Data = 3,
                IsReadOnly = true,
                SetValueCallback = UIData.DontAllowValueChangeCallback,
                GetValueCallback = GetBaseSlopeValue,
            };

            // Needs to be wired after all UI values exist, because the handler raises property
            // changes on them.
            _motionAdapter.OnSelectedSpeedUnitChanged += SelectedSpeedUnitChanged;

            // Any deceleration change can alter the plausibility of every ramp, so each source
            // re-evaluates all four error states rather than only its own.
            _appStationaryMachineFE.Parameters.StopRampsDeceleration1.ValueChanged += SetBaseSlopeErrorStates;
            _appStationaryMachineFE.Parameters.StopRampsDeceleration2.ValueChanged += SetBaseSlopeErrorStates;
            _appStationaryMachineFE.Parameters.StopRampsDeceleration3.ValueChanged += SetBaseSlopeErrorStates;
            _appStationaryMachineFE.Parameters.StopRampsDeceleration4.ValueChanged += SetBaseSlopeErrorStates;

            // The SlopeDeceleration1-4 parameters are read by the shown code only through these
            // subscriptions; any use beyond that lies in the PlausiCheckSlopes checks.
            _appStationaryMachineFE.Parameters.SlopeDeceleration1.ValueChanged += SetBaseSlopeErrorStates;
            _appStationaryMachineFE.Parameters.SlopeDeceleration2.ValueChanged += SetBaseSlopeErrorStates;
            _appStationaryMachineFE.Parameters.SlopeDeceleration3.ValueChanged += SetBaseSlopeErrorStates;
            _appStationaryMachineFE.Parameters.SlopeDeceleration4.ValueChanged += SetBaseSlopeErrorStates;

            // Expert mode decides whether an implausible ramp is flagged as an error or only as a
            // warning, so toggling it must refresh the states.
            _appStationaryMachineFE.Parameters.ExpertMode.ValueChanged += SetBaseSlopeErrorStates;

            // Runs the checks once so the initial display already carries the right errors and
            // warnings; this call passes a null event argument.
            SetBaseSlopeErrorStates(this, null);
        }

        /// <summary>
        /// Speed and deceleration are shown in the selected unit, so their bindings are told to
        /// re-read; the getters then re-convert and refresh the unit label. Ramp times are always
        /// milliseconds and are left alone.
        /// </summary>
        private void SelectedSpeedUnitChanged(object sender)
        {
            SlopeSpeed1.OnPropertyChanged(nameof(SlopeSpeed1.Value));
            SlopeSpeed2.OnPropertyChanged(nameof(SlopeSpeed2.Value));
            SlopeSpeed3.OnPropertyChanged(nameof(SlopeSpeed3.Value));
            SlopeSpeed4.OnPropertyChanged(nameof(SlopeSpeed4.Value));

            // The deceleration display divides a converted speed by the time, so it changes with
            // the unit as well.
            BaseSlopeValue1.OnPropertyChanged(nameof(BaseSlopeValue1.Value));
            BaseSlopeValue2.OnPropertyChanged(nameof(BaseSlopeValue2.Value));
            BaseSlopeValue3.OnPropertyChanged(nameof(BaseSlopeValue3.Value));
            BaseSlopeValue4.OnPropertyChanged(nameof(BaseSlopeValue4.Value));
        }

        /// <summary>
        /// Ramp validity is checked against the whole deceleration array, so all four states are
        /// recomputed together, in ramp order.
        /// </summary>
        private void SetBaseSlopeErrorStates(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            UpdateBaseSlope1ErrorState(sender, valueChangedEventArgs);
            UpdateBaseSlope2ErrorState(sender, valueChangedEventArgs);
            UpdateBaseSlope3ErrorState(sender, valueChangedEventArgs);
            UpdateBaseSlope4ErrorState(sender, valueChangedEventArgs);
        }
        
        #region SlopeSpeed related
        /// <summary>
        /// Returns the stored normalized speed reduction converted to the selected unit, and sets
        /// that unit as the label on every read.
        /// </summary>
        private void GetSlopeSpeed(GetValue data)
        {
            // Data holds the ramp index given in BuildSlopeUIControls; any index outside 0 to 3
            // falls to the default branch and reads ramp 1.
            int index = (int)data.UIData.Data;
            data.UIData.Label = _motionAdapter.SelectedSpeedUnitString;
            double value;
            
            switch (index)
            {
                case 0:
                default:
                    value = _motionAdapter.FromNormalizedSpeedValue(_appStationaryMachineFE.Parameters.StopRampsSpeedReduction1.Value);
                    break;
                case 1:
                    value = _motionAdapter.FromNormalizedSpeedValue(_appStationaryMachineFE.Parameters.StopRampsSpeedReduction2.Value);
                    break;
                case 2:
                    value = _motionAdapter.FromNormalizedSpeedValue(_appStationaryMachineFE.Parameters.StopRampsSpeedReduction3.Value);
                    break;
                case 3:
                    value = _motionAdapter.FromNormalizedSpeedValue(_appStationaryMachineFE.Parameters.StopRampsSpeedReduction4.Value);
                    break;
            }

            // Only active ramps must have a positive speed. Example: with SlopeCount 2, a zero
            // speed on index 1 is an error, while a zero on index 2 clears any error, because that
            // ramp is unused.
            if (index < (byte)SlopeCount.Value && (value <= 0.0))
            {
                data.UIData.Errors.Set(new UIDataError(new Exception(EasyAppsResourcePackage.Resources.Strings.cl0NessyFunctionElementsIllegalSlopeProfile)));
            }
            else
            {
                data.UIData.Errors.Clear();
            }

            // The converted parameter value replaces whatever the UI value holds, so the display
            // always reflects the stored parameter.
            data.OverrideReturnValue(value);
        }

        /// <summary>
        /// Writes a new ramp speed and its recomputed deceleration together, or writes neither of
        /// them.
        /// </summary>
        private void SetSlopeSpeed(SetValue data)
        {
            // If the values are the same, do not update the other slope values to avoid possible inconsistencies.
            double value = (double)data.NewValue;
            Int32 index = (Int32)data.UIData.Data;
            // Converted before the equality check, so the normalized value is computed even when
            // the method then returns early.
            double valueNormalized = _motionAdapter.ToNormalizedSpeedValue(value);
            if (data.OldValue == data.NewValue)
            {
                return;
            }

            FENumericType<UInt64> speedReductionParameter;
            FENumericType<UInt64> durationParameter;
            FENumericType<UInt32> decelerationParameter;
            switch (index)
            {
                case 0:
                default:
                    speedReductionParameter = _appStationaryMachineFE.Parameters.StopRampsSpeedReduction1;
                    durationParameter = _appStationaryMachineFE.Parameters.StopRampsDuration1;
                    decelerationParameter = _appStationaryMachineFE.Parameters.StopRampsDeceleration1;
                    break;
                case 1:
                    speedReductionParameter = _appStationaryMachineFE.Parameters.StopRampsSpeedReduction2;
                    durationParameter = _appStationaryMachineFE.Parameters.StopRampsDuration2;
                    decelerationParameter = _appStationaryMachineFE.Parameters.StopRampsDeceleration2;
                    break;
                case 2:
                    speedReductionParameter = _appStationaryMachineFE.Parameters.StopRampsSpeedReduction3;
                    durationParameter = _appStationaryMachineFE.Parameters.StopRampsDuration3;
                    decelerationParameter = _appStationaryMachineFE.Parameters.StopRampsDeceleration3;
                    break;
                case 3:
                    speedReductionParameter = _appStationaryMachineFE.Parameters.StopRampsSpeedReduction4;
                    durationParameter = _appStationaryMachineFE.Parameters.StopRampsDuration4;
                    decelerationParameter = _appStationaryMachineFE.Parameters.StopRampsDeceleration4;
                    break;
            }

            // Clamping happens in normalized units against the parameter limits, and the display
            // value is converted back from the limit. Example: entering a speed above MaxValue
            // commits the speed that MaxValue maps to, not the typed number.
            if (valueNormalized < speedReductionParameter.MinValue)
            {
                valueNormalized = speedReductionParameter.MinValue;
                value = _motionAdapter.FromNormalizedSpeedValue(speedReductionParameter.MinValue);
            }
            else if (valueNormalized > speedReductionParameter.MaxValue)
            {
                valueNormalized = speedReductionParameter.MaxValue;
                value = _motionAdapter.FromNormalizedSpeedValue(speedReductionParameter.MaxValue);
            }

            // ToUnsignedInt gives a nullable result; when it is null the edit is dropped without
            // writing anything.
            var convertedNewValue = valueNormalized.ToUnsignedInt();
            if (convertedNewValue == null)
            {
                return;
            }

            // If the new deceleration would fall outside its parameter range, the whole edit is
            // rejected. This keeps speed, time and deceleration consistent with each other.
            UInt64? newDeceleration = CalculateBaseSlopeValue(convertedNewValue.Value, durationParameter.Value);
            // Uses the ramp's current duration. Example: normalized speed 1000 with time 500 gives
            // 1000*65536/500 = 131072, which must lie within the deceleration parameter's limits
            // to be accepted.
            if (newDeceleration == null || newDeceleration > decelerationParameter.MaxValue || newDeceleration < decelerationParameter.MinValue)
            {
                return;
            }

            // Speed and deceleration are written back to back so that GetBaseSlopeValue's
            // consistency check holds for the new pair.
            speedReductionParameter.Value = convertedNewValue.Value;
            // This write reaches the deceleration parameter whose ValueChanged is wired to
            // SetBaseSlopeErrorStates.
            decelerationParameter.Value = Convert.ToUInt32(newDeceleration.Value);
            // Commits the possibly clamped display value, so the UI shows the limit actually
            // stored.
            data.CommitValue(value);

            // All four deceleration displays are refreshed, not just this ramp's.
            BaseSlopeValue1.OnPropertyChanged(nameof(BaseSlopeValue1.Value));
            BaseSlopeValue2.OnPropertyChanged(nameof(BaseSlopeValue2.Value));
            BaseSlopeValue3.OnPropertyChanged(nameof(BaseSlopeValue3.Value));
            BaseSlopeValue4.OnPropertyChanged(nameof(BaseSlopeValue4.Value));
        }
        #endregion

        #region SlopeTime related
        /// <summary>
        /// Durations are displayed without conversion, in the millisecond label set below.
        /// </summary>
        private void GetSlopeTime(GetValue data)
        {
            int index = (int)data.UIData.Data;

            // Reset on every read, as the speed getters do with their unit.
            data.UIData.Label = EasyAppsResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitMilliSecond;

            double value;
            switch (index)
            {
                case 0:
                default:
                    value = _appStationaryMachineFE.Parameters.StopRampsDuration1.Value;
                    break;
                case 1:
                    value = _appStationaryMachineFE.Parameters.StopRampsDuration2.Value;
                    break;
                case 2:
                    value = _appStationaryMachineFE.Parameters.StopRampsDuration3.Value;
                    break;
                case 3:
                    value = _appStationaryMachineFE.Parameters.StopRampsDuration4.Value;
                    break;
            }
            
            data.OverrideReturnValue(value);
        }

        /// <summary>
        /// Writes a new ramp duration and its recomputed deceleration together, keeping the ramp's
        /// stored speed, or writes neither.
        /// </summary>
        private void SetSlopeTime(SetValue data)
        {
            double value = (double)data.NewValue;
            Int32 index = (Int32)data.UIData.Data;

            FENumericType<UInt64> speedReductionParameter;
            FENumericType<UInt64> durationParameter;
            FENumericType<UInt32> decelerationParameter;
            switch (index)
            {
                case 0:
                default:
                    speedReductionParameter = _appStationaryMachineFE.Parameters.StopRampsSpeedReduction1;
                    durationParameter = _appStationaryMachineFE.Parameters.StopRampsDuration1;
                    decelerationParameter = _appStationaryMachineFE.Parameters.StopRampsDeceleration1;
                    break;
                case 1:
                    speedReductionParameter = _appStationaryMachineFE.Parameters.StopRampsSpeedReduction2;
                    durationParameter = _appStationaryMachineFE.Parameters.StopRampsDuration2;
                    decelerationParameter = _appStationaryMachineFE.Parameters.StopRampsDeceleration2;
                    break;
                case 2:
                    speedReductionParameter = _appStationaryMachineFE.Parameters.StopRampsSpeedReduction3;
                    durationParameter = _appStationaryMachineFE.Parameters.StopRampsDuration3;
                    decelerationParameter = _appStationaryMachineFE.Parameters.StopRampsDeceleration3;
                    break;
                case 3:
                    speedReductionParameter = _appStationaryMachineFE.Parameters.StopRampsSpeedReduction4;
                    durationParameter = _appStationaryMachineFE.Parameters.StopRampsDuration4;
                    decelerationParameter = _appStationaryMachineFE.Parameters.StopRampsDeceleration4;
                    break;
            }

            // The ramp's speed is kept as stored; only the time changes, so the deceleration is
            // recomputed from this speed.
            UInt64 convertedNewValue = speedReductionParameter.Value;
            if (data.OldValue == data.NewValue)
            {
                return;
            }

            // The double-to-UInt64 cast drops any fraction, for example 12.7 becomes 12. A time of
            // 0 gives null from CalculateBaseSlopeValue and is rejected. Example: speed 1000 with
            // time 250 gives 262144.
            UInt64? newDecelerationValue = CalculateBaseSlopeValue(convertedNewValue, (UInt64)value);
            if (newDecelerationValue == null || newDecelerationValue > decelerationParameter.MaxValue || newDecelerationValue < decelerationParameter.MinValue)
            {
                return;
            }

            // Stored with the same truncated value used in the calculation, so the deceleration
            // stays consistent with it.
            durationParameter.Value = (UInt64)value;
            decelerationParameter.Value = Convert.ToUInt32(newDecelerationValue.Value);
            // Unlike SetSlopeSpeed, no value is passed, since this path does no clamping that
            // would change the typed value.
            data.CommitValue();

            BaseSlopeValue1.OnPropertyChanged(nameof(BaseSlopeValue1.Value));
            BaseSlopeValue2.OnPropertyChanged(nameof(BaseSlopeValue2.Value));
            BaseSlopeValue3.OnPropertyChanged(nameof(BaseSlopeValue3.Value));
            BaseSlopeValue4.OnPropertyChanged(nameof(BaseSlopeValue4.Value));
        }
        #endregion

        #region BaseSlopeValue related
        /// <summary>
        /// Shows deceleration as speed in the selected unit divided by the time in milliseconds,
        /// but only while the stored deceleration still matches the stored speed and time.
        /// </summary>
        private void GetBaseSlopeValue(GetValue data)
        {
            int index = (int)data.UIData.Data;

            // The label is the speed unit string alone, the same one the speed fields use.
            data.UIData.Label = _motionAdapter.SelectedSpeedUnitString;

            UInt64 speedReductionValue;
            UInt64 time;
            UInt32 decelerationValue;
            switch (index)
            {
                case 0:
                default:
                    speedReductionValue = _appStationaryMachineFE.Parameters.StopRampsSpeedReduction1.Value;
                    time = _appStationaryMachineFE.Parameters.StopRampsDuration1.Value;
                    decelerationValue = _appStationaryMachineFE.Parameters.StopRampsDeceleration1.Value;
                    break;
                case 1:
                    speedReductionValue = _appStationaryMachineFE.Parameters.StopRampsSpeedReduction2.Value;
                    time = _appStationaryMachineFE.Parameters.StopRampsDuration2.Value;
                    decelerationValue = _appStationaryMachineFE.Parameters.StopRampsDeceleration2.Value;
                    break;
                case 2:
                    speedReductionValue = _appStationaryMachineFE.Parameters.StopRampsSpeedReduction3.Value;
                    time = _appStationaryMachineFE.Parameters.StopRampsDuration3.Value;
                    decelerationValue = _appStationaryMachineFE.Parameters.StopRampsDeceleration3.Value;
                    break;
                case 3:
                    speedReductionValue = _appStationaryMachineFE.Parameters.StopRampsSpeedReduction4.Value;
                    time = _appStationaryMachineFE.Parameters.StopRampsDuration4.Value;
                    decelerationValue = _appStationaryMachineFE.Parameters.StopRampsDeceleration4.Value;
                    break;
            }

            Double value = 0.0;
            // Fails if the time is zero, if the recomputation exceeds UInt32 range, or if the
            // stored deceleration differs from the recomputed one, for example after the
            // parameters were changed from elsewhere.
            if (SpeedAndDurationAreCorrect(speedReductionValue, time, decelerationValue))
            {
                // Divides in double after unit conversion. Example: a converted speed of 600 with
                // time 300 shows 2.
                value = _motionAdapter.FromNormalizedSpeedValue(speedReductionValue) / time;
            }
            else
            {
                // Shows 0 with an error. This getter never clears errors; clearing happens in the
                // UpdateBaseSlope error-state methods.
                data.UIData.Errors.Set(new UIDataError(new Exception(EasyAppsResourcePackage.Resources.Strings.cl0NessyFunctionElementsResultsInTooSmallOrTooLargeValue)));
            }

            data.OverrideReturnValue(value);
        }

        /// <summary>
        /// This method displays the base slope error and error description for base slope value 1.
        /// The error descriptions are implemented in the small converter.
        /// </summary>
        /// <param name="sender">Changed parameter</param>
        /// <param name="valueChangedEventArgs">Changed parameter value</param>
        private void UpdateBaseSlope1ErrorState(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            //First clear all errors
            BaseSlopeValue1.Errors.Clear();
            // Errors and warnings are both reset first, so only the checks below decide this
            // pass's state.
            BaseSlopeValue1.Warnings.Clear();
            // IsSlopeValid receives the ramp index, the active count and all four decelerations,
            // so one ramp's result can depend on the others.
            if (!PlausiCheckSlopes.IsSlopeValid(0, (Byte)SlopeCount.Value, GetSlopeDecelerationArray()))
            {
                // In expert mode an implausible ramp is shown as a warning only; otherwise it is
                // an error.
                if (_appStationaryMachineFE.Parameters.ExpertMode.Value)
                {
                    BaseSlopeValue1.Warnings.Set(new UIDataError(new Exception()));
                }
                else
                {
                    BaseSlopeValue1.Errors.Set(new UIDataError(new Exception()));
                }
            }
            // These checks take the whole parameter owner and the ramp index. A hit adds a warning
            // even when the ramp already carries an error.
            if (PlausiCheckSlopes.IsStopRampValueToSteep(_appStationaryMachineFE, 0)
                || PlausiCheckSlopes.SpeedLimitTranSlopeIsBiggerStopSlope(_appStationaryMachineFE, 0))
            {
                BaseSlopeValue1.Warnings.Set(new UIDataError(new Exception()));
            }
        }

        /// <summary>
        /// This method displays the base slope error and error description for base slope value 2.
        /// The error descriptions are implemented in the small converter.
        /// </summary>
        /// <param name="sender">Changed parameter</param>
        /// <param name="valueChangedEventArgs">Changed parameter value</param>
        private void UpdateBaseSlope2ErrorState(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            //First clear all errors
            BaseSlopeValue2.Errors.Clear();
            BaseSlopeValue2.Warnings.Clear();
            // Same checks as for ramp 1, with index 1 against the same shared array.
            if (!PlausiCheckSlopes.IsSlopeValid(1, (Byte)SlopeCount.Value, GetSlopeDecelerationArray()))
            {
                if (_appStationaryMachineFE.Parameters.ExpertMode.Value)
                {
                    BaseSlopeValue2.Warnings.Set(new UIDataError(new Exception()));
                }
                else
                {
                    BaseSlopeValue2.Errors.Set(new UIDataError(new Exception()));
                }
            }
            if (PlausiCheckSlopes.IsStopRampValueToSteep(_appStationaryMachineFE, 1)
                || PlausiCheckSlopes.SpeedLimitTranSlopeIsBiggerStopSlope(_appStationaryMachineFE, 1))
            {
                BaseSlopeValue2.Warnings.Set(new UIDataError(new Exception()));
            }
        }

        /// <summary>
        /// This method displays the base slope error and error description for base slope value 3.
        /// The error descriptions are implemented in the small converter.
        /// </summary>
        /// <param name="sender">Changed parameter</param>
        /// <param name="valueChangedEventArgs">Changed parameter value</param>
        private void UpdateBaseSlope3ErrorState(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            //First clear all errors
            BaseSlopeValue3.Errors.Clear();
            BaseSlopeValue3.Warnings.Clear();
            // Same checks as for ramp 1, with index 2.
            if (!PlausiCheckSlopes.IsSlopeValid(2, (Byte)SlopeCount.Value, GetSlopeDecelerationArray()))
            {
                if (_appStationaryMachineFE.Parameters.ExpertMode.Value)
                {
                    BaseSlopeValue3.Warnings.Set(new UIDataError(new Exception()));
                }
                else
                {
                    BaseSlopeValue3.Errors.Set(new UIDataError(new Exception()));
                }
            }
            if (PlausiCheckSlopes.IsStopRampValueToSteep(_appStationaryMachineFE, 2)
                || PlausiCheckSlopes.SpeedLimitTranSlopeIsBiggerStopSlope(_appStationaryMachineFE, 2))
            {
                BaseSlopeValue3.Warnings.Set(new UIDataError(new Exception()));
            }
        }

        /// <summary>
        /// This method displays the base slope error and error description for base slope value 4.
        /// The error descriptions are implemented in the small converter.
        /// </summary>
        /// <param name="sender">Changed parameter</param>
        /// <param name="valueChangedEventArgs">Changed parameter value</param>
        private void UpdateBaseSlope4ErrorState(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            //First clear all errors
            BaseSlopeValue4.Errors.Clear();
            BaseSlopeValue4.Warnings.Clear();
            // Same checks as for ramp 1, with index 3; ramps beyond SlopeCount are still evaluated
            // here, and IsSlopeValid decides what that means.
            if (!PlausiCheckSlopes.IsSlopeValid(3, (Byte)SlopeCount.Value, GetSlopeDecelerationArray()))
            {
                if (_appStationaryMachineFE.Parameters.ExpertMode.Value)
                {
                    BaseSlopeValue4.Warnings.Set(new UIDataError(new Exception()));
                }
                else
                {
                    BaseSlopeValue4.Errors.Set(new UIDataError(new Exception()));
                }
            }
            if (PlausiCheckSlopes.IsStopRampValueToSteep(_appStationaryMachineFE, 3)
                || PlausiCheckSlopes.SpeedLimitTranSlopeIsBiggerStopSlope(_appStationaryMachineFE, 3))
            {
                BaseSlopeValue4.Warnings.Set(new UIDataError(new Exception()));
            }
        }

        /// <summary>
        /// Verifies a stored deceleration by repeating CalculateBaseSlopeValue's formula; both must
        /// stay identical, or every ramp would show the out-of-range error.
        /// </summary>
        private Boolean SpeedAndDurationAreCorrect(UInt64 speed, UInt64 time, UInt64 feStoredDeceleration)
        {
            // A zero duration has no defined deceleration, which also prevents the division below.
            if (time == 0)
            {
                return false;
            }

            // formula check for the calculation: deceleration = speed/time = speed*2^16/(time*2^16)
            UInt64 convertedSpeed = Convert.ToUInt64((speed * Math.Pow(2, 16)) / time);

            // Rejects results that cannot be held in the UInt32 deceleration parameter, matching
            // the null case of CalculateBaseSlopeValue.
            if (convertedSpeed > UInt32.MaxValue)
            {
                return false;
            }
            // Convert.ToUInt64 rounds the double quotient to the nearest integer. Example: speed 1
            // and time 3 give 21845.33, which becomes 21845, so the stored deceleration must be
            // exactly 21845.
            return feStoredDeceleration == convertedSpeed;
        }

        /// <summary>
        /// Returns null for a zero time or a result above UInt32.MaxValue; callers treat null as
        /// reject (setters) or leave unchanged (AdjustSlopes).
        /// </summary>
        private UInt64? CalculateBaseSlopeValue(UInt64 normalizedSpeed, UInt64 time)
        {
            if (time == 0)
            {
                return null;
            }
            // formula check for the calculation: deceleration = speed/time = speed*2^16/(time*2^16)
            UInt64 value = Convert.ToUInt64((normalizedSpeed * Math.Pow(2, 16)) / time);
            if (value > UInt32.MaxValue)
            {
                return null;
            }
            // The result is known to fit UInt32, so this narrowing loses nothing before it widens
            // back to the nullable UInt64.
            return (UInt32)value;
        }
        #endregion
        #region Slope Count related
        /// <summary>
        /// Reads the RampCount parameter directly, so the choice always shows the stored count.
        /// </summary>
        private void GetSlopeCount(GetValue data)
        {
            data.OverrideReturnValue((Byte)_appStationaryMachineFE.Parameters.RampCount.Value);
        }

        /// <summary>
        /// Stores the new count, then reshapes the ramps for it via AdjustSlopes using the previous
        /// count.
        /// </summary>
        private void SetSlopeCount(SetValue data)
        {
            Byte newSelection = (Byte)data.NewValue;
            // A repeated selection returns before RampCount is written, so existing ramp values
            // are not reset or copied.
            if (data.NewValue == data.OldValue)
            {
                return;
            }

            // Writing RampCount also reaches UpdateRampCount through its ValueChanged
            // subscription.
            _appStationaryMachineFE.Parameters.RampCount.Value = newSelection;
            data.CommitValue();
            // nameof yields the plain string "RampCount" as the property name raised.
            OnPropertyChanged(nameof(_appStationaryMachineFE.Parameters.RampCount));

            // Example: going from 2 to 4 ramps copies ramp 2's speed and time into ramps 3 and 4.
            // Going from 4 to 2 zeroes ramps 3 and 4.
            AdjustSlopes(newSelection, (Byte)data.OldValue);
        }
        #endregion
        /// <summary>
        /// Checks all four ramps regardless of the selected count, and is false as soon as any ramp
        /// fails IsSlopeValidIgnoreUiSlopeCount.
        /// </summary>
        public bool SlopeConfigValid
        {
            get
            {
                FENumericType<UInt32>[] deceleration = GetSlopeDecelerationArray();

                for (int i = 0; i < deceleration.Length; ++i)
                {
                    if (!PlausiCheckSlopes.IsSlopeValidIgnoreUiSlopeCount(i, deceleration))
                    {
                        return false;
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// True only when every active ramp, up to the selected count, has a nonzero stored
        /// deceleration; inactive ramps are not looked at.
        /// </summary>
        public bool SlopeValuesValid
        {
            get
            {
                FENumericType<UInt32>[] deceleration = GetSlopeDecelerationArray();

                // SlopeCount only offers 1 to 4, which keeps this loop within the four-element
                // array.
                for (int i = 0; i < (Byte)SlopeCount.Value; ++i)
                {
                    if (deceleration[i].Value == 0)
                    {
                        return false;
                    }
                }

                return true;
            }
        }
        /// <summary>
        /// newIndex is the new ramp count and oldIndex the previous one; ramps from newIndex on are
        /// zeroed, and active ramps at or beyond oldIndex are filled in.
        /// </summary>
        private void AdjustSlopes(Byte newIndex, Byte oldIndex)
        {
            // The three arrays share one order, so index i names the same ramp in each, matching
            // the Data index of the UI values.
            FENumericType<UInt64>[] speed = GetSlopeSpeedArray();
            FENumericType<UInt64>[] time = GetSlopeTimeArray();
            FENumericType<UInt32>[] deceleration = GetSlopeDecelerationArray();

            // Clear all values after ramp number.
            for (int i = newIndex; i < deceleration.Length; ++i)
            {
                // Inactive ramps are left with zero speed, time and deceleration; SlopeValuesValid
                // and the error checks then see them as empty.
                speed[i].Value = 0;
                time[i].Value = 0;
                deceleration[i].Value = 0;
            }

            // Runs in ascending order so that a newly added ramp can copy from the ramp just
            // before it, even if that ramp was filled in during this same loop.
            for (Int32 i = 0; i < newIndex; ++i)
            {
                // The first ramp has no predecessor and falls back to its own defaults.
                UInt64 previousSpeed = (i - 1) >= 0 ? speed[i - 1].Value : speed[i].DefaultValue;
                UInt64 previousTime = (i - 1) >= 0 ? time[i - 1].Value : time[i].DefaultValue;
                // Ramps that were active before keep their values; only new ramps, with index at
                // or beyond oldIndex, take the copied values.
                speed[i].Value = (i >= oldIndex) ? previousSpeed : speed[i].Value;
                time[i].Value = (i >= oldIndex) ? previousTime : time[i].Value;
                // Every active ramp gets its deceleration recomputed, which also repairs a stale
                // stored value.
                UInt64? newValue = CalculateBaseSlopeValue(speed[i].Value, time[i].Value);
                // On null (time 0 or UInt32 overflow) the old deceleration is left in place, and
                // GetBaseSlopeValue will then report it as inconsistent.
                if (newValue != null)
                {
                    deceleration[i].Value = Convert.ToUInt32(newValue.Value);
                }
            }

            // Notify UI of data change for slopes
            SlopeSpeed1.OnPropertyChanged(nameof(SlopeSpeed1.Value));
            // All twelve displays are refreshed, because both zeroing and copying can change any
            // ramp.
            SlopeSpeed2.OnPropertyChanged(nameof(SlopeSpeed2.Value));
            SlopeSpeed3.OnPropertyChanged(nameof(SlopeSpeed3.Value));
            SlopeSpeed4.OnPropertyChanged(nameof(SlopeSpeed4.Value));
            SlopeTime1.OnPropertyChanged(nameof(SlopeTime1.Value));
            SlopeTime2.OnPropertyChanged(nameof(SlopeTime2.Value));
            SlopeTime3.OnPropertyChanged(nameof(SlopeTime3.Value));
            SlopeTime4.OnPropertyChanged(nameof(SlopeTime4.Value));
            BaseSlopeValue1.OnPropertyChanged(nameof(BaseSlopeValue1.Value));
            BaseSlopeValue2.OnPropertyChanged(nameof(BaseSlopeValue2.Value));
            BaseSlopeValue3.OnPropertyChanged(nameof(BaseSlopeValue3.Value));
            BaseSlopeValue4.OnPropertyChanged(nameof(BaseSlopeValue4.Value));
        }

        /// <summary>
        /// Builds a new array on each call, in ramp order 1 to 4.
        /// </summary>
        private FENumericType<UInt64>[] GetSlopeSpeedArray()
        {
            return new List<FENumericType<UInt64>>
            {
                _appStationaryMachineFE.Parameters.StopRampsSpeedReduction1,
                _appStationaryMachineFE.Parameters.StopRampsSpeedReduction2,
                _appStationaryMachineFE.Parameters.StopRampsSpeedReduction3,
                _appStationaryMachineFE.Parameters.StopRampsSpeedReduction4,
            }.ToArray();
        }

        private FENumericType<UInt64>[] GetSlopeTimeArray()
        {
            return new List<FENumericType<UInt64>>
            {
                _appStationaryMachineFE.Parameters.StopRampsDuration1,
                _appStationaryMachineFE.Parameters.StopRampsDuration2,
                _appStationaryMachineFE.Parameters.StopRampsDuration3,
                _appStationaryMachineFE.Parameters.StopRampsDuration4,
            }.ToArray();
        }

        /// <summary>
        /// Used by the plausibility checks and AdjustSlopes; index i is ramp i+1, as in the other
        /// two arrays.
        /// </summary>
        private FENumericType<UInt32>[] GetSlopeDecelerationArray()
        {
            return new List<FENumericType<UInt32>>
            {
                _appStationaryMachineFE.Parameters.StopRampsDeceleration1,
                _appStationaryMachineFE.Parameters.StopRampsDeceleration2,
                _appStationaryMachineFE.Parameters.StopRampsDeceleration3,
                _appStationaryMachineFE.Parameters.StopRampsDeceleration4,
            }.ToArray();
        }
        #endregion
        #region Notification Handling

        /// <summary>
        /// Raised only by SetSlopeCount, with the name "RampCount".
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// EventHelper.Fire raises PropertyChanged with this object as the sender and the given
        /// property name.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            EventHelper.Fire(PropertyChanged, this, propertyName);
        }
        #endregion
    }

}
