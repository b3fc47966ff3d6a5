/*
 * Binds the speed-monitoring parameters to UI data objects: standstill speed, the standstill
 * position window and its on/off switch, reduced speed 2 and max speed. The getters turn
 * normalized parameter values into the selected display unit through MotionUiParameterAdapter and
 * refresh the unit label. The setters convert the input back, clamp it to the parameter's own
 * limits, store it and commit the UI value. The constructor subscribes to parameter change events
 * so that the plausibility checks rebuild each field's errors and warnings, and so that reduced
 * speed 2 is re-read. Dispose removes those subscriptions and disposes the adapter.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using lib.WpfExtensions.Core.Data;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Interfaces;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.PlausiChecks;
using NessyFE.EasyApps.Annotations;
using NessyFE.EasyAppStationaryMachine;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.BL
{
    internal sealed class SmSpeedMonitoringBL : INotifyPropertyChanged, IDisposable
    {
        private readonly EasyAppStationaryMachineFE _appStationaryMachineFE;

        /// <summary>
        /// Passing an adapter lets the caller supply its own. With null, one is built from
        /// MotionUI, MotionIn1 and SpeedPositionSync.UpdateSpeed.
        /// </summary>
        public SmSpeedMonitoringBL(EasyAppStationaryMachineFE appStationaryMachineFE, MotionUiParameterAdapter mottionAdapter = null)
        {
            _appStationaryMachineFE = appStationaryMachineFE;
            MotionUiParameterAdapter = mottionAdapter
                                       ?? new MotionUiParameterAdapter(
                                           appStationaryMachineFE.MotionUI, appStationaryMachineFE.MotionIn1,
                                           SpeedPositionSync.UpdateSpeed);
            // The UI limits are left wide open because the real clamping happens in
            // SetStandstillSpeed, against the parameter's normalized MinValue and MaxValue.
            StandstillSpeed = new NumericUIData<double>
                {
                    DefaultValue = _appStationaryMachineFE.Parameters.StandstillSpeed.DefaultValue,
                    Value = _appStationaryMachineFE.Parameters.StandstillSpeed.Value,
                    MinValue = double.MinValue,
                    MaxValue = double.MaxValue,
                    SetValueCallback = SetStandstillSpeed, 
                    GetValueCallback = GetStandstillSpeed
                };
            // The switch has no parameter of its own. It is on whenever the position window is
            // non-zero, both for the current value and for the default.
            WithStandstillPosWindow = new UIData<bool>()
                {
                    Value = _appStationaryMachineFE.Parameters.PositionWindow.Value != 0,
                    DefaultValue = _appStationaryMachineFE.Parameters.PositionWindow.DefaultValue != 0,
                    SetValueCallback = SetWithStandstillPosWindow,
                    GetValueCallback = GetWithStandstillPosWindow,
                };
            StandstillPosWindow = new NumericUIData<double>()
                {
                    DefaultValue = _appStationaryMachineFE.Parameters.PositionWindow.DefaultValue,
                    Value = _appStationaryMachineFE.Parameters.PositionWindow.Value,
                    MinValue = double.MinValue,
                    MaxValue = double.MaxValue,
                    SetValueCallback = SetStandstillPosTolerance,
                    GetValueCallback = GetStandstillPosTolerance,
                };
            // No Value or DefaultValue is set here; the displayed value always comes from
            // GetReducedSpeed2.
            ReducedSpeed2 = new NumericUIData<double>
            {
                MinValue = 0d,
                MaxValue = uint.MaxValue,
                SetValueCallback = SetReducedSpeed2,
                GetValueCallback = GetReducedSpeed2
            };
            // No limits are given, so clamping is left to SetMaxSpeedLimit and the MaxSpeed
            // parameter's limits.
            MaxSpeedLimit = new NumericUIData<double>()
            {
                SetValueCallback = SetMaxSpeedLimit,
                GetValueCallback = GetMaxSpeedLimit
            };

            // A change to either the live parameter or its buffered copy makes the ReducedSpeed2
            // field re-read its value. The buffered copy is optional, hence the null check.
            _appStationaryMachineFE.Parameters.ReducedSpeed2.ValueChanged += UpdateValues;
            if (_appStationaryMachineFE.Parameters.BufferedValue != null)
            {
                _appStationaryMachineFE.Parameters.BufferedValue.ReducedSpeed2.ValueChanged += UpdateValues;
            }
            _appStationaryMachineFE.Parameters.ReducedSpeed2.ValueChanged += UpdateErrorStates;
            _appStationaryMachineFE.Parameters.MaxSpeed.ValueChanged += UpdateErrorStates;
            _appStationaryMachineFE.Parameters.StandstillSpeed.ValueChanged += UpdateErrorStates;
            _appStationaryMachineFE.Parameters.ExpertMode.ValueChanged += UpdateErrorStates;

            // This runs one evaluation at construction so messages show before any edit. It must
            // come after every UI object is created, because the checks clear and fill the lists
            // of StandstillSpeed, ReducedSpeed2 and MaxSpeedLimit.
            UpdateErrorStates(this, null);
        }

        /// <summary>
        /// Each of the two updates clears only its own fields' lists, so their order does not
        /// change the result.
        /// </summary>
        private void UpdateErrorStates(object sender, ValueChangedEventArgs e)
        {
            UpdateStandstillErrorState(sender, e);
            UpdateReducedAndMaxSpeedErrorState(sender, e);
        }

        private void UpdateValues(object sender, ValueChangedEventArgs e)
        {
            // Raising a change for Value makes bound views ask again, which runs GetReducedSpeed2
            // against the current parameter value.
            ReducedSpeed2.OnPropertyChanged(nameof(ReducedSpeed2.Value));
        }

        /// <summary>
        /// Dispose disposes whatever adapter is held here at that time, including one assigned
        /// after construction.
        /// </summary>
        public MotionUiParameterAdapter MotionUiParameterAdapter { get; set; }

        #region Standstill Speed

        public NumericUIData<double> StandstillSpeed { get; private set; }

        /// <summary>
        /// The label is set on every read, so a change of the selected speed unit shows up the next
        /// time the value is read.
        /// </summary>
        private void GetStandstillSpeed(GetValue data)
        {
            var standstillSpeed = _appStationaryMachineFE.Parameters.StandstillSpeed;
            var scaledValue = MotionUiParameterAdapter.FromNormalizedSpeedValue(standstillSpeed.Value);
            data.UIData.Label = MotionUiParameterAdapter.SelectedSpeedUnitString;
            data.OverrideReturnValue(scaledValue);
        }

        /// <summary>
        /// Input in display units is normalized and clamped. For example, if the parameter's
        /// MinValue is 10 and the input normalizes to 5, the parameter gets 10 and the UI commits
        /// 10 converted back to display units.
        /// </summary>
        private void SetStandstillSpeed(SetValue data)
        {
            var standstillSpeed = _appStationaryMachineFE.Parameters.StandstillSpeed;

            var newValue = (double) data.NewValue;
            var scaledValue = MotionUiParameterAdapter.ToNormalizedSpeedValue(newValue);

            if (scaledValue < standstillSpeed.MinValue)
            {
                var newScaledValue = MotionUiParameterAdapter.FromNormalizedSpeedValue(standstillSpeed.MinValue);
                standstillSpeed.Value = standstillSpeed.MinValue;
                data.CommitValue(newScaledValue);
            }
            else if (scaledValue > standstillSpeed.MaxValue)
            {
                var newScaledValue = MotionUiParameterAdapter.FromNormalizedSpeedValue(standstillSpeed.MaxValue);
                standstillSpeed.Value = standstillSpeed.MaxValue;
                data.CommitValue(newScaledValue);
            }
            else
            {
                // An in-range value must also fit a ushort. If the conversion yields no value,
                // nothing is stored or committed and no notification is raised.
                var unsignedNewValue = scaledValue.ToUnsignedShort();
                if (!unsignedNewValue.HasValue)
                {
                    return;
                }
                data.CommitValue();
                standstillSpeed.Value = unsignedNewValue.Value;
            }
            // This notifies on this class's own PropertyChanged, with the property name
            // StandstillSpeed.
            OnPropertyChanged(nameof(StandstillSpeed));
        }

        private void UpdateStandstillErrorState(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            // Both lists are rebuilt from empty on every run, so a message disappears once its
            // check passes.
            StandstillSpeed.Errors.Clear();
            StandstillSpeed.Warnings.Clear();
            
            if (!PlausiCheckSpeedMonitoring.StandstillSmallerThanReducedSpeed(_appStationaryMachineFE))
            {
                // In expert mode the standstill/reduced-speed ordering problem is only a warning;
                // otherwise it is an error.
                if (_appStationaryMachineFE.Parameters.ExpertMode.Value)
                {
                    StandstillSpeed.Warnings.Set(new UIDataError(new Exception(PlausiErrorTexts
                        .TextStandstillAndReducedSpeedSmallerOrEqual)));
                }
                else
                {
                    StandstillSpeed.Errors.Set(new UIDataError(new Exception(PlausiErrorTexts
                        .TextStandstillAndReducedSpeedSmallerOrEqual)));
                }
            }
            
            //plausibility standstill speed
            if (!PlausiCheckSpeedMonitoring.StandstillSpeedValid(_appStationaryMachineFE))
            {
                // An invalid standstill speed is reported as an error whether or not expert mode
                // is on.
                StandstillSpeed.Errors.Set(new UIDataError(new Exception(PlausiErrorTexts.TextStandstillSpeedIsNotValid)));
            }
        }

        #endregion Standstill Speed

        #region Standstill position window

        public UIData<bool> WithStandstillPosWindow { get; private set; }

        private void GetWithStandstillPosWindow(GetValue data)
        {
            data.OverrideReturnValue(_appStationaryMachineFE.Parameters.PositionWindow.Value != 0);
        }

        private void SetWithStandstillPosWindow(SetValue data)
        {
            var withPosWindow = (bool) data.NewValue;

            // When the window is switched on, it gets the normalized equivalent of 1.0 in the
            // selected position unit, converted to uint. A fresh adapter is built for this from
            // the linearity of the selected position.
            var defaultPosWindow = new MotionUiParameterAdapter
            (
                MotionUiParameterAdapter.IsPositionLinear(MotionUiParameterAdapter.SelectedPosition)
            ).ToNormalizedPositionValue(1.0).ToUnsignedInt();

            // If the default cannot be represented as a uint, the switch change is dropped.
            if (!defaultPosWindow.HasValue || (data.NewValue == data.OldValue))
            {
                return;
            }

            // Switching on writes the default window and switching off writes 0; the switch state
            // is later read back through GetWithStandstillPosWindow.
            _appStationaryMachineFE.Parameters.PositionWindow.Value = withPosWindow ? defaultPosWindow.Value : 0U;
            data.CommitValue();

            // The numeric window field is told to re-read, so it shows the new default or 0.
            StandstillPosWindow.OnPropertyChanged(nameof(UIData.Value));
        }

        public NumericUIData<double> StandstillPosWindow { get; set; }

        /// <summary>
        /// This follows the same pattern as the speed setters: normalize, clamp to the parameter
        /// limits, and otherwise store the value only if it converts to uint.
        /// </summary>
        private void SetStandstillPosTolerance(SetValue data)
        {
            var newValue = (double) data.NewValue;
            var parameter = _appStationaryMachineFE.Parameters.PositionWindow;

            var scaledValue = MotionUiParameterAdapter.ToNormalizedPositionValue(newValue);

            if (scaledValue < parameter.MinValue)
            {
                var newScaledValue = MotionUiParameterAdapter.FromNormalizedPositionValue(parameter.MinValue);
                parameter.Value = parameter.MinValue;
                data.CommitValue(newScaledValue);
            }
            else if (scaledValue > parameter.MaxValue)
            {
                var newScaledValue = MotionUiParameterAdapter.FromNormalizedPositionValue(parameter.MaxValue);
                parameter.Value = parameter.MaxValue;
                data.CommitValue(newScaledValue);
            }
            else
            {
                var unsignedNewValue = scaledValue.ToUnsignedInt();
                if (!unsignedNewValue.HasValue)
                {
                    return;
                }

                parameter.Value = unsignedNewValue.Value;
                data.CommitValue();
            }

            // A window of 0, whether typed in or clamped to a MinValue of 0, turns the switch off.
            if (parameter.Value == 0)
            {
                WithStandstillPosWindow.Value = false;
            }

            // The switch is notified in every case, so its getter re-derives the on state from the
            // now non-zero or zero window.
            WithStandstillPosWindow.OnPropertyChanged(nameof(UIData.Value));
        }

        private void GetStandstillPosTolerance(GetValue data)
        {
            data.UIData.Label = MotionUiParameterAdapter.SelectedPositionUnitString;
            // The stored window is normalized, so it is converted into the selected position unit
            // for display.
            var scaledValue = MotionUiParameterAdapter.FromNormalizedPositionValue(_appStationaryMachineFE.Parameters.PositionWindow.Value);
            data.OverrideReturnValue(scaledValue);
        }

        #endregion Standstill position window

        #region Reduced Speed 2

        public NumericUIData<double> ReducedSpeed2 { get; set; }

        private void GetReducedSpeed2(GetValue data)
        {
            var scaledValue = MotionUiParameterAdapter.FromNormalizedSpeedValue(_appStationaryMachineFE.Parameters.ReducedSpeed2.Value);
            data.UIData.Label = MotionUiParameterAdapter.SelectedSpeedUnitString;
            data.OverrideReturnValue(scaledValue);
        }

        /// <summary>
        /// All four lists are cleared first. After that, several warnings are added only while the
        /// matching Errors collection reports IsValid, so an error set by an earlier check in this
        /// run decides whether later warnings appear.
        /// </summary>
        private void UpdateReducedAndMaxSpeedErrorState(object sender,
            ValueChangedEventArgs valueChangedEventArgs)
        {
            ReducedSpeed2.Errors.Clear();
            ReducedSpeed2.Warnings.Clear();
            MaxSpeedLimit.Errors.Clear();
            MaxSpeedLimit.Warnings.Clear();
            
            var expertModeIsActive = _appStationaryMachineFE.Parameters.ExpertMode.Value;

            // When reduced speed 2 is not below max speed, both fields are marked: with warnings
            // in expert mode, with errors otherwise.
            if (!PlausiCheckSpeedMonitoring.ReducedSpeed2SmallerThanMaxSpeed(_appStationaryMachineFE))
            {
                if (expertModeIsActive)
                {
                    if (ReducedSpeed2.Errors.IsValid)
                    {
                        ReducedSpeed2.Warnings.Set(new UIDataError(
                            new Exception(PlausiErrorTexts.TextSpeedIsGreaterOrEqualMaxSpeed)));
                    }

                    if (MaxSpeedLimit.Errors.IsValid)
                    {
                        MaxSpeedLimit.Warnings.Set(new UIDataError(
                            new Exception(PlausiErrorTexts.TextReducedSpeed2SmallerThanMaxSpeed)));
                    }
                }
                else
                {
                    ReducedSpeed2.Errors.Set(new UIDataError(
                        new Exception(PlausiErrorTexts.TextSpeedIsGreaterOrEqualMaxSpeed)));
                    MaxSpeedLimit.Errors.Set(new UIDataError(
                        new Exception(PlausiErrorTexts.TextReducedSpeed2SmallerThanMaxSpeed)));
                }
            }

            // Being too close to max speed only produces warnings, never errors.
            if (!PlausiCheckSpeedMonitoring.ReducedSpeed2NotTooCloseToMaxSpeed(_appStationaryMachineFE))
            {
                if (ReducedSpeed2.Errors.IsValid)
                {
                    ReducedSpeed2.Warnings.Set(new UIDataError(
                        new Exception(PlausiErrorTexts.TextReducedSpeed2IsCloseToMaxSpeed)));
                }

                if (MaxSpeedLimit.Errors.IsValid)
                {
                    MaxSpeedLimit.Warnings.Set(new UIDataError(
                        new Exception(PlausiErrorTexts.TextReducedSpeed2IsCloseToMaxSpeed)));
                }
            }

            // An invalid reduced speed 2 is only a warning here, and only when no error was set
            // earlier in this run.
            if (!PlausiCheckSpeedMonitoring.ReducedSpeed2IsValid(_appStationaryMachineFE))
            {
                if (ReducedSpeed2.Errors.IsValid)
                {
                    ReducedSpeed2.Warnings.Set(new UIDataError(
                        new Exception(PlausiErrorTexts.TextReducedSpeed2IsNotValid)));
                }
            }

            // This check is not negated: a true result means reduced speed 2 overlaps the
            // acquisition speed.
            if (PlausiCheckSpeedMonitoring.ReducedSpeedSmallerSpAcquisition(_appStationaryMachineFE))
            {
                // In expert mode, with no earlier error, it stays a warning and the method returns
                // early. In every other case it becomes an error.
                if (expertModeIsActive && ReducedSpeed2.Errors.IsValid)
                {
                    ReducedSpeed2.Warnings.Set(new UIDataError(
                        new Exception(PlausiErrorTexts.TextReducedSpeed2OverlappingWithSAcq)));
                        return;
                }
                ReducedSpeed2.Errors.Set(new UIDataError(
                    new Exception(PlausiErrorTexts.TextReducedSpeed2OverlappingWithSAcq)));
            }
        }

        /// <summary>
        /// Unlike the other setters, this one raises no notification itself. Refreshing the display
        /// and the error states relies on the ValueChanged subscriptions added in the constructor.
        /// </summary>
        private void SetReducedSpeed2(SetValue data)
        {
            var reducedSpeed2 = _appStationaryMachineFE.Parameters.ReducedSpeed2;

            var newValue = (double) data.NewValue;
            var scaledValue = MotionUiParameterAdapter.ToNormalizedSpeedValue(newValue);

            if (scaledValue < reducedSpeed2.MinValue)
            {
                var newScaledValue = MotionUiParameterAdapter.FromNormalizedSpeedValue(reducedSpeed2.MinValue);
                reducedSpeed2.Value = reducedSpeed2.MinValue;
                data.CommitValue(newScaledValue);
            }
            else if (scaledValue > reducedSpeed2.MaxValue)
            {
                var newScaledValue = MotionUiParameterAdapter.FromNormalizedSpeedValue(reducedSpeed2.MaxValue);
                reducedSpeed2.Value = reducedSpeed2.MaxValue;
                data.CommitValue(newScaledValue);
            }
            else
            {
                // An in-range value that cannot be converted to uint is dropped without
                // committing.
                var uintScaledValue = scaledValue.ToUnsignedInt();
                if (!uintScaledValue.HasValue)
                {
                    return;
                }
                data.CommitValue();
                reducedSpeed2.Value = uintScaledValue.Value;
            }
        }

        #endregion Reduced Speed 2

        #region Max Speed Limit

        public NumericUIData<double> MaxSpeedLimit { get; set; }
      
        private void GetMaxSpeedLimit(GetValue data)
        {
            var scaledValue = MotionUiParameterAdapter.FromNormalizedSpeedValue(_appStationaryMachineFE.Parameters.MaxSpeed.Value);
            data.UIData.Label = MotionUiParameterAdapter.SelectedSpeedUnitString;
            data.OverrideReturnValue(scaledValue);
        }

        private void SetMaxSpeedLimit(SetValue data)
        {
            var newValue = Convert.ToDouble(data.NewValue);
            var maxSpeed = _appStationaryMachineFE.Parameters.MaxSpeed;
            var scaledValue = MotionUiParameterAdapter.ToNormalizedSpeedValue(newValue);

            if (scaledValue < maxSpeed.MinValue)
            {
                var newScaledValue = MotionUiParameterAdapter.FromNormalizedSpeedValue(maxSpeed.MinValue);
                maxSpeed.Value = maxSpeed.MinValue;
                data.CommitValue(newScaledValue);
            }
            else if (scaledValue > maxSpeed.MaxValue)
            {
                var newScaledValue = MotionUiParameterAdapter.FromNormalizedSpeedValue(maxSpeed.MaxValue);
                maxSpeed.Value = maxSpeed.MaxValue;
                data.CommitValue(newScaledValue);
            }
            else
            {
                
                // The parameter is stored only when the conversion produces a value; otherwise the
                // edit is ignored.
                var uintScaledValue = scaledValue.ToUnsignedInt();
                if (!uintScaledValue.HasValue)
                {
                    return;
                }
                data.CommitValue();
                maxSpeed.Value = (ushort)uintScaledValue;
            }
            // The field is notified after every successful path, so the view reads back the
            // clamped or stored value through GetMaxSpeedLimit.
            MaxSpeedLimit.OnPropertyChanged(nameof(UIData.Value));
        }

        #endregion Max Speed Limit

        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            EventHelper.Fire(PropertyChanged, this, propertyName);
        }

        /// <summary>
        /// Each handler attached in the constructor is detached here, with the same null check on
        /// BufferedValue.
        /// </summary>
        public void Dispose()
        {
            MotionUiParameterAdapter.Dispose();
            _appStationaryMachineFE.Parameters.ReducedSpeed2.ValueChanged -= UpdateValues;
            _appStationaryMachineFE.Parameters.ReducedSpeed2.ValueChanged -= UpdateErrorStates;
            _appStationaryMachineFE.Parameters.MaxSpeed.ValueChanged -= UpdateErrorStates;
            _appStationaryMachineFE.Parameters.StandstillSpeed.ValueChanged -= UpdateErrorStates;
            _appStationaryMachineFE.Parameters.ExpertMode.ValueChanged -= UpdateErrorStates;
            if (_appStationaryMachineFE.Parameters.BufferedValue != null)
            {
                _appStationaryMachineFE.Parameters.BufferedValue.ReducedSpeed2.ValueChanged -= UpdateValues;
            }
        }
    }
}
