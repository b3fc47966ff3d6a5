/*
 * Presents up to four stop slopes of a safe-stop block as editable UI data and keeps them in step
 * with the block's stored parameters. Each slope has a speed, a time and a derived base slope
 * value, which the block stores as DecSlope[i] = speed * 2^16 / time. The constructor builds
 * twelve per-slope UI data objects whose shared get/set callbacks read the slope index from their
 * Data field. It also subscribes to the block's ValueChanged events and to the motion adapter's
 * unit change, then clears slopes beyond the configured count. Edits flow from the UI into the
 * block through the set callbacks, block changes flow back as PropertyChanged notifications, and
 * Dispose removes every subscription made here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using Norvatec.Nessy.Misc.Utils;
using NessyFE.SafeStop.PlausiChecks.V1;
using NessyFETypes.DMonUIMotionTypes;
using static NessyFE.SafeStop.SsResourcePackage;
using lib.WpfExtensions.Core.Data;

namespace NessyFE.SafeStop.BL.V1
{
    /// <summary>
    /// Must be disposed when no longer used, because the block's parameter objects and the motion
    /// adapter hold references to this instance through the event handlers registered in the
    /// constructor and in BuildSlopeUIControls.
    /// </summary>
    internal sealed class SafeStopSlope : ISafeStopSlope, IDisposable
    {
        /// <summary>
        /// Lower bound given to each speed field when it is built, so a slope speed of zero cannot
        /// be entered in the UI. Inactive slopes still hold zero in the block, because AdjustSlopes
        /// writes zero directly. The bound is set before AutoAdjustSpeedMinMaxValues is applied.
        /// </summary>
        private const uint MinSlopeSpeedValue = 1;
        /// <summary>
        /// Block whose SlopesUI, DecSlope, MotionUI and InMotion1 members are read and written by
        /// every callback in this class.
        /// </summary>
        private readonly SSFE _fe;
        /// <summary>
        /// Converts between normalized speeds and the user's selected speed unit; created in the
        /// constructor and disposed in Dispose.
        /// </summary>
        private readonly MotionUiParameterAdapter _motionAdapter;

        public SafeStopSlope(SSFE fe)
        {
            if (fe == null)
            {
                throw new ArgumentNullException("fe");
            }

            _fe = fe;

            // The adapter is built from the block's motion settings, so speed conversions and unit
            // labels follow the block's configured motion.
            _motionAdapter = new MotionUiParameterAdapter(_fe.MotionUI, _fe.InMotion1);
            // Only refreshes the unit labels; a second handler, added in BuildSlopeUIControls,
            // re-reads the speed values after a unit change.
            _motionAdapter.OnSelectedSpeedUnitChanged += MotionAdapterOnOnSelectedSpeedUnitChanged;

            // Create SlopeCount Functions
            var slopeCount = new ChoiceUIData
            {
                PossibleValues = new List<byte> {0, 1, 2, 3, 4},
                Value = _fe.SlopesUI.Count.Value,
                DefaultValue = _fe.SlopesUI.Count.DefaultValue,
                SetValueCallback = SetSlopeCount,
                GetValueCallback = GetSlopeCount
            };

            // The choice list allows counts 0 through 4, matching the four slope slots;
            // SetSlopeCount reacts to a selection and GetSlopeCount always reports the block's
            // current count.
            SlopeCount = slopeCount;

            // Lets a count changed directly in the block reach bindings on SlopeCount.
            _fe.SlopesUI.Count.ValueChanged += OnCountOnValueChanged;

            // Must run before UpdateSpeedLabels and AdjustSlopes, since both use the SlopeSpeedN
            // and BaseSlopeValueN objects created there.
            BuildSlopeUIControls();

            UpdateSpeedLabels();

            // Picks the first slot to clear: the last counted slope, or slot 0 when the count is
            // zero. For count 3 this gives index 2.
            byte index = (_fe.SlopesUI.Count.Value > 0) ? (byte)(_fe.SlopesUI.Count.Value - 1U) : (byte)0;

            // If that last counted slope already has a nonzero base slope value it is kept, so
            // clearing starts one slot later. Count 3 with DecSlope[2] nonzero gives index 3, so
            // only slot 3 is cleared; with DecSlope[2] zero, slots 2 and 3 are cleared. For count
            // 4 with DecSlope[3] nonzero the index becomes 4 and nothing is cleared.
            if (_fe.DecSlope[index].Value != 0)
            {
                index++;
            }

            // Passing 4 as the old index means no kept slope is overwritten with a copy; slots
            // below the index only have their base slope values recomputed from their current
            // speed and time.
            AdjustSlopes(index, 4);
        }

        /// <summary>
        /// Eventhandler for <see cref="INotifyPropertyChanged"/>
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Base slope value 1
        /// </summary>
        public NumericUIData<double> BaseSlopeValue1 { get; private set; }

        /// <summary>
        /// Base slope value 2
        /// </summary>
        public NumericUIData<double> BaseSlopeValue2 { get; private set; }

        /// <summary>
        /// Base slope value 3
        /// </summary>
        public NumericUIData<double> BaseSlopeValue3 { get; private set; }

        /// <summary>
        /// Base slope value 4
        /// </summary>
        public NumericUIData<double> BaseSlopeValue4 { get; private set; }

        /// <summary>
        /// SafeStopFE In Output pins object
        /// </summary>
        public IFunctionBlockInOutParamter FeInOutParam { get; set; }

        /// <summary>
        /// True if all slopes are valid, else false.
        /// </summary>
        public bool SlopeConfigValid
        {
            // Asks the plausibility check about every DecSlope index in turn and stops at the
            // first invalid slope, so the result is true only when every slot passes, and also
            // true when the array is empty.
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
        /// SlopeCount property
        /// </summary>
        public IUIData SlopeCount { get; set; }

        /// <summary>
        /// Speed of the first slope
        /// </summary>
        public NumericUIData<double> SlopeSpeed1 { get; private set; }

        /// <summary>
        /// Speed of the second slope
        /// </summary>
        public NumericUIData<double> SlopeSpeed2 { get; private set; }

        /// <summary>
        /// Speed of the third slope
        /// </summary>
        public NumericUIData<double> SlopeSpeed3 { get; private set; }

        /// <summary>
        /// Speed of the fourth slope
        /// </summary>
        public NumericUIData<double> SlopeSpeed4 { get; private set; }

        /// <summary>
        /// Time of the first slope
        /// </summary>
        public NumericUIData<uint> SlopeTime1 { get; private set; }

        /// <summary>
        /// Time of the second slope
        /// </summary>
        public NumericUIData<uint> SlopeTime2 { get; private set; }

        /// <summary>
        /// Time of the third slope
        /// </summary>
        public NumericUIData<uint> SlopeTime3 { get; private set; }

        /// <summary>
        /// Time of the fourth slope
        /// </summary>
        public NumericUIData<uint> SlopeTime4 { get; private set; }

        /// <summary>
        /// Disposes SafeStopSlope
        /// </summary>
        public void Dispose()
        {
            _fe.DecSlope[0].ValueChanged -= OnDecSlope0ValueChanged;
            _fe.DecSlope[1].ValueChanged -= OnDecSlope1ValueChanged;
            _fe.DecSlope[2].ValueChanged -= OnDecSlope2ValueChanged;
            _fe.DecSlope[3].ValueChanged -= OnDecSlope3ValueChanged;

            _fe.SlopesUI.Slopes[0].NormalizedSpeed.ValueChanged -= OnNormalizedSpeedOnValue0Changed;
            _fe.SlopesUI.Slopes[1].NormalizedSpeed.ValueChanged -= OnNormalizedSpeedOnValue1Changed;
            _fe.SlopesUI.Slopes[2].NormalizedSpeed.ValueChanged -= OnNormalizedSpeedOnValue2Changed;
            _fe.SlopesUI.Slopes[3].NormalizedSpeed.ValueChanged -= OnNormalizedSpeedOnValue3Changed;

            _fe.SlopesUI.Slopes[0].TimeValue.ValueChanged -= OnTimeValueOnValue0Changed;
            _fe.SlopesUI.Slopes[1].TimeValue.ValueChanged -= OnTimeValueOnValue1Changed;
            _fe.SlopesUI.Slopes[2].TimeValue.ValueChanged -= OnTimeValueOnValue2Changed;
            _fe.SlopesUI.Slopes[3].TimeValue.ValueChanged -= OnTimeValueOnValue3Changed;

            _fe.SlopesUI.Count.ValueChanged -= OnCountOnValueChanged;

            _motionAdapter.OnSelectedSpeedUnitChanged -= MotionAdapterOnOnSelectedSpeedUnitChanged;
            _motionAdapter.OnSelectedSpeedUnitChanged -= MotionAdapterOnOnSelectedSpeedUnitChangedUpdateSlopeSpeed;
            _motionAdapter.Dispose();
        }

        /// <summary>
        /// Assign values from SlopeAssistent to SafeStop block inputs.
        /// </summary>
        /// <param name="slopeNumber">Number of the slope to import</param>
        /// <param name="slopeAssistent">Values from SlopeAssistentBl</param>
        /// <param name="safeStopBL">SafeStopBl instance to assign the values to</param>
        public void SafeAssistantValues(int slopeNumber, SlopeAssistentBL slopeAssistent, ISafeStopBL safeStopBL)
        {
            // The start delay and offset are copied for every call, even when slopeNumber is
            // outside 0..3 and no slope values are copied.
            safeStopBL.SlopeStartDelay.Value = slopeAssistent.StopSlopeStartDelay.Value;
            safeStopBL.SlopeStartOffset.Value = slopeAssistent.StopSlopeStartOffset.Value;
            safeStopBL.SlopeStartOffset.OnPropertyChanged("Value");

            // slopeNumber is zero-based: 0 fills SlopeSpeed1/SlopeTime1, up to 3 for
            // SlopeSpeed4/SlopeTime4. Each case sets the values and then raises Value
            // notifications so bound views refresh.
            switch (slopeNumber)
            {
                case 0:
                    SlopeSpeed1.Value = slopeAssistent.StopSlopeMotion.Value;
                    SlopeTime1.Value = slopeAssistent.StopSlopeTime.Value;
                    SlopeSpeed1.OnPropertyChanged("Value");
                    SlopeTime1.OnPropertyChanged("Value");
                    break;
                case 1:
                    SlopeSpeed2.Value = slopeAssistent.StopSlopeMotion.Value;
                    SlopeTime2.Value = slopeAssistent.StopSlopeTime.Value;
                    SlopeSpeed2.OnPropertyChanged("Value");
                    SlopeTime2.OnPropertyChanged("Value");
                    break;
                case 2:
                    SlopeSpeed3.Value = slopeAssistent.StopSlopeMotion.Value;
                    SlopeTime3.Value = slopeAssistent.StopSlopeTime.Value;
                    SlopeSpeed3.OnPropertyChanged("Value");
                    SlopeTime3.OnPropertyChanged("Value");
                    break;
                case 3:
                    SlopeSpeed4.Value = slopeAssistent.StopSlopeMotion.Value;
                    SlopeTime4.Value = slopeAssistent.StopSlopeTime.Value;
                    SlopeSpeed4.OnPropertyChanged("Value");
                    SlopeTime4.OnPropertyChanged("Value");
                    break;
            }
        }

        /// <summary>
        /// Reshapes the slope table after the count changes from oldIndex to newIndex slopes. Slots
        /// at or above newIndex are zeroed. Slots below it either keep their values or, when newly
        /// added, copy the previous slot's speed and time. Afterwards each active slot's DecSlope
        /// is recomputed, and every slope UI object is refreshed.
        /// </summary>
        private void AdjustSlopes(byte newIndex, byte oldIndex)
        {
            // Disable values from dec[newIndex] to dec[3]
            for (int i = newIndex; i < _fe.DecSlope.Length; i++)
            {
                // Zeroing speed, time and base value marks the slot as unused; because time
                // becomes 0, CalculateBaseSlopeValue and SpeedAndDurationAreCorrect both treat the
                // slot as having no valid slope.
                _fe.SlopesUI.Slopes[i].NormalizedSpeed.Value = 0;
                _fe.SlopesUI.Slopes[i].TimeValue.Value = 0;
                _fe.DecSlope[i].Value = 0;
            }

            // Set values from dec[0] to dec[newIndex]
            for (int i = 0; i < newIndex; i++)
            {
                // A newly added slot starts from the slot before it, or from the first slot's
                // defaults when it is slot 0. Because slots are filled in ascending order, going
                // from 1 to 3 slopes copies slot 0 into slot 1 and then that copy into slot 2.
                uint normalizedSpeed = (i - 1 >= 0) ? _fe.SlopesUI.Slopes[i - 1].NormalizedSpeed.Value : _fe.SlopesUI.Slopes[i].NormalizedSpeed.DefaultValue;
                uint time = (i - 1 >= 0) ? _fe.SlopesUI.Slopes[i - 1].TimeValue.Value : _fe.SlopesUI.Slopes[i].TimeValue.DefaultValue;

                // Only slots at or above the old count are overwritten; slots that already existed
                // keep their speed and time.
                _fe.SlopesUI.Slopes[i].NormalizedSpeed.Value = (i >= oldIndex) ? normalizedSpeed : _fe.SlopesUI.Slopes[i].NormalizedSpeed.Value;
                _fe.SlopesUI.Slopes[i].TimeValue.Value = (i >= oldIndex) ? time : _fe.SlopesUI.Slopes[i].TimeValue.Value;

                // Example: speed 1000 and time 500 give 1000 * 65536 / 500 = 131072. When the time
                // is 0 or the result overflows, DecSlope keeps whatever value it had.
                var baseSlopeValue = CalculateBaseSlopeValue(_fe.SlopesUI.Slopes[i].NormalizedSpeed.Value, _fe.SlopesUI.Slopes[i].TimeValue.Value);
                if (baseSlopeValue != null)
                {
                    _fe.DecSlope[i].Value = (uint)baseSlopeValue;
                }
            }

            // All twelve slope UI objects are notified, because any slot may have been cleared,
            // copied or recomputed above.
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
        /// Builds three UI objects for each of the four slots: speed, time and base slope value.
        /// Each carries its slot index in Data so the shared callbacks know which block entries to
        /// use, and each starts from the block's current value, default and limits. After that the
        /// speed limits are adapted to the motion unit and the block's change events are wired to
        /// the matching UI objects.
        /// </summary>
        private void BuildSlopeUIControls()
        {
            var speedSlopeN1 = new NumericUIData<double>
            {
                DefaultValue = _fe.SlopesUI.Slopes[0].NormalizedSpeed.DefaultValue,
                Value        = _fe.SlopesUI.Slopes[0].NormalizedSpeed.Value,
                MinValue     = MinSlopeSpeedValue,
                MaxValue     = _fe.SlopesUI.Slopes[0].NormalizedSpeed.MaxValue,
                Data         = 0,
                SetValueCallback = SetSlopeSpeed,
                GetValueCallback = GetSlopeSpeed,
            };

            SlopeSpeed1 = speedSlopeN1;

            var timeSlopeN1 = new NumericUIData<uint>
            {
                DefaultValue     = _fe.SlopesUI.Slopes[0].TimeValue.DefaultValue,
                Value            = _fe.SlopesUI.Slopes[0].TimeValue.Value,
                MinValue         = _fe.SlopesUI.Slopes[0].TimeValue.MinValue,
                MaxValue         = _fe.SlopesUI.Slopes[0].TimeValue.MaxValue,
                Data             = 0,
                SetValueCallback = SetSlopeTime,
                GetValueCallback = GetSlopeTime,
            };

            SlopeTime1 = timeSlopeN1;

            // The base slope value is shown read-only: DontAllowValueChangeCallback rejects edits,
            // and the displayed number is worked out on each read by GetBaseSlopeValue.
            var baseSlopeValueN1 = new NumericUIData<double>
            {
                DefaultValue     = _fe.DecSlope[0].DefaultValue,
                Value            = _fe.DecSlope[0].Value,
                MinValue         = _fe.DecSlope[0].MinValue,
                MaxValue         = _fe.DecSlope[0].MaxValue,
                Data             = 0,
                IsReadOnly       = true,
                SetValueCallback = UIData.DontAllowValueChangeCallback,
                GetValueCallback = GetBaseSlopeValue,
            };

            BaseSlopeValue1 = baseSlopeValueN1;

            var speedSlopeN2 = new NumericUIData<double>
            {
                DefaultValue = _fe.SlopesUI.Slopes[1].NormalizedSpeed.DefaultValue,
                Value        = _fe.SlopesUI.Slopes[1].NormalizedSpeed.Value,
                MinValue     = MinSlopeSpeedValue,
                MaxValue     = _fe.SlopesUI.Slopes[1].NormalizedSpeed.MaxValue,
                Data         = 1,
                SetValueCallback = SetSlopeSpeed,
                GetValueCallback = GetSlopeSpeed,
            };

            SlopeSpeed2 = speedSlopeN2;

            var timeSlopeN2 = new NumericUIData<uint>
            {
                DefaultValue     = _fe.SlopesUI.Slopes[1].TimeValue.DefaultValue,
                Value            = _fe.SlopesUI.Slopes[1].TimeValue.Value,
                MinValue         = _fe.SlopesUI.Slopes[1].TimeValue.MinValue,
                MaxValue         = _fe.SlopesUI.Slopes[1].TimeValue.MaxValue,
                Data             = 1,
                SetValueCallback = SetSlopeTime,
                GetValueCallback = GetSlopeTime,
            };

            SlopeTime2 = timeSlopeN2;

            var baseSlopeValueN2 = new NumericUIData<double>
            {
                DefaultValue     = _fe.DecSlope[1].DefaultValue,
                Value            = _fe.DecSlope[1].Value,
                MinValue         = _fe.DecSlope[1].MinValue,
                MaxValue         = _fe.DecSlope[1].MaxValue,
                Data             = 1,
                IsReadOnly       = true,
                SetValueCallback = UIData.DontAllowValueChangeCallback,
                GetValueCallback = GetBaseSlopeValue,
            };

            BaseSlopeValue2 = baseSlopeValueN2;

            var speedSlopeN3 = new NumericUIData<double>
            {
                DefaultValue = _fe.SlopesUI.Slopes[2].NormalizedSpeed.DefaultValue,
                Value        = _fe.SlopesUI.Slopes[2].NormalizedSpeed.Value,
                MinValue     = MinSlopeSpeedValue,
                MaxValue     = _fe.SlopesUI.Slopes[2].NormalizedSpeed.MaxValue,
                Data         = 2,
                SetValueCallback = SetSlopeSpeed,
                GetValueCallback = GetSlopeSpeed,
            };

            SlopeSpeed3 = speedSlopeN3;

            var timeSlopeN3 = new NumericUIData<uint>
            {
                DefaultValue     = _fe.SlopesUI.Slopes[2].TimeValue.DefaultValue,
                Value            = _fe.SlopesUI.Slopes[2].TimeValue.Value,
                MinValue         = _fe.SlopesUI.Slopes[2].TimeValue.MinValue,
                MaxValue         = _fe.SlopesUI.Slopes[2].TimeValue.MaxValue,
                Data             = 2,
                SetValueCallback = SetSlopeTime,
                GetValueCallback = GetSlopeTime,
            };

            SlopeTime3 = timeSlopeN3;

            var baseSlopeValueN3 = new NumericUIData<double>
            {
                DefaultValue     = _fe.DecSlope[2].DefaultValue,
                Value            = _fe.DecSlope[2].Value,
                MinValue         = _fe.DecSlope[2].MinValue,
                MaxValue         = _fe.DecSlope[2].MaxValue,
                Data             = 2,
                IsReadOnly       = true,
                SetValueCallback = UIData.DontAllowValueChangeCallback,
                GetValueCallback = GetBaseSlopeValue,
            };

            BaseSlopeValue3 = baseSlopeValueN3;

            var speedSlopeN4 = new NumericUIData<double>
            {
                DefaultValue = _fe.SlopesUI.Slopes[3].NormalizedSpeed.DefaultValue,
                Value        = _fe.SlopesUI.Slopes[3].NormalizedSpeed.Value,
                MinValue     = MinSlopeSpeedValue,
                MaxValue     = _fe.SlopesUI.Slopes[3].NormalizedSpeed.MaxValue,
                Data         = 3,
                SetValueCallback = SetSlopeSpeed,
                GetValueCallback = GetSlopeSpeed,
            };

            SlopeSpeed4 = speedSlopeN4;

            var timeSlopeN4 = new NumericUIData<uint>
            {
                DefaultValue     = _fe.SlopesUI.Slopes[3].TimeValue.DefaultValue,
                Value            = _fe.SlopesUI.Slopes[3].TimeValue.Value,
                MinValue         = _fe.SlopesUI.Slopes[3].TimeValue.MinValue,
                MaxValue         = _fe.SlopesUI.Slopes[3].TimeValue.MaxValue,
                Data             = 3,
                SetValueCallback = SetSlopeTime,
                GetValueCallback = GetSlopeTime,
            };

            SlopeTime4 = timeSlopeN4;

            var baseSlopeValueN4 = new NumericUIData<double>
            {
                DefaultValue     = _fe.DecSlope[3].DefaultValue,
                Value            = _fe.DecSlope[3].Value,
                MinValue         = _fe.DecSlope[3].MinValue,
                MaxValue         = _fe.DecSlope[3].MaxValue,
                Data             = 3,
                IsReadOnly       = true,
                SetValueCallback = UIData.DontAllowValueChangeCallback,
                GetValueCallback = GetBaseSlopeValue,
            };

            BaseSlopeValue4 = baseSlopeValueN4;

            // Lets the adapter adjust each speed field's limits for the selected unit, starting
            // from the block's normalized speed parameter.
            _motionAdapter.AutoAdjustSpeedMinMaxValues(SlopeSpeed1, _fe.SlopesUI.Slopes[0].NormalizedSpeed);
            _motionAdapter.AutoAdjustSpeedMinMaxValues(SlopeSpeed2, _fe.SlopesUI.Slopes[1].NormalizedSpeed);
            _motionAdapter.AutoAdjustSpeedMinMaxValues(SlopeSpeed3, _fe.SlopesUI.Slopes[2].NormalizedSpeed);
            _motionAdapter.AutoAdjustSpeedMinMaxValues(SlopeSpeed4, _fe.SlopesUI.Slopes[3].NormalizedSpeed);

            // Register for ValueChange events
            _fe.DecSlope[0].ValueChanged += OnDecSlope0ValueChanged;
            // Each block parameter has its own handler so a change in one slot only refreshes that
            // slot's UI object.
            _fe.DecSlope[1].ValueChanged += OnDecSlope1ValueChanged;
            _fe.DecSlope[2].ValueChanged += OnDecSlope2ValueChanged;
            _fe.DecSlope[3].ValueChanged += OnDecSlope3ValueChanged;

            _fe.SlopesUI.Slopes[0].NormalizedSpeed.ValueChanged += OnNormalizedSpeedOnValue0Changed;
            _fe.SlopesUI.Slopes[1].NormalizedSpeed.ValueChanged += OnNormalizedSpeedOnValue1Changed;
            _fe.SlopesUI.Slopes[2].NormalizedSpeed.ValueChanged += OnNormalizedSpeedOnValue2Changed;
            _fe.SlopesUI.Slopes[3].NormalizedSpeed.ValueChanged += OnNormalizedSpeedOnValue3Changed;

            _fe.SlopesUI.Slopes[0].TimeValue.ValueChanged += OnTimeValueOnValue0Changed;
            _fe.SlopesUI.Slopes[1].TimeValue.ValueChanged += OnTimeValueOnValue1Changed;
            _fe.SlopesUI.Slopes[2].TimeValue.ValueChanged += OnTimeValueOnValue2Changed;
            _fe.SlopesUI.Slopes[3].TimeValue.ValueChanged += OnTimeValueOnValue3Changed;

            // The second unit-change handler re-reads all speed values; Dispose removes both.
            _motionAdapter.OnSelectedSpeedUnitChanged += MotionAdapterOnOnSelectedSpeedUnitChangedUpdateSlopeSpeed;
        }

        /// <summary>
        /// Returns speed * 2^16 / time, rounded to the nearest whole number by Convert.ToUInt64, or
        /// null when time is 0 or the result does not fit in a uint. The product is computed in
        /// double, so a large speed times 65536 cannot wrap around before the division.
        /// </summary>
        private uint? CalculateBaseSlopeValue(uint normalizedSpeed, uint time)
        {
            if (time == 0)
            {
                return null;
            }

            ulong baseSlopeValue =
                Convert.ToUInt64(normalizedSpeed * Math.Pow(2, 16) / time);

            if (baseSlopeValue > uint.MaxValue)
            {
                return null;
            }

            return (uint)baseSlopeValue;
        }

        /// <summary>
        /// Works out the displayed base slope value and the error state of the slot whose index is
        /// in Data. The value is shown only when the stored DecSlope matches speed * 2^16 / time;
        /// otherwise 0 is shown.
        /// </summary>
        private void GetBaseSlopeValue(GetValue data)
        {
            var index = (int)data.UIData.Data;
            double value = 0;

            uint normalizedSpeed = _fe.SlopesUI.Slopes[index].NormalizedSpeed.Value;
            uint time = _fe.SlopesUI.Slopes[index].TimeValue.Value;
            uint feStoredDeceleration = _fe.DecSlope[index].Value;

            if (SpeedAndDurationAreCorrect(normalizedSpeed, time, feStoredDeceleration))
            {
                // The shown value is the speed converted into the selected unit divided by the
                // time in milliseconds, not the stored normalized DecSlope.
                value = _motionAdapter.FromNormalizedSpeedValue(normalizedSpeed)/time;
            }
            else
            {
                data.UIData.Errors.Set(new UIDataError(new Exception("")));
            }

            // The plausibility check runs last, so the error state finally reported follows
            // PlausiCheckSlopes.IsSlopeValid for this slot.
            if (PlausiCheckSlopes.IsSlopeValid(index, _fe))
            {
                data.UIData.Errors.Clear();
            }
            else
            {
                data.UIData.Errors.Set(new UIDataError(new Exception("")));
            }

            data.OverrideReturnValue(value);
        }

        private void GetSlopeCount(GetValue data)
        {
            // The count is always read from the block, so the choice control shows changes made
            // outside this class too.
            data.OverrideReturnValue(_fe.SlopesUI.Count.Value);
        }

        private void GetSlopeSpeed(GetValue data)
        {
            var index = (int)data.UIData.Data;
            // The block stores normalized speeds; this converts them into the unit currently
            // selected in the adapter on every read.
            var value = _motionAdapter.FromNormalizedSpeedValue(_fe.SlopesUI.Slopes[index].NormalizedSpeed.Value);
            data.OverrideReturnValue(value);
        }

        private void GetSlopeTime(GetValue data)
        {
            var index = (int)data.UIData.Data;
            // The label is set on each read, so the time field always shows the millisecond unit
            // text.
            data.UIData.Label = Strings.cl0DorrerenFunctionElementsGeneralUnitMilliSecond;
            data.OverrideReturnValue(_fe.SlopesUI.Slopes[index].TimeValue.Value);
        }

        private void MotionAdapterOnOnSelectedSpeedUnitChanged(object sender)
        {
            UpdateSpeedLabels();
        }

        /// <summary>
        /// Speeds are converted on read, so after a unit change each speed field only needs a Value
        /// notification to show the new number.
        /// </summary>
        private void MotionAdapterOnOnSelectedSpeedUnitChangedUpdateSlopeSpeed(object sender)
        {
            SlopeSpeed1.OnPropertyChanged("Value");
            SlopeSpeed2.OnPropertyChanged("Value");
            SlopeSpeed3.OnPropertyChanged("Value");
            SlopeSpeed4.OnPropertyChanged("Value");
        }

        private void OnCountOnValueChanged(object sender, ValueChangedEventArgs args)
        {
            OnPropertyChanged("SlopeCount");
        }

        /// <summary>
        /// A DecSlope change from any source refreshes the matching read-only base value field;
        /// handlers 1 to 3 do the same for their slots.
        /// </summary>
        private void OnDecSlope0ValueChanged(object sender, ValueChangedEventArgs args)
        {
            BaseSlopeValue1.OnPropertyChanged("Value");
        }

        private void OnDecSlope1ValueChanged(object sender, ValueChangedEventArgs args)
        {
            BaseSlopeValue2.OnPropertyChanged("Value");
        }

        private void OnDecSlope2ValueChanged(object sender, ValueChangedEventArgs args)
        {
            BaseSlopeValue3.OnPropertyChanged("Value");
        }

        private void OnDecSlope3ValueChanged(object sender, ValueChangedEventArgs args)
        {
            BaseSlopeValue4.OnPropertyChanged("Value");
        }

        /// <summary>
        /// Forwards a block-side change of slot 0's normalized speed to its UI field; the next
        /// three handlers cover slots 1 to 3.
        /// </summary>
        private void OnNormalizedSpeedOnValue0Changed(object sender, ValueChangedEventArgs args)
        {
            SlopeSpeed1.OnPropertyChanged("Value");
        }

        private void OnNormalizedSpeedOnValue1Changed(object sender, ValueChangedEventArgs args)
        {
            SlopeSpeed2.OnPropertyChanged("Value");
        }

        private void OnNormalizedSpeedOnValue2Changed(object sender, ValueChangedEventArgs args)
        {
            SlopeSpeed3.OnPropertyChanged("Value");
        }

        private void OnNormalizedSpeedOnValue3Changed(object sender, ValueChangedEventArgs args)
        {
            SlopeSpeed4.OnPropertyChanged("Value");
        }

        private void OnPropertyChanged(string propertyName)
        {
            // Raises PropertyChanged for this object; it is used only for SlopeCount, as the
            // per-slope objects raise their own notifications.
            EventHelper.Fire(PropertyChanged, this, propertyName);
        }

        /// <summary>
        /// Forwards a block-side change of slot 0's time to its UI field; the next three handlers
        /// cover slots 1 to 3.
        /// </summary>
        private void OnTimeValueOnValue0Changed(object sender, ValueChangedEventArgs args)
        {
            SlopeTime1.OnPropertyChanged("Value");
        }

        private void OnTimeValueOnValue1Changed(object sender, ValueChangedEventArgs args)
        {
            SlopeTime2.OnPropertyChanged("Value");
        }

        private void OnTimeValueOnValue2Changed(object sender, ValueChangedEventArgs args)
        {
            SlopeTime3.OnPropertyChanged("Value");
        }

        private void OnTimeValueOnValue3Changed(object sender, ValueChangedEventArgs args)
        {
            SlopeTime4.OnPropertyChanged("Value");
        }

        /// <summary>
        /// Handles a new slope count chosen in the UI. It stores the count, commits it, switches
        /// the block inputs 6 and 7 on or off, notifies SlopeCount bindings and then reshapes the
        /// slope table. Nothing changes and nothing is committed when no in/out parameter object is
        /// assigned or the value is unchanged.
        /// </summary>
        private void SetSlopeCount(SetValue data)
        {
            var slopeCount = (byte)data.NewValue;

            if (FeInOutParam == null || data.NewValue == data.OldValue)
            {
                return;
            }

            _fe.SlopesUI.Count.Value = slopeCount;
            data.CommitValue();

            // Input 6 is active from two slopes upward and input 7 from three upward: 0 or 1
            // slopes leave both off, 2 turns on only input 6, and 3 or 4 turn on both. Values
            // outside 0..4 leave the inputs as they were.
            switch (slopeCount)
            {
                case 0:
                case 1:
                    FeInOutParam.Inputs[6].Activated = false;
                    FeInOutParam.Inputs[7].Activated = false;
                    break;
                case 2:
                    FeInOutParam.Inputs[6].Activated = true;
                    FeInOutParam.Inputs[7].Activated = false;
                    break;
                case 3:
                    FeInOutParam.Inputs[6].Activated = true;
                    FeInOutParam.Inputs[7].Activated = true;
                    break;
                case 4:
                    FeInOutParam.Inputs[6].Activated = true;
                    FeInOutParam.Inputs[7].Activated = true;
                    break;
            }

            OnPropertyChanged("SlopeCount");


            // Old and new counts go to AdjustSlopes, so going from 2 to 4 copies slot 1 into slots
            // 2 and 3, and going from 4 to 2 zeroes slots 2 and 3.
            AdjustSlopes(slopeCount, (byte)data.OldValue);
        }

        /// <summary>
        /// Stores the entered speed through the shared converter, which handles unit conversion and
        /// committing. It then recomputes the slot's base slope value from the stored speed and
        /// current time.
        /// </summary>
        private void SetSlopeSpeed(SetValue data)
        {
            var index = (int)data.UIData.Data;
            UiValueToParameterConverter.SetSpeedValue<uint>(_fe.SlopesUI.Slopes[index].NormalizedSpeed, data, _motionAdapter);

            var baseSlopeValue = CalculateBaseSlopeValue(_fe.SlopesUI.Slopes[index].NormalizedSpeed.Value, _fe.SlopesUI.Slopes[index].TimeValue.Value);

            // DecSlope is written only when the new value is non-null and within DecSlope's own
            // limits. Otherwise it keeps its old value, and GetBaseSlopeValue then sees the
            // mismatch and shows 0.
            if (baseSlopeValue != null
                && baseSlopeValue >= _fe.DecSlope[index].MinValue
                && baseSlopeValue <= _fe.DecSlope[index].MaxValue)
            {
                // Update base slope value if it has the correct value and SetValueCallback haven't gone an exceptional way.
                _fe.DecSlope[index].Value = (uint)baseSlopeValue;
            }

            // All four base value fields are refreshed, not only the edited slot, since their
            // error state comes from the plausibility check.
            BaseSlopeValue1.OnPropertyChanged("Value");
            BaseSlopeValue2.OnPropertyChanged("Value");
            BaseSlopeValue3.OnPropertyChanged("Value");
            BaseSlopeValue4.OnPropertyChanged("Value");
        }

        /// <summary>
        /// Accepts a new time only if it leads to a valid base slope value. Time and DecSlope are
        /// then written together, which keeps DecSlope equal to speed * 2^16 / time for this slot.
        /// </summary>
        private void SetSlopeTime(SetValue data)
        {
            uint newValue = (uint) data.NewValue;
            int index = (int) data.UIData.Data;
            uint normalizedSpeed = _fe.SlopesUI.Slopes[index].NormalizedSpeed.Value;

            if (data.OldValue == data.NewValue)
            {
                return;
            }

            // Example: with speed 1000, a time of 0 gives null and is rejected, while a time of
            // 500 gives 131072 and is stored if DecSlope's limits allow it.
            uint? baseSlopeValue = CalculateBaseSlopeValue(normalizedSpeed, newValue);

            if (baseSlopeValue == null
                || baseSlopeValue > _fe.DecSlope[index].MaxValue
                || baseSlopeValue < _fe.DecSlope[index].MinValue)
            {
                // A rejected time is not committed, so the block keeps its previous time and
                // DecSlope.
                return;
            }

            // Update both, the time and base slope vales only if they are correct. 
            _fe.SlopesUI.Slopes[index].TimeValue.Value = newValue;
            _fe.DecSlope[index].Value = (uint) baseSlopeValue;

            data.CommitValue();

            BaseSlopeValue1.OnPropertyChanged("Value");
            BaseSlopeValue2.OnPropertyChanged("Value");
            BaseSlopeValue3.OnPropertyChanged("Value");
            BaseSlopeValue4.OnPropertyChanged("Value");
        }

        /// <summary>
        /// Checks that the stored deceleration equals speed * 2^16 / time, worked out as in
        /// CalculateBaseSlopeValue. It is false when time is 0 or the value does not fit in a uint,
        /// and it is used only to decide whether GetBaseSlopeValue shows a value.
        /// </summary>
        private bool SpeedAndDurationAreCorrect(ulong speed, ulong time, ulong feStoredDeceleration)
        {
            if (time == 0)
            {
                return false;
            }

            ulong normalizedBaseSlopeValue =
                Convert.ToUInt64(speed * Math.Pow(2, 16) / time);

            if (normalizedBaseSlopeValue > uint.MaxValue)
            {
                return false;
            }

            return feStoredDeceleration == normalizedBaseSlopeValue;
        }

        /// <summary>
        /// The base value fields get the speed unit string as their label as well, the same text as
        /// the speed fields.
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
    }
}
