/*
 * Presents the speed limits of an SdmFE parameter object as editable UI values and keeps its
 * ordered reduced-speed array consistent. The standstill limit acts as speed id 1, and each
 * SpeedLimit slot is id index+2; a slot still at its default value counts as unused. Every edit of
 * the array widens SpeedLimit.Length to MaxLength, shifts values to keep them ascending, then
 * calls AdjustFeSpeedRanges. That rebuilds SpeedRanges and ReducedSpeedList from the current slots
 * and trims Length to the first unused slot. Getter and setter callbacks on NumericUIData convert
 * between normalized ushort values and the selected speed unit through MotionUiParameterAdapter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using Norvatec.Nessy.Misc.Utils;
using Norvatec.Nessy.Misc.WpfControls.SpeedRangeControl.BL;
using NessyFE.SpeedAndPositionMonitorCommon.PlausiChecks;
using NessyFE.SpeedDirMon;
using lib.WpfExtensions.Core.Data;

namespace NessyFE.SpeedAndPositionMonitorCommon.BL.SdmV1
{
    public sealed class SpeedMonitorBL : ISpeedMonitorBL, System.ComponentModel.INotifyPropertyChanged, IDisposable
    {
        #region member

        /// <summary>
        /// Parameter set that holds every value shown here; all getters read from it on each call
        /// rather than caching speeds.
        /// </summary>
        private readonly SdmFE _fe;
        /// <summary>
        /// Current range list; in-place updates in AdjustFeSpeedRanges keep the same SpeedRange
        /// objects, so only a count or id change replaces it.
        /// </summary>
        private IEnumerable<SpeedRange> _speedRanges;
        /// <summary>
        /// Default of the first SpeedLimit slot, used as the marker for "no speed"; insert and set
        /// calls given this value do nothing.
        /// </summary>
        private readonly int _defaultSpeedDisabledValue;
        /// <summary>
        /// Backing list for ReducedSpeedList; it stays null until UpdateReducedSpeedList first
        /// runs.
        /// </summary>
        private IEnumerable<ReducedSpeed> _positionList;

        #endregion

        #region ctor

        public SpeedMonitorBL(SdmFE fe)
        {
            if (fe == null)
            {
                throw new ArgumentNullException("fe");
            }

            _fe = fe;
            _speedRanges = new SpeedRange[0];
            // Requires SpeedLimit to have at least one element when the object is built.
            _defaultSpeedDisabledValue = _fe.SpeedLimit[0].DefaultValue;

            // The adapter decides the unit and the conversion between normalized and displayed
            // speed for all non-base fields below.
            MotionUiParameterAdapter = new MotionUiParameterAdapter(_fe.MotionUI, _fe.InMotion1);

            // MaxSpeed and StandstillSpeed must exist before the label updates and range rebuilds
            // below, which read and notify them.
            MaxSpeed = new NumericUIData<double>()
            {
                DefaultValue = _fe.MaxSpeedLimit.DefaultValue,
                Value = _fe.MaxSpeedLimit.Value,
                MinValue = _fe.MaxSpeedLimit.MinValue,
                MaxValue = _fe.MaxSpeedLimit.MaxValue,
                SetValueCallback = SetMaxSpeed,
                GetValueCallback = GetMaxSpeed
            };

            // Base fields are read-only mirrors; each recomputes its value through a temporary
            // adapter built only from whether the selected speed is linear.
            BaseMaxSpeed = new NumericUIData<double>()
            {
                SetValueCallback = UIData.DontAllowValueChangeCallback,
                GetValueCallback = GetBaseMaxSpeed,
                IsReadOnly = true
            };

            _fe.MaxSpeedLimit.ValueChanged += OnMaxSpeedLimitOnValueChanged;

            StandstillSpeed = new NumericUIData<double>()
            {
                DefaultValue = _fe.StandstillSpeedLimit.DefaultValue,
                Value = _fe.StandstillSpeedLimit.Value,
                SetValueCallback = SetStandstillSpeed,
                GetValueCallback = GetStandstillSpeed
            };

            BaseStandstillSpeed = new NumericUIData<double>()
            {
                SetValueCallback = UIData.DontAllowValueChangeCallback,
                GetValueCallback = GetBaseStandstillSpeed,
                IsReadOnly = true
            };

            _fe.StandstillSpeedLimit.ValueChanged += OnStandstillSpeedLimitOnValueChanged;

            // Restoring buffered SpeedLimit values bypasses the setters here, so this event is the
            // only way such a restore reaches the ranges.
            _fe.BufferedToCurrentValue += FEOnBufferedToCurrentValue;

            // Labels are set once here and refreshed on each base getter call, so a unit change
            // shows up on the next read.
            UpdateBaseMaxSpeedLabel();
            UpdateBaseStandstillSpeedLabel();
            AdjustFeSpeedRanges();
            // Needed even after AdjustFeSpeedRanges: when there are no active slots, both counts
            // are zero, the SpeedRanges setter never runs, and ReducedSpeedList would stay null.
            UpdateReducedSpeedList();

            // Lets the adapter fit the min and max of the UI fields to the limits of the matching
            // parameters.
            MotionUiParameterAdapter.AutoAdjustSpeedMinMaxValues(MaxSpeed, _fe.MaxSpeedLimit);
            MotionUiParameterAdapter.AutoAdjustSpeedMinMaxValues(StandstillSpeed, _fe.StandstillSpeedLimit);
        }

        #endregion

        /// <summary>
        /// Unhooks every handler attached in the constructor, so the parameter set no longer keeps
        /// this object alive.
        /// </summary>
        public void Dispose()
        {
            MotionUiParameterAdapter.Dispose();

            _fe.StandstillSpeedLimit.ValueChanged -= OnStandstillSpeedLimitOnValueChanged;
            _fe.MaxSpeedLimit.ValueChanged -= OnMaxSpeedLimitOnValueChanged;
            _fe.BufferedToCurrentValue -= FEOnBufferedToCurrentValue;

            // Cleared without a change notification; IsAddingReducedSpeedAllowed reports false
            // from here on.
            _positionList = null;
        }

        #region event handling

        /// <summary>
        /// StandstillSpeed is refreshed too, so its getter reruns its plausibility check against
        /// the changed max value.
        /// </summary>
        private void OnMaxSpeedLimitOnValueChanged(object sender, ValueChangedEventArgs e)
        {
            BaseMaxSpeed.OnPropertyChanged("Value");
            MaxSpeed.OnPropertyChanged("Value");
            OnPropertyChanged("MaxSpeed");
            StandstillSpeed.OnPropertyChanged("Value");
        }

        private void OnStandstillSpeedLimitOnValueChanged(object sender, ValueChangedEventArgs e)
        {
            StandstillSpeed.OnPropertyChanged("Value");
            OnPropertyChanged("StandstillSpeed");
            BaseStandstillSpeed.OnPropertyChanged("Value");
        }

        private void FEOnBufferedToCurrentValue(object sender, BufferedToCurrentValueCopiedEventArgs bufferedToCurrentValueCopiedEventArgs)
        {
            // Only a restore of the SpeedLimit array itself changes the ranges; other copied
            // parameters are ignored.
            if (bufferedToCurrentValueCopiedEventArgs.TypedObject == _fe.SpeedLimit)
            {
                AdjustFeSpeedRanges();
                UpdateReducedSpeedList();
            }
        }

        #endregion

        /// <summary>
        /// Setting this always rebuilds ReducedSpeedList before notifying, so the two lists never
        /// disagree after a replace.
        /// </summary>
        public IEnumerable<SpeedRange> SpeedRanges
        {
            get
            {
                return _speedRanges;
            }

            private set
            {
                _speedRanges = value;

                UpdateReducedSpeedList();

                OnPropertyChanged("SpeedRanges");
            }
        }

        /// <summary>
        /// Lazy sequence read again on every Count or foreach, so it reflects the slot values at
        /// that moment. Each non-default slot yields a range starting at the previous active speed.
        /// Example: standstill 5 and slots [30, default, 80] give (2, 5, 30) and (4, 30, 80); the
        /// default slot is skipped but its id is still used up.
        /// </summary>
        private IEnumerable<SpeedRange> RawSpeedRanges
        {
            get
            {
                ushort startOffset = NormalizedStandstillSpeed;

                // Walks only up to Length, which is why callers widen Length before recomputing.
                for (int i = 0; i < _fe.SpeedLimit.Length; i++)
                {
                    int id = i + 2;
                    ushort defaultValue = _fe.SpeedLimit[i].DefaultValue;
                    ushort currentValue = _fe.SpeedLimit[i].Value;

                    if (!currentValue.Equals(defaultValue))
                    {
                        var prevStartOffsetValue = startOffset;

                        startOffset = currentValue;

                        yield return new SpeedRange(id, prevStartOffsetValue, currentValue);
                    }
                }
            }
        }
		
        /// <summary>
        /// Upper bound on active reduced speeds, read from the parameter set on each access.
        /// </summary>
        public byte MaximalAllowedReducedSpeeds { get { return _fe.SpeedLimitMaxCnt.Value; } }

        /// <summary>
        /// False while the list is null, for example before construction ends or after Dispose.
        /// </summary>
        public bool IsAddingReducedSpeedAllowed
        {
            get
            {
                return ReducedSpeedList != null && ReducedSpeedList.Count() < MaximalAllowedReducedSpeeds;
            }
        }

        public IEnumerable<ReducedSpeed> ReducedSpeedList
        {
            get
            {
                return _positionList;
            }

            private set
            {
                // Reference comparison only; a freshly built list always counts as a change and
                // raises the notification.
                if (_positionList != value)
                {
                    _positionList = value;

                    OnPropertyChanged("ReducedSpeedList");
                }
            }
        }

        /// <summary>
        /// Builds one ReducedSpeed per range, from the highest id down to the lowest. Each entry
        /// has three UI fields keyed by its speed id in Data: an editable speed, a read-only base
        /// speed, and a read-only raw normalized value.
        /// </summary>
        private void UpdateReducedSpeedList()
        {
            var positionList = new List<ReducedSpeed>();

            var speedRangesList = new List<SpeedRange>(SpeedRanges);

            // Reverse order puts the lowest range, the one starting at standstill, last in the
            // list.
            for (var i = SpeedRanges.Count() - 1; i >= 0; i--)
            {
                var speedRange = speedRangesList[i];

                var pos = new ReducedSpeed(
                    speedRange.SpeedID,
                    new NumericUIData<double>() { Data = speedRange.SpeedID, SetValueCallback = SetSpeedRange, GetValueCallback = GetSpeedRange },
                    new NumericUIData<double>() { Data = speedRange.SpeedID, SetValueCallback = SetBaseSpeedRange, GetValueCallback = GetBaseSpeedRange, IsReadOnly = true },
                    new NumericUIData<double>() { Data = speedRange.SpeedID, SetValueCallback = UIData.DontAllowValueChangeCallback, GetValueCallback = GetIncSpeedRange, IsReadOnly = true });

                // Label text takes the speed id, so ids stay visible even when a gap exists
                // between them.
                pos.Label = StringHelper.SafeFormat(SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageReducedSpeedLabel, speedRange.SpeedID);

                // Deleting an entry removes its slot by id, which shifts every later speed down by
                // one id.
                pos.OnDeleteSpeed += delegate (int id) { ClearPosIDValue(id); };

                positionList.Add(pos);
            }

            // Only the lowest range gets the inclusive lower bound; it starts at the standstill
            // speed.
            var lastReducedSpeed = positionList.LastOrDefault();
            if (lastReducedSpeed != null)
            {
                lastReducedSpeed.LowerLimitComparisonOperator = ">=";
            }

            ReducedSpeedList = positionList;
        }

        /// <summary>
        /// Base speed fields are read-only, so writes to them are dropped.
        /// </summary>
        private void SetBaseSpeedRange(SetValue data)
        {
            // Intentionally left blank
        }

        /// <summary>
        /// Returns the normalized slot value unconverted, for the raw value field of each entry.
        /// </summary>
        private void GetIncSpeedRange(GetValue data)
        {
            int speedID = (int)data.UIData.Data;

            ushort normSpeedValue = _fe.SpeedLimit[speedID - 2].Value;

            data.OverrideReturnValue(normSpeedValue);
        }

        /// <summary>
        /// Same check as GetSpeedRange, but converted with a temporary adapter so the value uses
        /// the base unit setting rather than the shared adapter.
        /// </summary>
        private void GetBaseSpeedRange(GetValue data)
        {
            int speedID = (int)data.UIData.Data;

            ushort normSpeedValue = _fe.SpeedLimit[speedID - 2].Value;

            using (MotionUiParameterAdapter uiParameterAdapter = new MotionUiParameterAdapter(MotionUiParameterAdapter.IsSpeedLinear(MotionUiParameterAdapter.SelectedSpeed)))
            {
                double speedValue = uiParameterAdapter.FromNormalizedSpeedValue(normSpeedValue);

                data.UIData.Label = uiParameterAdapter.SelectedSpeedUnitString;
                data.UIData.Errors.Clear();

                // A speed at or below standstill or above the max is flagged; the displayed value
                // is still returned.
                if (normSpeedValue <= _fe.StandstillSpeedLimit.Value || normSpeedValue > _fe.MaxSpeedLimit.Value)
                {
                    data.UIData.Errors.Set(new UIDataError(new Exception("")));
                }

                data.OverrideReturnValue(speedValue);
            }
        }

        /// <summary>
        /// Converts the UI input within the slot's min and max, then moves the speed to its sorted
        /// place by id. The list is rebuilt afterwards because ids may have shifted.
        /// </summary>
        private void SetSpeedRange(SetValue data)
        {
            // The converted value is not written into the slot, so SetSpeedIDValue can restore the
            // previous one when the new value has no sorted place.
            var speedLimit = _fe.SpeedLimit[((int)data.UIData.Data) - 2];
            // Uses the current slot value and its limits, so the conversion is bounded by that
            // slot's range.
            var convertedValue = Dorreren.FE.Common.BL.UiValueToParameterConverter.CalculateSpeedValue(speedLimit.Value, speedLimit.MinValue, speedLimit.MaxValue, data, MotionUiParameterAdapter);
            data.CommitValue();
            SetSpeedIDValue((int)data.UIData.Data, convertedValue);
            UpdateReducedSpeedList();
        }

        /// <summary>
        /// Converts the slot value to the selected unit and sets the unit label on each read.
        /// </summary>
        private void GetSpeedRange(GetValue data)
        {
            var speedID = (int)data.UIData.Data;

            var normSpeedValue = _fe.SpeedLimit[speedID - 2].Value;

            var speedValue = MotionUiParameterAdapter.FromNormalizedSpeedValue(normSpeedValue);

            data.UIData.Label = MotionUiParameterAdapter.SelectedSpeedUnitString;
            data.UIData.Errors.Clear();

            if (normSpeedValue <= _fe.StandstillSpeedLimit.Value || normSpeedValue > _fe.MaxSpeedLimit.Value)
            {
                data.UIData.Errors.Set(new UIDataError(new Exception("")));
            }

            data.OverrideReturnValue(speedValue);
        }

        /// <summary>
        /// Keeps SpeedRanges in step with the slots. When the number of ranges or any id differs,
        /// the list is replaced; otherwise the existing objects get new speeds and start offsets in
        /// place. In every path Length is then trimmed to the first default slot.
        /// </summary>
        private void AdjustFeSpeedRanges()
        {
            // Overall length has changed e.g. on restore page, simply reset everything
            if (!RawSpeedRanges.Count().Equals(SpeedRanges.Count()))
            {
                SpeedRanges = RawSpeedRanges.ToList();

                // SpeedArray may be too long
                AdjustSpeedArrayLength();

                return;
            }

            // RawSpeedRanges is enumerated again here and may be enumerated a third time in the
            // reset branch; each pass reads the current slots.
            foreach (var rawSpeedRange in RawSpeedRanges)
            {
                // Matching is by id, so a range whose id stays the same keeps its object even if
                // its value moved.
                var speedRange = SpeedRanges.FirstOrDefault(speed => speed.SpeedID == rawSpeedRange.SpeedID);

                if (speedRange != null)
                {
                    speedRange.Speed = rawSpeedRange.Speed;
                    speedRange.SpeedStartOffset = rawSpeedRange.SpeedStartOffset;
                }
                // IDs have changed, simply reset everything
                else
                {
                    SpeedRanges = RawSpeedRanges.ToList();

                    // SpeedArray may be too long
                    AdjustSpeedArrayLength();

                    return;
                }
            }

            // Array may be longer than specified
            AdjustSpeedArrayLength();
        }

        /// <summary>
        /// Sets Length to the index of the first slot still at its default. Example: MaxLength 5
        /// and values [20, 50, default, …] give Length 2. If no slot is default, Length becomes
        /// MaxLength.
        /// </summary>
        private void AdjustSpeedArrayLength()
        {
            for (uint i = 0; i < _fe.SpeedLimit.MaxLength; i++)
            {
                if (_fe.SpeedLimit[(int)i].Value.Equals(_fe.SpeedLimit[(int)i].DefaultValue))
                {
                    _fe.SpeedLimit.Length = i;
                    return;
                }
            }

            // Reached only when every slot up to MaxLength holds a non-default value.
            _fe.SpeedLimit.Length = _fe.SpeedLimit.MaxLength;
        }

        public NumericUIData<double> BaseStandstillSpeed
        {
            get;
            private set;
        }

        /// <summary>
        /// Unit text from a temporary adapter, the same unit the base fields use.
        /// </summary>
        public string BaseStandstillSpeedUnitString
        {
            get
            {
                using (MotionUiParameterAdapter uiParameterAdapter = new MotionUiParameterAdapter(MotionUiParameterAdapter.IsSpeedLinear(MotionUiParameterAdapter.SelectedSpeed)))
                {
                    return uiParameterAdapter.SelectedSpeedUnitString;
                }
            }
        }

        /// <summary>
        /// Also refreshes the base label on every read, so the label follows the current unit.
        /// </summary>
        private void GetBaseStandstillSpeed(GetValue data)
        {
            using (MotionUiParameterAdapter uiParameterAdapter = new MotionUiParameterAdapter(MotionUiParameterAdapter.IsSpeedLinear(MotionUiParameterAdapter.SelectedSpeed)))
            {
                double value = uiParameterAdapter.FromNormalizedSpeedValue(_fe.StandstillSpeedLimit.Value);

                UpdateBaseStandstillSpeedLabel();

                data.OverrideReturnValue(value);
            }
        }

        private void UpdateBaseStandstillSpeedLabel()
        {
            using (MotionUiParameterAdapter uiParameterAdapter = new MotionUiParameterAdapter(MotionUiParameterAdapter.IsSpeedLinear(MotionUiParameterAdapter.SelectedSpeed)))
            {
                BaseStandstillSpeed.Label = uiParameterAdapter.SelectedSpeedUnitString;
            }
        }

        public NumericUIData<double> StandstillSpeed
        {
            get;
            private set;
        }

        /// <summary>
        /// Validity of the value shown in the UI is decided by PlausiCheckStandstillSpeed against
        /// the whole parameter set.
        /// </summary>
        private void GetStandstillSpeed(GetValue data)
        {
            double value = MotionUiParameterAdapter.FromNormalizedSpeedValue(_fe.StandstillSpeedLimit.Value);

            data.UIData.Label = MotionUiParameterAdapter.SelectedSpeedUnitString;
            data.UIData.Errors.Clear();

            if (!PlausiCheckStandstillSpeed.IsStandstillSpeedValid(_fe))
            {
                data.UIData.Errors.Set(new UIDataError(new Exception("")));
            }

            data.OverrideReturnValue(value);
        }

        /// <summary>
        /// Writes the new standstill limit, then recomputes the ranges because the first range
        /// starts at standstill.
        /// </summary>
        private void SetStandstillSpeed(SetValue data)
        {
            // RawSpeedRanges walks only up to Length, so widening first lets the recount see every
            // slot; AdjustFeSpeedRanges trims it back afterwards.
            _fe.SpeedLimit.Length = _fe.SpeedLimit.MaxLength;
            Dorreren.FE.Common.BL.UiValueToParameterConverter.SetSpeedValue(_fe.StandstillSpeedLimit, data, MotionUiParameterAdapter);
            BaseStandstillSpeed.OnPropertyChanged("Value");
            UpdateBaseStandstillSpeedLabel();
            AdjustFeSpeedRanges();
            OnPropertyChanged("StandstillSpeed");
        }

        private ushort NormalizedStandstillSpeed
        {
            get
            {
                return _fe.StandstillSpeedLimit.Value;
            }
        }

        public NumericUIData<double> MaxSpeed
        {
            get;
            private set;
        }

        private void GetMaxSpeed(GetValue data)
        {
            double metricValue = MotionUiParameterAdapter.FromNormalizedSpeedValue(_fe.MaxSpeedLimit.Value);

            data.UIData.Label = MotionUiParameterAdapter.SelectedSpeedUnitString;
            data.UIData.Errors.Clear();

            if (!PlausiCheckMaxSpeed.IsMaxSpeedValid(_fe))
            {
                data.UIData.Errors.Set(new UIDataError(new Exception("")));
            }

            data.OverrideReturnValue(metricValue);
        }

        /// <summary>
        /// Same steps as SetStandstillSpeed, applied to the max limit.
        /// </summary>
        private void SetMaxSpeed(SetValue data)
        {
            _fe.SpeedLimit.Length = _fe.SpeedLimit.MaxLength;
            Dorreren.FE.Common.BL.UiValueToParameterConverter.SetSpeedValue(_fe.MaxSpeedLimit, data, MotionUiParameterAdapter);
            BaseMaxSpeed.OnPropertyChanged("Value");
            UpdateBaseMaxSpeedLabel();
            AdjustFeSpeedRanges();
            OnPropertyChanged("MaxSpeedLimit");
        }

        public NumericUIData<uint> SpeedLimitPosTolerance
        {
            get;
            private set;
        }

        public NumericUIData<double> BaseMaxSpeed
        {
            get;
            private set;
        }

        private void GetBaseMaxSpeed(GetValue data)
        {
            using (MotionUiParameterAdapter uiParameterAdapter = new MotionUiParameterAdapter(MotionUiParameterAdapter.IsSpeedLinear(MotionUiParameterAdapter.SelectedSpeed)))
            {
                double value = uiParameterAdapter.FromNormalizedSpeedValue(_fe.MaxSpeedLimit.Value);

                UpdateBaseMaxSpeedLabel();

                data.OverrideReturnValue(value);
            }
        }

        private void UpdateBaseMaxSpeedLabel()
        {
            using (MotionUiParameterAdapter uiParameterAdapter = new MotionUiParameterAdapter(MotionUiParameterAdapter.IsSpeedLinear(MotionUiParameterAdapter.SelectedSpeed)))
            {
                BaseMaxSpeed.Label = uiParameterAdapter.SelectedSpeedUnitString;
            }
        }
		
        /// <summary>
        /// Moves the speed with the given id to a new normalized value while keeping the slots
        /// ascending. Example: slots [20, 50, 90], id 3 set to 100: removal gives [20, 90,
        /// default], the insert position is id 4, and the result is [20, 90, 100], so the new speed
        /// ends up under a different id.
        /// </summary>
        public void SetSpeedIDValue(int speedID, double normValue)
        {
            // The disabled marker can't be stored, since it would read as an empty slot.
            if (normValue == _defaultSpeedDisabledValue)
            {
                return;
            }

            // Reset array size to allow inserting at the end for example
            _fe.SpeedLimit.Length = _fe.SpeedLimit.MaxLength;

            // special case standstill speed is not part of speedlimit
            if (speedID == 1)
            {
                _fe.StandstillSpeedLimit.Value = (ushort)normValue;
                BaseStandstillSpeed.OnPropertyChanged("Value");
                AdjustFeSpeedRanges();
                return;
            }

            // Id 1 is handled above, so only SpeedLimit ids reach this point.
            int index = speedID - 2;

            // Ids outside the array change nothing, but the ranges are still rebuilt so Length is
            // trimmed again.
            if (index < 0 || index >= _fe.SpeedLimit.Length)
            {
                AdjustFeSpeedRanges();

                return;
            }

            // Stored before removal so the old speed can be put back if the new one fits nowhere.
            var prevSpeedAtPosition = _fe.SpeedLimit[speedID - 2].Value;
            RemoveSpeedID(speedID);

            // The position is searched after removal, so the old value of this id does not block
            // the search.
            int? insertPosId = GetPossibleInsertSpeedId((ushort)normValue);

            // Either insert at correct position or fall-back to previous speed
            if (insertPosId == null || !InsertSpeed((int)insertPosId, (ushort)normValue))
            {
                // Fallback keeps the slot count unchanged when the new value is rejected, for
                // example when it equals a neighbour or breaks the slot's min or max.
                InsertSpeed(speedID, prevSpeedAtPosition);
            }

            AdjustFeSpeedRanges();
        }
		
        /// <summary>
        /// Inserts at the given id without searching for a sorted place; InsertSpeed rejects it if
        /// the order would break.
        /// </summary>
        public void InsertSpeedValue(int speedID, ushort normValue)
        {
            if (normValue == _defaultSpeedDisabledValue)
            {
                return;
            }

            // Reset array size to allow inserting at the end for example
            _fe.SpeedLimit.Length = _fe.SpeedLimit.MaxLength;

            InsertSpeed(speedID, normValue);

            AdjustFeSpeedRanges();
        }

        // Insert speed at a specify id, returns false if not possible
        private bool InsertSpeed(int speedID, ushort value)
        {
            // Checks the order, free slot and bound rules before any value is moved.
            if (!IsSpeedAtPositionValid(speedID, value, true))
            {
                return false;
            }

            int index = speedID - 2;
            // Shifts slots from index onward one place right; the value in the last slot within
            // Length is overwritten.
            for (int i = (int)_fe.SpeedLimit.Length - 2; i >= index; i--)
            {
                _fe.SpeedLimit[i + 1].Value = _fe.SpeedLimit[i].Value;
            }

            _fe.SpeedLimit[index].Value = value;

            return true;
        }
		
       /// <summary>
       /// Converts a UI value to normalized form and inserts it at its sorted place. Example: slots
       /// [20, 50, default] and value 35 give id 3, and the result is [20, 35, 50]. A value of 50
       /// maps to id 4, where the predecessor 50 is not smaller, so nothing is inserted.
       /// </summary>
       public void InsertSpeedValue(double value)
        {
            // The rounded normalized value is narrowed to ushort for the later comparisons.
            long normValue = MotionUiParameterAdapter.ToNormalizedRoundedSpeedValue(value);

            if (normValue == _defaultSpeedDisabledValue)
            {
                return;
            }

            // Reset array size to allow inserting at the end for example
            _fe.SpeedLimit.Length = _fe.SpeedLimit.MaxLength;

            // Null when every slot within Length is active and all are smaller than the new value.
            int? speedID = GetPossibleInsertSpeedId((ushort)normValue);
            if (speedID != null)
            {
                InsertSpeedValue((int)speedID, (ushort)normValue);
            }

            AdjustFeSpeedRanges();
        }

        /// <summary>
        /// Removes one id and closes the gap, so every later speed moves down one id.
        /// </summary>
        public void ClearPosIDValue(int speedId)
        {
            // Reset array size to allow inserting at the end for example
            _fe.SpeedLimit.Length = _fe.SpeedLimit.MaxLength;

            RemoveSpeedID(speedId);
            AdjustFeSpeedRanges();
        }

        // Remove speed with specific id
        private bool RemoveSpeedID(int speedID)
        {
            // Slots past index move left by one, and the last slot goes back to its default, which
            // marks it as free.
            int index = speedID - 2;

            if (index < 0 || index > _fe.SpeedLimit.Length - 1)
            {
                return false;
            }

            for (int i = index; i < _fe.SpeedLimit.Length - 1; i++)
            {
                _fe.SpeedLimit[i].Value = _fe.SpeedLimit[i + 1].Value;
            }

            _fe.SpeedLimit[(int)_fe.SpeedLimit.Length - 1].Value = _fe.SpeedLimit[(int)_fe.SpeedLimit.Length - 1].DefaultValue;

            return false;
        }

        /// <summary>
        /// Shared adapter for the editable fields; the base fields create their own short-lived
        /// adapters instead.
        /// </summary>
        public BasicMotionUiParameterAdapter MotionUiParameterAdapter
        {
            get;
            private set;
        }

        /// <summary>
        /// True only for parameter sets whose major version is 1.
        /// </summary>
        public bool IsSpeedMonitorV1
        {
            get
            {
                return _fe.Version.Major == 1;
            }
        }

        #region private helper functions

        /// <summary>
        /// Decides whether a speed may occupy a slot id. The index must lie within Length, and the
        /// id may not be past the first free id, so no gaps open. It must be strictly between its
        /// neighbours and within the slot's min and max. Inserting also needs a free slot and an
        /// occupant larger than the new speed.
        /// </summary>
        private bool IsSpeedAtPositionValid(int speedID, ushort speed, bool isInsertOperation)
        {
            int index = speedID - 2;
            // Computed over the current Length, which callers have widened to MaxLength.
            var firstFreeSpeedId = GetFirstFreeSpeedID();

            if (index < 0 || index >= _fe.SpeedLimit.Length)
            {
                return false;
            }

            // The predecessor is read even when at its default, and the successor only when set,
            // so a default left neighbour still takes part in the check.
            var predecessor = index - 1 >= 0 ? (ushort?)_fe.SpeedLimit[index - 1].Value : null;
            var successor = index + 1 < _fe.SpeedLimit.Length && !_fe.SpeedLimit[index + 1].Value.Equals(_fe.SpeedLimit[index + 1].DefaultValue) ? (ushort?)_fe.SpeedLimit[index + 1].Value : null;
            var currentSpeedAtPositionId =  index < _fe.SpeedLimit.Length ? (ushort?)_fe.SpeedLimit[index].Value : null;

            if (currentSpeedAtPositionId == null)
            {
                return false;
            }

            // With no free slot, an insert would push the last active speed out of the array.
            if (firstFreeSpeedId == null && isInsertOperation)
            {
                return false;
            }

            // Ids beyond the first free one would leave an empty slot between active speeds.
            if (firstFreeSpeedId != null && (int)firstFreeSpeedId < speedID)
            {
                return false;
            }

            if (predecessor != null && predecessor >= speed)
            {
                return false;
            }

            if (successor != null && successor <= speed)
            {
                return false;
            }

            if (isInsertOperation)
            {
                // On insert, the current occupant moves up to become the successor, so it must be
                // larger than the new speed.
                if (!_fe.SpeedLimit[index].Value.Equals(_fe.SpeedLimit[index].DefaultValue) && currentSpeedAtPositionId <= speed)
                {
                    return false;
                }
            }

            // Limits are checked per slot, so each id may have its own range.
            if (speed > _fe.SpeedLimit[index].MaxValue || speed < _fe.SpeedLimit[index].MinValue) // ID-2 because there is no id for standstill speed
            {
                return false;
            }

            return true;
        }

        // Get the first free speed Id or null if the maximum number of speed-values has been reached
        private int? GetFirstFreeSpeedID()
        {
            // Returns the id of the lowest default slot within Length; example: values [20,
            // default, 50] give id 3.
            for (int i = 0; i < _fe.SpeedLimit.Length; i++)
            {
                var value = _fe.SpeedLimit[i].Value;
                var defaultValue = _fe.SpeedLimit[i].DefaultValue;

                if (value.Equals(defaultValue))
                {
                    return i + 2; // + standstill speed
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the id of the first slot that is free or larger than the given speed, which is
        /// where that speed keeps the ascending order. An equal value does not stop the search, so
        /// it maps to the slot after it.
        /// </summary>
        private int? GetPossibleInsertSpeedId(ushort speed)
        {
            for (int i = 0; i < _fe.SpeedLimit.Length; i++)
            {
                var speedValue = _fe.SpeedLimit[i];

                if (speedValue.Value.Equals(speedValue.DefaultValue) || speedValue.Value > speed)
                {
                    return i + 2; // + standstill speed
                }
            }

            return null;
        }

        #endregion

        /// <summary>
        /// Raised through EventHelper.Fire with the property name passed to OnPropertyChanged.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            EventHelper.Fire(PropertyChanged, this, propertyName);
        }

        /// <summary>
        /// Applies to a new entry field the same min and max fitting that MaxSpeed gets, bounded by
        /// the max speed parameter.
        /// </summary>
        public void AutoAdjustMinMaxValuesForNewSpeedValue(NumericUIData<double> newSpeedValue)
        {
            MotionUiParameterAdapter.AutoAdjustSpeedMinMaxValues(newSpeedValue, _fe.MaxSpeedLimit);
        }
    }
}
