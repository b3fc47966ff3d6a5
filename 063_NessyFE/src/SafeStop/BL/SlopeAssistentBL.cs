/*
 * Works out how a safe stop ramp behaves. From the start speed, trigger and acquisition delays,
 * expected acceleration and stop ramp, it computes stopping time, stopping distance and speed
 * overshoot. Several UI fields are NumericUIData objects backed by normalized integer fields, and
 * their get and set callbacks convert between those fields and physical units through the SafeStop
 * motion adapter. The mode chooses which value is the input: in StopSlope mode the ramp gives time
 * and distance, while in the StoppingTime and StoppingDistance modes the ramp speed is searched
 * until the result meets the chosen target. Edits reach CalculateValues either through
 * PropertyChanged subscriptions or directly from set callbacks, and Dispose removes the
 * subscriptions.
 */
using System;
using System.Diagnostics;
using System.Linq;
using lib.WpfExtensions.Core.Data;
using Dorreren.FE.Common.BL;
using NessyFE.SafeStop.Properties;

namespace NessyFE.SafeStop.BL
{
    internal sealed class SlopeAssistentBL : IDisposable
    {
        private readonly ISafeStopBL _safeStopBL;
        private readonly ISafeStopSlope _safeStopSlopeBL;
        /// <summary>
        /// Start offset as a normalized speed, so the acceleration time formula uses the same units
        /// as the other normalized speeds; the UI shows it converted back.
        /// </summary>
        private ushort _stopSlopeStartOffsetNormalizedValue;
        /// <summary>
        /// Normalized stopping distance. It is the search target in StoppingDistance mode and a
        /// result written by the other two modes; GetValueStoppingDistance reads it for display.
        /// </summary>
        private uint _stoppingDistanceNormalizedValue;

        /// <summary>
        /// These start at 100 while the UI fields built for them start at 0; the displayed value
        /// comes from the get callbacks, so the UI shows 100 converted to physical units.
        /// </summary>
        private ushort _startSpeedNormalizedValue = 100;
        private ushort _maxExpectedAcceleMotionNormalizedValue = 100;
        private uint _stopSlopeNormalizedValue = 100;

        /// <summary>
        /// Ramp per millisecond in 16.16 fixed point, captured when leaving StopSlope mode so later
        /// ramp time edits in the other modes can rescale the ramp speed.
        /// </summary>
        private ulong _slopeCalcValue;

        public SlopeAssistentBL(int slopeNumberExecuteInAssistent, ISafeStopBL safeStopBL, ISafeStopSlope safeStopSlopeBL)
        {
            _safeStopBL = safeStopBL;
            _safeStopSlopeBL = safeStopSlopeBL;

            // CreateParams must run first: every UI property is null until it builds them, and the
            // mode assignment and CalculateValues below read them.
            CreateParams(slopeNumberExecuteInAssistent);

            SlopeAssistentMode.Value = BL.SlopeAssistentMode.StopSlope;
            // Fills StoppingTime, the stopping distance and the overshoot from the initial inputs.
            CalculateValues();
        }

        public NumericUIData<uint> StopTriggerDelay { get; private set; }
        public NumericUIData<byte> StopSlopeStartDelay { get; private set; }
        public NumericUIData<uint> SpeedAquisitationDelay { get; private set; }
        public NumericUIData<Double> StartSpeed { get; private set; }
        public NumericUIData<Double> StopSlopeStartOffset { get; private set; }
        public NumericUIData<Double> MaxExpectedAcceleMotion { get; private set; }
        public NumericUIData<uint> MaxExpectedAcceleTime { get; private set; }
        public NumericUIData<Double> StopSlopeMotion { get; private set; }
        public NumericUIData<uint> StopSlopeTime { get; private set; }
        public NumericUIData<uint> StoppingTime { get; private set; }
        public NumericUIData<Double> StoppingDistance { get; private set; }
        public NumericUIData<Double> SpeedOvershoot { get; private set; }
        public ChoiceUIData<SlopeAssistentMode> SlopeAssistentMode { get; private set; }

        private void CreateParams(int slopeNumberExecuteInAssistent)
        {
            SlopeAssistentMode = new ChoiceUIData<SlopeAssistentMode>
            {
                Value = BL.SlopeAssistentMode.StopSlope,
                DefaultValue = BL.SlopeAssistentMode.StopSlope,
                PossibleValues = Enum.GetValues(typeof(SlopeAssistentMode))
                    .Cast<SlopeAssistentMode>()
                    .ToArray(),

                SetValueCallback = SetSlopeAssiMode,
            };

            var stringTable = SsResourcePackage.Resources.Strings;

            // A 4 ms trigger delay against the 4 ms acquisition delay below makes their
            // difference, which enters both time and distance, zero by default.
            StopTriggerDelay = new NumericUIData<uint>
            {
                Value = 0x00000004,
                DefaultValue = 0x00000004,

                Label = stringTable.cl0DorrerenFunctionElementsGeneralUnitMilliSecond
            };
            // Only seven input fields subscribe to UpdateValues; the ramp, ramp time, stopping
            // time and stopping distance fields call CalculateValues from their own set callbacks
            // instead, and Dispose removes these same seven handlers.
            StopTriggerDelay.PropertyChanged += UpdateValues;

            // Value, default, limits, step and label are read from the SafeStop slope start delay
            // when this object is built.
            var slopeStartDelayParams = _safeStopBL.SlopeStartDelay;

            StopSlopeStartDelay = new NumericUIData<byte>
            {
                Value = slopeStartDelayParams.Value,
                DefaultValue = slopeStartDelayParams.DefaultValue,

                MinValue = slopeStartDelayParams.MinValue,
                MaxValue = slopeStartDelayParams.MaxValue,
                Interval = slopeStartDelayParams.Interval,
                Label = slopeStartDelayParams.Label,
            };
            StopSlopeStartDelay.PropertyChanged += UpdateValues;

            SpeedAquisitationDelay = new NumericUIData<uint>
            {
                Value = 0x00000004,
                DefaultValue = 0x00000004,
                Label = stringTable.cl0DorrerenFunctionElementsGeneralUnitMilliSecond
            };
            SpeedAquisitationDelay.PropertyChanged += UpdateValues;

            StartSpeed = new NumericUIData<double>
            {
                Value = 0,
                Label = _safeStopBL.MotionUiParameterAdapter.SelectedSpeedUnitString,
                MinValue = _safeStopBL.MotionUiParameterAdapter.FromNormalizedSpeedValue(0),
                MaxValue = _safeStopBL.MotionUiParameterAdapter.FromNormalizedSpeedValue(65535),
                GetValueCallback = GetValueStartSpeed,
                SetValueCallback = SetValueStartSpeed,
            };
            StartSpeed.PropertyChanged += UpdateValues;

            // Converted once to a rounded normalized speed for the acceleration time formula,
            // while the UI field keeps the physical value.
            long offsetSlopeMotion = 0;
            offsetSlopeMotion = _safeStopBL.MotionUiParameterAdapter.ToNormalizedRoundedSpeedValue(_safeStopBL.SlopeStartOffset.Value);
            _stopSlopeStartOffsetNormalizedValue = (ushort)offsetSlopeMotion;

            StopSlopeStartOffset = new NumericUIData<double>
            {
                Value = _safeStopBL.SlopeStartOffset.Value,
                Label = _safeStopBL.SlopeStartOffset.Label,
                DefaultValue = _safeStopBL.SlopeStartOffset.DefaultValue,
                MinValue = _safeStopBL.MotionUiParameterAdapter.FromNormalizedSpeedValue(_safeStopBL.SlopeStartOffset.MinValue),
                MaxValue = _safeStopBL.MotionUiParameterAdapter.FromNormalizedSpeedValue(_safeStopBL.SlopeStartOffset.MaxValue),
                GetValueCallback = GetValueStopSlopeStartOffset,
                SetValueCallback = SetValueStopSlopeStartOffset,
            };
            StopSlopeStartOffset.PropertyChanged += UpdateValues;

            MaxExpectedAcceleMotion = new NumericUIData<double>
            {
                Value = 0,
                Label = _safeStopBL.MotionUiParameterAdapter.SelectedSpeedUnitString,
                MinValue = _safeStopBL.MotionUiParameterAdapter.FromNormalizedSpeedValue(0),
                MaxValue = _safeStopBL.MotionUiParameterAdapter.FromNormalizedSpeedValue(65535),
                GetValueCallback = GetValueMaxExpectedAcceleMotion,
                SetValueCallback = SetValueMaxExpectedAcceleMotion,
            };
            MaxExpectedAcceleMotion.PropertyChanged += UpdateValues;

            // The 1 ms minimum keeps the acceleration rate divisor above zero for values within
            // the field's range; the default is 1000 ms.
            MaxExpectedAcceleTime = new NumericUIData<uint>
            {
                Value = 0x000003E8,
                MinValue = 0x00000001,
                Label = stringTable.cl0DorrerenFunctionElementsGeneralUnitMilliSecond
            };
            MaxExpectedAcceleTime.PropertyChanged += UpdateValues;

            // The range covers the whole uint span of the backing field, whose searches start at
            // uint.MaxValue.
            StopSlopeMotion = new NumericUIData<double>
            {
                Value = 0,
                Label = _safeStopBL.MotionUiParameterAdapter.SelectedSpeedUnitString,
                MinValue = _safeStopBL.MotionUiParameterAdapter.FromNormalizedSpeedValue(0),
                MaxValue = _safeStopBL.MotionUiParameterAdapter.FromNormalizedSpeedValue(4294967295),
                GetValueCallback = GetValueStopSlopeMotion,
                SetValueCallback = SetValueStopSlopeMotion,
            };

            // Seeds the ramp speed from the slope chosen for the assistant; slope numbers outside
            // 0 to 3 give 0.
            _stopSlopeNormalizedValue = (uint)_safeStopBL.MotionUiParameterAdapter.ToNormalizedRoundedSpeedValue(GetActualStopSlopeMotion(slopeNumberExecuteInAssistent));

            // Ramp time of the chosen slope, or 1000 ms for other numbers; SetStopSlopeTime
            // handles edits.
            StopSlopeTime = new NumericUIData<uint>
            {
                Value = GetActualStopSlopeTime(slopeNumberExecuteInAssistent),
                MinValue = 0x00000000,
                Label = stringTable.cl0DorrerenFunctionElementsGeneralUnitMilliSecond,
                SetValueCallback = SetStopSlopeTime,
            };

            // Target in StoppingTime mode and a calculated result in the other modes; the default
            // is 100 ms.
            StoppingTime = new NumericUIData<uint>
            {
                Value = 0x00000064,
                MinValue = 0x00000000,
                Label = stringTable.cl0DorrerenFunctionElementsGeneralUnitMilliSecond,
                SetValueCallback = SetStoppingTime,
            };

            // The shown value comes from _stoppingDistanceNormalizedValue, converted to position
            // units and rounded.
            StoppingDistance = new NumericUIData<double>
            {
                Value = 0,
                Label = _safeStopBL.MotionUiParameterAdapter.SelectedPositionUnitString,
                MinValue = _safeStopBL.MotionUiParameterAdapter.FromNormalizedPositionValue(0),
                MaxValue = _safeStopBL.MotionUiParameterAdapter.FromNormalizedPositionValue(4294967295),
                GetValueCallback = GetValueStoppingDistance,
                SetValueCallback = SetValueStoppingDistance,
            };

            // Calculated result: it rejects edits and reads GetSpeedOvershoot on each access.
            SpeedOvershoot = new NumericUIData<double>
            {
                Value = 0,
                Label = _safeStopBL.MotionUiParameterAdapter.SelectedSpeedUnitString,
                IsReadOnly = true,
                SetValueCallback = UIData.DontAllowValueChangeCallback,
                GetValueCallback = GetSpeedOvershootValue,
            };
        }

        private void UpdateValues(Object sender,
            System.ComponentModel.PropertyChangedEventArgs args)
        {
            CalculateValues();
        }

        /// <summary>
        /// In StopSlope mode a new ramp time changes the results. In the other modes the ramp
        /// speed is rescaled from the stored slope, for example slope 6553600 (100 per ms
        /// &lt;&lt; 16) at 250 ms gives 25000, and then searched again for the fixed target.
        /// </summary>
        private void SetStopSlopeTime(SetValue data)
        {
            // An unchanged value returns before committing, so no recalculation runs.
            if (data.NewValue.Equals(data.OldValue))
            {
                return;
            }
            data.CommitValue();

            if (SlopeAssistentMode.Value == BL.SlopeAssistentMode.StopSlope)
            {
                CalculateValues();
            }
            else
            {
                _stopSlopeNormalizedValue = (uint)(_slopeCalcValue / Math.Pow(2, 16) * StopSlopeTime.Value);

                CalculateValues();
                StopSlopeMotion.OnPropertyChanged("Value");
            }
        }

        /// <summary>
        /// Maps slope number 0 to 3 onto SlopeTime1 to SlopeTime4 of the slope parameters.
        /// </summary>
        private uint GetActualStopSlopeTime(int slopeNumberExecuteInAssistent)
        {
            switch (slopeNumberExecuteInAssistent)
            {
                case 0:
                    return _safeStopSlopeBL.SlopeTime1.Value;
                case 1:
                    return _safeStopSlopeBL.SlopeTime2.Value;
                case 2:
                    return _safeStopSlopeBL.SlopeTime3.Value;
                case 3:
                    return _safeStopSlopeBL.SlopeTime4.Value;
            }
            return 1000;
        }

        /// <summary>
        /// Same mapping onto SlopeSpeed1 to SlopeSpeed4, with 0 for other numbers.
        /// </summary>
        private double GetActualStopSlopeMotion(int slopeNumberExecuteInAssistent)
        {
            switch (slopeNumberExecuteInAssistent)
            {
                case 0:
                    return _safeStopSlopeBL.SlopeSpeed1.Value;
                case 1:
                    return _safeStopSlopeBL.SlopeSpeed2.Value;
                case 2:
                    return _safeStopSlopeBL.SlopeSpeed3.Value;
                case 3:
                    return _safeStopSlopeBL.SlopeSpeed4.Value;
            }
            return 0;
        }

        /// <summary>
        /// Editable only in StoppingTime mode, where the new value becomes the search target.
        /// </summary>
        private void SetStoppingTime(SetValue data)
        {
            if (data.NewValue.Equals(data.OldValue))
            {
                return;
            }
            data.CommitValue();
            CalculateValues();
        }

        private void SetSlopeAssiMode(SetValue data)
        {
            var oldValue = (SlopeAssistentMode)data.OldValue;
            var newValue = (SlopeAssistentMode)data.NewValue;

            // Leaving StopSlope freezes the ramp as speed per ms in 16.16 fixed point: ramp 30000
            // over 1000 ms gives 30000 * 65536 / 1000 = 1966080.
            if ((oldValue == BL.SlopeAssistentMode.StopSlope && newValue != BL.SlopeAssistentMode.StopSlope))
            {
                _slopeCalcValue = (ulong)(_stopSlopeNormalizedValue * Math.Pow(2, 16) / StopSlopeTime.Value);
            }

            // Only the value that drives the mode stays editable: the ramp in StopSlope, the
            // distance or the time in the other two; the rest are calculated.
            switch (newValue)
            {
                case BL.SlopeAssistentMode.StopSlope:
                    StopSlopeMotion.IsReadOnly = false;
                    StoppingTime.IsReadOnly = true;
                    StoppingDistance.IsReadOnly = true;
                    break;
                case BL.SlopeAssistentMode.StoppingDistance:
                    StopSlopeMotion.IsReadOnly = true;
                    StoppingTime.IsReadOnly = true;
                    StoppingDistance.IsReadOnly = false;
                    break;
                case BL.SlopeAssistentMode.StoppingTime:
                    StopSlopeMotion.IsReadOnly = true;
                    StoppingTime.IsReadOnly = false;
                    StoppingDistance.IsReadOnly = true;
                    break;
            }

            // The mode is committed after the read-only flags are set; this method does not
            // recalculate.
            data.CommitValue();
        }

        private void GetSpeedOvershootValue(GetValue data)
        {
            // The normalized overshoot is rounded to three decimals.
            data.OverrideReturnValue(Math.Round(GetSpeedOvershoot(), 3));
        }

        private void SetValueStoppingDistance(SetValue data)
        {
            var stoppingDistance = (double)data.NewValue;
            var normalizedValueDouble = _safeStopBL.MotionUiParameterAdapter.ToNormalizedRoundedPositionValue(stoppingDistance);

            if (data.OldValue == data.NewValue)
            {
                return;
            }

            // Clamped to the uint range before storing: a negative entry becomes 0, and anything
            // above 4294967295 becomes 4294967295.
            if (normalizedValueDouble < 0) normalizedValueDouble = 0;
            else if (normalizedValueDouble > 4294967295) normalizedValueDouble = 4294967295;

            _stoppingDistanceNormalizedValue = (uint)normalizedValueDouble;

            data.CommitValue();

            // In StoppingDistance mode the new value is the target; in the other modes the
            // recalculation overwrites it from the current ramp.
            CalculateValues();
        }

        private void GetValueStoppingDistance(GetValue data)
        {
            var physicalValue = _safeStopBL.MotionUiParameterAdapter.FromNormalizedPositionValue(_stoppingDistanceNormalizedValue);
            data.OverrideReturnValue(Math.Round(physicalValue, 3));
        }

        private void SetValueStopSlopeMotion(SetValue data)
        {
            // The helper receives the current normalized ramp, the bounds 0 to uint.MaxValue and
            // the entered value; its result replaces the ramp before recalculation.
            _stopSlopeNormalizedValue = UiValueToParameterConverter.CalculateSpeedValue(_stopSlopeNormalizedValue, 0u, uint.MaxValue, data,
                _safeStopBL.MotionUiParameterAdapter);
            data.CommitValue();

            CalculateValues();
        }

        private void GetValueStopSlopeMotion(GetValue data)
        {
            var physicalValue = _safeStopBL.MotionUiParameterAdapter.FromNormalizedSpeedValue(_stopSlopeNormalizedValue);
            data.OverrideReturnValue(physicalValue);
        }

        private void SetValueMaxExpectedAcceleMotion(SetValue data)
        {
            // Recalculation is left to this field's UpdateValues subscription.
            _maxExpectedAcceleMotionNormalizedValue = UiValueToParameterConverter.CalculateSpeedValue(_maxExpectedAcceleMotionNormalizedValue, (ushort)0, (ushort)65535, data,
                _safeStopBL.MotionUiParameterAdapter);
            data.CommitValue();
        }

        private void GetValueMaxExpectedAcceleMotion(GetValue data)
        {
            var physicalValue = _safeStopBL.MotionUiParameterAdapter.FromNormalizedSpeedValue(_maxExpectedAcceleMotionNormalizedValue);
            data.OverrideReturnValue(physicalValue);
        }

        private void SetValueStopSlopeStartOffset(SetValue data)
        {
            // The bounds come from the SafeStop slope start offset, not from a fixed ushort range.
            _stopSlopeStartOffsetNormalizedValue = UiValueToParameterConverter.CalculateSpeedValue(_stopSlopeStartOffsetNormalizedValue,
                _safeStopBL.SlopeStartOffset.MinValue, _safeStopBL.SlopeStartOffset.MaxValue, data,
                _safeStopBL.MotionUiParameterAdapter);

            data.CommitValue();
        }

        private void GetValueStopSlopeStartOffset(GetValue data)
        {
            var physicalValue = _safeStopBL.MotionUiParameterAdapter.FromNormalizedSpeedValue(_stopSlopeStartOffsetNormalizedValue);
            data.OverrideReturnValue(physicalValue);
        }

        private void SetValueStartSpeed(SetValue data)
        {
            _startSpeedNormalizedValue = UiValueToParameterConverter.CalculateSpeedValue(_startSpeedNormalizedValue, (ushort)0, (ushort)65535, data,
                _safeStopBL.MotionUiParameterAdapter);
            data.CommitValue();
        }

        private void GetValueStartSpeed(GetValue data)
        {
            var physicalValue = _safeStopBL.MotionUiParameterAdapter.FromNormalizedSpeedValue(_startSpeedNormalizedValue);
            data.OverrideReturnValue(physicalValue);
        }

        /// <summary>
        /// Any value outside the three known modes leaves all results unchanged.
        /// </summary>
        private void CalculateValues()
        {
            switch (SlopeAssistentMode.Value)
            {
                case BL.SlopeAssistentMode.StopSlope:
                    CalculateBasedOnStopSlope();
                    return;
                case BL.SlopeAssistentMode.StoppingDistance:
                    CalculateBasedOnStoppingDistance();
                    return;
                case BL.SlopeAssistentMode.StoppingTime:
                    CalculateBasedOnStoppingTime();
                    return;
            }
        }

        /// <summary>
        /// Searches for the ramp speed whose stopping time meets StoppingTime.Value: first by
        /// halving, then by steps of 500, then by steps of 1.
        /// </summary>
        private void CalculateBasedOnStoppingTime()
        {
            uint stoppingDistanceLowerBound; //0
            uint stoppingDistanceHigherBound; //MaxValue

            // Start with the steepest ramp, which gives the shortest stop.
            _stopSlopeNormalizedValue = uint.MaxValue;

            // Halving lengthens the deceleration: 4294967295, 2147483647, 1073741823 and so on,
            // until the time reaches the target or the ramp is 100 or less.
            while (GetStoppingTime() < StoppingTime.Value && _stopSlopeNormalizedValue > 100)
            {
                _stopSlopeNormalizedValue = _stopSlopeNormalizedValue / 2;
            }

            // If the time is still too short, the range becomes 0 up to the current ramp.
            // Otherwise the answer lies between this ramp and twice it, the previous ramp, which
            // was still too fast.
            if (GetStoppingTime() < StoppingTime.Value)
            {
                stoppingDistanceLowerBound = 0;
                stoppingDistanceHigherBound = _stopSlopeNormalizedValue;
            }
            else
            {
                stoppingDistanceLowerBound = _stopSlopeNormalizedValue;
                stoppingDistanceHigherBound = _stopSlopeNormalizedValue < uint.MaxValue ? _stopSlopeNormalizedValue * 2 : uint.MaxValue;
            }

            _stopSlopeNormalizedValue = stoppingDistanceLowerBound;

            // Coarse scan: the lower bound follows each ramp whose time is above the target, and
            // the upper bound stops at the first ramp at or below it.
            while (_stopSlopeNormalizedValue < stoppingDistanceHigherBound)
            {
                if (GetStoppingTime() > StoppingTime.Value)
                {
                    stoppingDistanceLowerBound = _stopSlopeNormalizedValue;
                }
                else
                {
                    stoppingDistanceHigherBound = _stopSlopeNormalizedValue;
                    break;
                }

                _stopSlopeNormalizedValue = _stopSlopeNormalizedValue + 500;
            }

            _stopSlopeNormalizedValue = stoppingDistanceLowerBound;

            // Fine scan by 1. At the first ramp below the target it steps back one, leaving the
            // steepest ramp whose stopping time still reaches the target, or the upper bound if
            // none falls below.
            while (_stopSlopeNormalizedValue < stoppingDistanceHigherBound)
            {
                Trace.WriteLine($"_stopSlopeNormalizedValue : {_stopSlopeNormalizedValue}");
                if (GetStoppingTime() < StoppingTime.Value)
                {
                    _stopSlopeNormalizedValue = _stopSlopeNormalizedValue - 1;
                    break;
                }

                _stopSlopeNormalizedValue = _stopSlopeNormalizedValue + 1;
            }

            // The distance is stored only if it fits uint; the notifications refresh the three
            // calculated fields.
            var stoppingDistance = GetStoppingDistance();

            if (stoppingDistance >= 0 && stoppingDistance <= 4294967295)
            {
                _stoppingDistanceNormalizedValue = (uint)stoppingDistance;
            }

            StoppingDistance.OnPropertyChanged("Value");
            StopSlopeMotion.OnPropertyChanged("Value");
            SpeedOvershoot.OnPropertyChanged("Value");
        }

        private void CalculateBasedOnStoppingDistance()
        {
            // Same three-stage search as the time case, with _stoppingDistanceNormalizedValue as
            // the target.
            _stopSlopeNormalizedValue = uint.MaxValue;

            while (GetStoppingDistance() < _stoppingDistanceNormalizedValue && _stopSlopeNormalizedValue > 100)
            {
                _stopSlopeNormalizedValue = _stopSlopeNormalizedValue / 2;
            }

            uint stoppingDistanceLowerBound;
            uint stoppingDistanceHigherBound;

            if (GetStoppingDistance() < _stoppingDistanceNormalizedValue)
            {
                stoppingDistanceLowerBound = 0;
                stoppingDistanceHigherBound = _stopSlopeNormalizedValue;
            }
            else
            {
                stoppingDistanceLowerBound = _stopSlopeNormalizedValue;
                stoppingDistanceHigherBound = _stopSlopeNormalizedValue < uint.MaxValue ? _stopSlopeNormalizedValue * 2 : uint.MaxValue;
            }

            _stopSlopeNormalizedValue = stoppingDistanceLowerBound;

            while (_stopSlopeNormalizedValue < stoppingDistanceHigherBound)
            {
                if (GetStoppingDistance() > _stoppingDistanceNormalizedValue)
                {
                    stoppingDistanceLowerBound = _stopSlopeNormalizedValue;
                }
                else
                {
                    stoppingDistanceHigherBound = _stopSlopeNormalizedValue;
                    break;
                }

                _stopSlopeNormalizedValue = _stopSlopeNormalizedValue + 500;
            }

            _stopSlopeNormalizedValue = stoppingDistanceLowerBound;

            while (_stopSlopeNormalizedValue < stoppingDistanceHigherBound)
            {
                if (GetStoppingDistance() < _stoppingDistanceNormalizedValue)
                {
                    _stopSlopeNormalizedValue = _stopSlopeNormalizedValue - 1;
                    break;
                }

                _stopSlopeNormalizedValue = _stopSlopeNormalizedValue + 1;
            }

            // The time is written to StoppingTime only when it fits uint.
            var stoppingTime = GetStoppingTime();
            if (stoppingTime >= 0 && stoppingTime <= 4294967295)
            {
                StoppingTime.Value = (uint)stoppingTime;
            }

            StopSlopeMotion.OnPropertyChanged("Value");
            SpeedOvershoot.OnPropertyChanged("Value");
        }

        private void CalculateBasedOnStopSlope()
        {
            // An out-of-range time returns before any field or notification changes.
            var stoppingTime = GetStoppingTime();

            if (stoppingTime < 0 || stoppingTime > 4294967295)
            {
                return;
            }
            StoppingTime.Value = (uint)stoppingTime;

            var stoppingDist = GetStoppingDistance();
            if (stoppingDist >= 0 && stoppingDist <= 4294967295)
            {
                _stoppingDistanceNormalizedValue = (uint)stoppingDist;
            }

            StoppingDistance.OnPropertyChanged("Value");
            SpeedOvershoot.OnPropertyChanged("Value");
        }

        private double GetAccelerationTime()
        {
            // Start delay plus the time for the offset to be covered at the combined acceleration
            // and ramp rates: delay 2, offset 100, 100/1000 and 100000/1000 give 2 + 100 / 100.1 ≈
            // 2.999.
            return StopSlopeStartDelay.Value + _stopSlopeStartOffsetNormalizedValue /
 ((double)_maxExpectedAcceleMotionNormalizedValue / MaxExpectedAcceleTime.Value + (double)_stopSlopeNormalizedValue / StopSlopeTime.Value);
        }

        private double GetSpeedOvershoot()
        {
            // Speed gained during the acceleration time: 2.999 * 100 / 1000 ≈ 0.3.
            return GetAccelerationTime() * _maxExpectedAcceleMotionNormalizedValue / MaxExpectedAcceleTime.Value;
        }

        private double GetDecelerationTime()
        {
            // Time to ramp down from start speed plus overshoot: (0.3 + 100) * 1000 / 100000 ≈
            // 1.003.
            return (GetSpeedOvershoot() + _startSpeedNormalizedValue) * StopSlopeTime.Value / _stopSlopeNormalizedValue;
        }

        private double GetStoppingTime()
        {
            // With the 4 ms delays cancelling, 4 - 4 + 2.999 + 1.003 ≈ 4.002.
            return (double)StopTriggerDelay.Value - SpeedAquisitationDelay.Value + GetAccelerationTime() + GetDecelerationTime();
        }

        //[motion units]
        private double GetStoppingDistance()
        {
            // Constant speed over the delay difference, a trapezoid while speed rises by the
            // overshoot, and a triangle down to zero, divided by _safeStopBL.NessyLogicTime.
            return (_startSpeedNormalizedValue * ((double)StopTriggerDelay.Value - SpeedAquisitationDelay.Value) +
                (_startSpeedNormalizedValue + 0.5 * GetSpeedOvershoot()) * GetAccelerationTime() +
                0.5 * (_startSpeedNormalizedValue + GetSpeedOvershoot()) * GetDecelerationTime())
                    / _safeStopBL.NessyLogicTime;
        }

        public void Dispose()
        {
            // Removes the seven handlers added in CreateParams.
            StopTriggerDelay.PropertyChanged -= UpdateValues;
            StopSlopeStartDelay.PropertyChanged -= UpdateValues;
            SpeedAquisitationDelay.PropertyChanged -= UpdateValues;
            StartSpeed.PropertyChanged -= UpdateValues;
            StopSlopeStartOffset.PropertyChanged -= UpdateValues;
            MaxExpectedAcceleMotion.PropertyChanged -= UpdateValues;
            MaxExpectedAcceleTime.PropertyChanged -= UpdateValues;
        }
    }
}
