/*
 * Exposes the standstill speed, maximum speed, position tolerance and an array of reduced speed
 * limits held by _fe as bindable UI data, converting between normalized values and the selected
 * display unit. The speed limit array works as a packed list: a slot equal to its default value is
 * free, a speed ID is its slot index plus 2, and ID 1 stands for the standstill speed. The insert
 * checks keep the used values in ascending order. Edits of the array first widen SpeedLimit.Length
 * to MaxLength, then shift or overwrite slots, then call AdjustFeSpeedRanges, which rebuilds
 * SpeedRanges from the array and shrinks Length back to the used slots. SpeedRanges feeds
 * UpdateReducedSpeedList, whose per-row callbacks read and write the array by speed ID, while _fe
 * change events re-raise property notifications until Dispose detaches them.
 */
namespace NessyFE.SpeedAndPositionMonitorCommon.BL.SdmV2
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using NessyFE.SpeedDirMonV2;
    using Dorreren.FE.Common;
    using Dorreren.FE.Common.BL;
    using Dorreren.FE.Interfaces;
    using Norvatec.Nessy.Misc.Utils;
    using Norvatec.Nessy.Misc.WpfControls.SpeedRangeControl.BL;
    using lib.WpfExtensions.Core.Data;
    using NessyFETypes.UIBasicTypes;

    public sealed class SpeedMonitorV2BL : ISpeedMonitorBL, INotifyPropertyChanged, IDisposable
    {
        private readonly Nfsdmv2FE _fe;
        /// <summary>
        /// Ranges last built from RawSpeedRanges; AdjustFeSpeedRanges either updates these objects
        /// in place or replaces the whole collection.
        /// </summary>
        private IEnumerable<SpeedRange> _speedRanges;

        /// <summary>
        /// Default of the first speed slot, read once here. Inserts and sets treat a normalized
        /// speed equal to it as "no speed" and return without changes. Reading index 0 requires the
        /// array to have at least one slot.
        /// </summary>
        private readonly int _defaultSpeedDisabledValue;

        /// <summary>
        /// Backing list of the reduced speed rows; UpdateReducedSpeedList replaces it as a whole
        /// and never edits it.
        /// </summary>
        private IEnumerable<ReducedSpeed> _positionList;

        public SpeedMonitorV2BL(Nfsdmv2FE fe)
        {
            if (fe == null)
            {
                throw new ArgumentNullException("fe");
            }
            _fe = fe;

            // Init new speed ranges
            _speedRanges = new SpeedRange[] {};

            _defaultSpeedDisabledValue = _fe.SpeedLimit[0].DefaultValue;

            // The shared adapter converts normalized speeds for the editable fields. The read-only
            // base fields build short-lived adapters of their own on each call.
            MotionUiParameterAdapter = new ExtendedMotionUiParameterAdapter(
                _fe.MotionUI,
                _fe.InMotion1,
                SpeedPositionSync.UpdateSpeed);

            MaxSpeed = new NumericUIData<double>
                {
                    DefaultValue = _fe.MaxSpeedLimit.DefaultValue,
                    Value = _fe.MaxSpeedLimit.Value,
                    SetValueCallback = SetMaxSpeed,
                    GetValueCallback = GetMaxSpeed
                };

            // Read-only mirror of the max speed; writes are rejected by the callback and the value
            // is converted with a temporary adapter.
            BaseMaxSpeed = new NumericUIData<double>
                {
                    SetValueCallback = UIData.DontAllowValueChangeCallback,
                    GetValueCallback = GetBaseMaxSpeed,
                    IsReadOnly = true
                };
            _fe.MaxSpeedLimit.ValueChanged += OnMaxSpeedLimitOnValueChanged;

            StandstillSpeed = new NumericUIData<double>
                {
                    DefaultValue = _fe.StandstillSpeedLimit.DefaultValue,
                    Value = _fe.StandstillSpeedLimit.Value,
                    SetValueCallback = SetStandstillSpeed,
                    GetValueCallback = GetStandstillSpeed,
                };

            BaseStandstillSpeed = new NumericUIData<double>
                {
                    SetValueCallback = UIData.DontAllowValueChangeCallback,
                    GetValueCallback = GetBaseStandstillSpeed,
                    IsReadOnly = true
                };
            // Min and max are copied from _fe once, at construction.
            SpeedLimitPosTolerance = new NumericUIData<uint>
                {
                    MinValue = _fe.SpeedLimitPositionTolerance.MinValue,
                    MaxValue = _fe.SpeedLimitPositionTolerance.MaxValue,
                    SetValueCallback = SetSpeedLimitPosTolerance,
                    GetValueCallback = GetSpeedLimitPosTolerance,
                    Label = FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralPositionUnitMm
                };

            _fe.StandstillSpeedLimit.ValueChanged += OnStandstillSpeedLimitOnValueChanged;
            // Only copies into the SpeedLimit array rebuild the ranges; see
            // FEOnBufferedToCurrentValue.
            _fe.BufferedToCurrentValue += FEOnBufferedToCurrentValue;

            // Update labels
            UpdateBaseMaxSpeedLabel();
            // Both label updates write to BaseMaxSpeed and BaseStandstillSpeed, so they must run
            // after those objects are created above.
            UpdateBaseStandstillSpeedLabel();
            // AdjustFeSpeedRanges also fits SpeedLimit.Length to the used slots, and rebuilds rows
            // only when it replaces the collection. With no used slots both counts are 0, so the
            // explicit UpdateReducedSpeedList is what makes ReducedSpeedList a non-null empty
            // list; while it is null IsAddingReducedSpeedAllowed returns false.
            AdjustFeSpeedRanges();
            UpdateReducedSpeedList();

            // Sync min/max values
            MotionUiParameterAdapter.AutoAdjustSpeedMinMaxValues(MaxSpeed, _fe.MaxSpeedLimit);
            MotionUiParameterAdapter.AutoAdjustSpeedMinMaxValues(StandstillSpeed, _fe.StandstillSpeedLimit);
        }

        /// <summary>
        /// Detaches the three handlers added in the constructor and disposes the shared adapter;
        /// until then the _fe events hold delegates that reference this instance.
        /// </summary>
        public void Dispose()
        {
            MotionUiParameterAdapter.Dispose();
            _fe.StandstillSpeedLimit.ValueChanged -= OnStandstillSpeedLimitOnValueChanged;
            _fe.MaxSpeedLimit.ValueChanged -= OnMaxSpeedLimitOnValueChanged;
            _fe.BufferedToCurrentValue -= FEOnBufferedToCurrentValue;
        }
        private void GetSpeedLimitPosTolerance(GetValue data)
        {
            data.OverrideReturnValue(_fe.SpeedLimitPositionTolerance.Value);
        }
        private void SetSpeedLimitPosTolerance(SetValue data)
        {
            // Convert.ToUInt32 throws for values outside the uint range, so such an entry fails
            // before _fe is written and before the value is committed.
            var newValue = Convert.ToUInt32(data.NewValue);
            _fe.SpeedLimitPositionTolerance.Value = newValue;
            data.CommitValue();
        }
        /// <summary>
        /// Runs for any change of the max speed, including the one made by SetMaxSpeed, and
        /// refreshes both the editable and the read-only display.
        /// </summary>
        private void OnMaxSpeedLimitOnValueChanged(object sender, ValueChangedEventArgs e)
        {
            BaseMaxSpeed.OnPropertyChanged("Value");
            MaxSpeed.OnPropertyChanged("Value");
            OnPropertyChanged("MaxSpeed");
        }

        private void OnStandstillSpeedLimitOnValueChanged(object sender, ValueChangedEventArgs e)
        {
            StandstillSpeed.OnPropertyChanged("Value");
            OnPropertyChanged("StandstillSpeed");
            BaseStandstillSpeed.OnPropertyChanged("Value");
        }

        /// <summary>
        /// Reacts only when buffered values were copied into the SpeedLimit array object itself
        /// (reference comparison). UpdateReducedSpeedList is called here because
        /// AdjustFeSpeedRanges rebuilds the rows only when it replaces the whole collection.
        /// </summary>
        private void FEOnBufferedToCurrentValue(object sender, BufferedToCurrentValueCopiedEventArgs bufferedToCurrentValueCopiedEventArgs)
        {
            // Check if the changes belong to my nessy element
            if (bufferedToCurrentValueCopiedEventArgs.TypedObject == _fe.SpeedLimit)
            {
                AdjustFeSpeedRanges();
                UpdateReducedSpeedList();
            }
        }

        /// <summary>
        /// Assigning rebuilds the reduced speed rows and notifies; changing the contained range
        /// objects in place does neither.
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
        /// Returns an enumeration of speed ranges generated from the SpeedLimit values
        /// </summary>
        private IEnumerable<SpeedRange> RawSpeedRanges
        {
            // Lazy iterator: each enumeration re-reads the array and the standstill speed, up to
            // the current Length. Each used slot yields a range numbered index+2 that starts at
            // the previous used value, or at the standstill speed for the first. Example:
            // standstill 100 and slots [300, 600, default] yield ID 2 from 100 to 300 and ID 3
            // from 300 to 600. Free slots are skipped but still advance the ID, so [300, default,
            // 600] yields IDs 2 and 4.
            get
            {
                ushort startOffset = NormalizedStandstillSpeed;
                for (var idx = 0; idx < _fe.SpeedLimit.Length; idx++)
                {
                    int displayId = idx + 2;
                    ushort defaultId = _fe.SpeedLimit[idx].DefaultValue;
                    ushort id = _fe.SpeedLimit[idx].Value;
                    if (!id.Equals(defaultId))
                    {
                        ushort currentStartOffset = startOffset;
                        startOffset = id;
                        yield return new SpeedRange(displayId, currentStartOffset, id, string.Empty);
                    }
                }
            }
        }

        public byte MaximalAllowedReducedSpeeds
        {
            get { return _fe.SpeedLimitMaxCnt.Value; }
        }

        public bool IsAddingReducedSpeedAllowed
        {
            // True when the list exists and holds at most MaximalAllowedReducedSpeeds rows; 3 rows
            // with a maximum of 3 still return true.
            get { return ReducedSpeedList != null && (ReducedSpeedList.Count() <= MaximalAllowedReducedSpeeds); }
        }

        public IEnumerable<ReducedSpeed> ReducedSpeedList
        {
            get { return _positionList; }
            private set
            {
                // Reference comparison; UpdateReducedSpeedList always passes a new list, so each
                // rebuild notifies.
                if (_positionList != value)
                {
                    _positionList = value;
                    OnPropertyChanged("ReducedSpeedList");
                }
            }
        }

        /// <summary>
        /// Builds one ReducedSpeed row per current range. Each row holds three values tagged with
        /// the speed ID in Data: the editable speed, a read-only base speed and a read-only raw
        /// normalized value. The callbacks look up slot ID-2 on every read, so they always show the
        /// current array. Deleting a row calls ClearPosIDValue with its ID.
        /// </summary>
        private void UpdateReducedSpeedList()
        {
            var list = new List<ReducedSpeed>();
            var speedRanges = new List<SpeedRange>(SpeedRanges);

            // Iterate in reversed order to make sure that the UI parameters are set correctly (The range check depends on the other ranges)
            for (int rowIndex = SpeedRanges.Count() - 1; rowIndex >= 0; rowIndex--)
            {
                // Rows are added from the highest index down, so the list order is the reverse of
                // SpeedRanges.
                SpeedRange speedRange = speedRanges[rowIndex];

                var startOffset = new NumericUIData<double>
                    {
                        Data = speedRange.SpeedID,
                        SetValueCallback = SetSpeedRange,
                        GetValueCallback = GetSpeedRange,
                    };
                var startOffsetDefault = new NumericUIData<double>
                    {
                        Data = speedRange.SpeedID,
                        SetValueCallback = SetBaseSpeedRange,
                        GetValueCallback = GetBaseSpeedRange,
                        IsReadOnly = true,
                    };
                var speedInMeterPerSecond = new NumericUIData<double>
                    {
                        Data = speedRange.SpeedID,
                        SetValueCallback = UIData.DontAllowValueChangeCallback,
                        GetValueCallback = GetIncSpeedRange,
                        IsReadOnly = true
                    };
                var reducedSpeed = new ReducedSpeed(speedRange.SpeedID, startOffset, startOffsetDefault, speedInMeterPerSecond)
                    {
                        Label = SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonReducedSpeedRangesPageReducedSpeedLabel.SafeFormat(speedRange.SpeedID)
                    };
                reducedSpeed.OnDeleteSpeed +=
                    (id) =>
                        {
                            ClearPosIDValue(id);
                        };
                list.Add(reducedSpeed);
            }

            // The row added last is SpeedRanges index 0, the range starting at the standstill
            // speed; only it gets the ">=" lower limit operator.
            ReducedSpeed last = list.LastOrDefault();
            if (last != null)
            {
                last.LowerLimitComparisonOperator = ">=";
            }

            ReducedSpeedList = list;
        }

        private void SetBaseSpeedRange(SetValue data)
        {
        }

        /// <summary>
        /// Returns the normalized value of slot ID-2 without unit conversion; e.g. ID 3 reads
        /// SpeedLimit[1].
        /// </summary>
        private void GetIncSpeedRange(GetValue data)
        {
            var id = (int) data.UIData.Data;
            ushort normValue = _fe.SpeedLimit[id - 2].Value;
            data.OverrideReturnValue(normValue);
        }

        /// <summary>
        /// Same lookup and error check as GetSpeedRange, but converts with a temporary adapter
        /// built only from whether the selected speed is linear and disposed after the call.
        /// </summary>
        private void GetBaseSpeedRange(GetValue data)
        {
            var id = (int) data.UIData.Data;
            ushort normValue = _fe.SpeedLimit[id - 2].Value;
            using (var motionUiParameterAdapter = new MotionUiParameterAdapter(
                MotionUiParameterAdapter.IsSpeedLinear(MotionUiParameterAdapter.SelectedSpeed),
                SpeedPositionSync.UpdateSpeed))
            {
                double value = motionUiParameterAdapter.FromNormalizedSpeedValue(normValue);

                data.UIData.Label = motionUiParameterAdapter.SelectedSpeedUnitString;
                data.UIData.Errors.Clear();
                if (normValue <= _fe.StandstillSpeedLimit.Value || normValue > _fe.MaxSpeedLimit.Value)
                {
                    data.UIData.Errors.Set(new UIDataError(new Exception("")));
                }

                data.OverrideReturnValue(value);
            }
        }

        private void SetSpeedRange(SetValue data)
        {
            // The converted value is not written into the slot. SetSpeedIDValue takes the slot out and
            // re-inserts the new value at the position that keeps the array sorted, or restores the
            // previous one.
            var speedLimit = _fe.SpeedLimit[(int) data.UIData.Data - 2];
            // Bounds the UI input by the slot's own min and max. The UI value is committed before
            // the array is changed.
            ushort convertedValue = UiValueToParameterConverter.CalculateSpeedValue(speedLimit.Value, speedLimit.MinValue, speedLimit.MaxValue, data, MotionUiParameterAdapter, null);
            data.CommitValue();
            // update -> normalize and save new speed ID at a new ID
            SetSpeedIDValue((int) data.UIData.Data, convertedValue);

            // Needed because SetSpeedIDValue ends in AdjustFeSpeedRanges, which keeps the existing
            // rows when the range count and IDs are unchanged, as when a value moves from ID 3 to
            // ID 4 in a full three-slot array.
            UpdateReducedSpeedList();
        }

        /// <summary>
        /// Converts slot ID-2 with the shared adapter and sets the unit label. An error is flagged
        /// unless standstill &lt; value &lt;= max speed; e.g. with standstill 100 and max 1000, 100
        /// is flagged and 1000 is not.
        /// </summary>
        private void GetSpeedRange(GetValue data)
        {
            var id = (int)data.UIData.Data;
            ushort normValue = _fe.SpeedLimit[id - 2].Value;

            double value = MotionUiParameterAdapter.FromNormalizedSpeedValue(normValue);

            data.UIData.Label = MotionUiParameterAdapter.SelectedSpeedUnitString;
            data.UIData.Errors.Clear();
            if (normValue <= _fe.StandstillSpeedLimit.Value || normValue > _fe.MaxSpeedLimit.Value)
            {
                data.UIData.Errors.Set(new UIDataError(new Exception("")));
            }

            data.OverrideReturnValue(value);
        }

        /// <summary>
        /// Reconciles the cached SpeedRanges with RawSpeedRanges, and every path ends in
        /// AdjustSpeedArrayLength, which is what shrinks a widened Length back. A different count
        /// or an unknown ID replaces the collection through the setter. Otherwise the existing
        /// range objects take the new speed and start offset in place. Example: cached IDs 2, 3 and
        /// raw IDs 2, 4 have the same count; ID 2 is updated, then ID 4 is not found and the
        /// collection is replaced.
        /// </summary>
        private void AdjustFeSpeedRanges()
        {
            // aligns the ui speed ranges with the FE speed limit
            if (! SpeedRanges.Count().Equals(RawSpeedRanges.Count()))
            {
                SpeedRanges = RawSpeedRanges.ToList();
                AdjustSpeedArrayLength();
                return;
            }
            else
            {
                foreach (SpeedRange rawSpeedRange in RawSpeedRanges)
                {
                    // Try to find an existing speed range with the same SpeedID
                    var matchingSpeedRange = SpeedRanges.FirstOrDefault(speed => speed.SpeedID == rawSpeedRange.SpeedID);
                    if (matchingSpeedRange != null)
                    {
                        // Speed with same SpeedID (index) was found, update its values
                        matchingSpeedRange.Speed = rawSpeedRange.Speed;
                        matchingSpeedRange.SpeedStartOffset = rawSpeedRange.SpeedStartOffset;
                    }
                    else
                    {
                        // No speed Range with matching SpeedID was found. Replace the whole collection of values
                        SpeedRanges = RawSpeedRanges.ToList();
                        AdjustSpeedArrayLength();
                        return;
                    }
                }
            }

            AdjustSpeedArrayLength();
        }

        /// <summary>
        /// Sets the number of active speeds values on the FE side
        /// </summary>
        private void AdjustSpeedArrayLength()
        {
            // Autoadjust length
            for (uint i = 0; i < _fe.SpeedLimit.MaxLength; i++)
            {
                if (_fe.SpeedLimit[(int)i].Value.Equals(_fe.SpeedLimit[(int) i].DefaultValue))
                {
                    _fe.SpeedLimit.Length = i;
                    return;
                }
            }
            
            // No unused element found. Use all of them
            _fe.SpeedLimit.Length = _fe.SpeedLimit.MaxLength;
        }

        public NumericUIData<double> BaseStandstillSpeed { get; private set; }

        /// <summary>
        /// Unit string from a temporary adapter built from whether the shared adapter's selected
        /// speed is linear.
        /// </summary>
        public string BaseStandstillSpeedUnitString
        {
            get
            {
                using (var motionUiParameterAdapter = new MotionUiParameterAdapter(
                    MotionUiParameterAdapter.IsSpeedLinear(MotionUiParameterAdapter.SelectedSpeed),
                    SpeedPositionSync.UpdateSpeed))
                {
                    return motionUiParameterAdapter.SelectedSpeedUnitString;
                }
            }
        }

        /// <summary>
        /// Refreshes the label on every read, so a changed unit selection shows on the next read.
        /// </summary>
        private void GetBaseStandstillSpeed(GetValue data)
        {
            using (var motionUiParameterAdapter = new MotionUiParameterAdapter(
                MotionUiParameterAdapter.IsSpeedLinear(MotionUiParameterAdapter.SelectedSpeed),
                SpeedPositionSync.UpdateSpeed))
            {
                double value = motionUiParameterAdapter.FromNormalizedSpeedValue(_fe.StandstillSpeedLimit.Value);
                UpdateBaseStandstillSpeedLabel();
                data.OverrideReturnValue(value);
            }
        }

        private void UpdateBaseStandstillSpeedLabel()
        {
            using (var motionUiParameterAdapter = new MotionUiParameterAdapter(
                MotionUiParameterAdapter.IsSpeedLinear(MotionUiParameterAdapter.SelectedSpeed),
                SpeedPositionSync.UpdateSpeed))
            {
                BaseStandstillSpeed.Label = motionUiParameterAdapter.SelectedSpeedUnitString;
            }
        }

        public NumericUIData<double> StandstillSpeed { get; private set; }

        private void GetStandstillSpeed(GetValue data)
        {

            double value = MotionUiParameterAdapter.FromNormalizedSpeedValue(_fe.StandstillSpeedLimit.Value);

            data.UIData.Label = MotionUiParameterAdapter.SelectedSpeedUnitString;
            data.UIData.Errors.Clear();
            // Validity comes from the plausibility check on the whole _fe, not from a local range
            // test.
            if (!PlausiChecks.PlausiCheckStandstillSpeed.IsStandstillSpeedValid(_fe))
            {
                data.UIData.Errors.Set(new UIDataError(new Exception("")));
            }

            data.OverrideReturnValue(value);
        }

        /// <summary>
        /// The standstill speed is the start of the first range, so AdjustFeSpeedRanges moves that
        /// range's start offset in place. Length is widened first and AdjustFeSpeedRanges shrinks
        /// it back to the used slots.
        /// </summary>
        private void SetStandstillSpeed(SetValue data)
        {
            _fe.SpeedLimit.Length = _fe.SpeedLimit.MaxLength;
            UiValueToParameterConverter.SetSpeedValue(_fe.StandstillSpeedLimit, data, MotionUiParameterAdapter, null);
            BaseStandstillSpeed.OnPropertyChanged("Value");
            UpdateBaseStandstillSpeedLabel();
            AdjustFeSpeedRanges();
            OnPropertyChanged("StandstillSpeed");
        }

        private ushort NormalizedStandstillSpeed
        {
            get { return _fe.StandstillSpeedLimit.Value; }
        }

        public NumericUIData<double> MaxSpeed { get; private set; }

        private void GetMaxSpeed(GetValue data)
        {
            double value = MotionUiParameterAdapter.FromNormalizedSpeedValue(_fe.MaxSpeedLimit.Value);

            data.UIData.Label = MotionUiParameterAdapter.SelectedSpeedUnitString;
            data.UIData.Errors.Clear();
            // Validity comes from the plausibility check on the whole _fe.
            if (!PlausiChecks.PlausiCheckMaxSpeed.IsMaxSpeedValid(_fe))
            {
                data.UIData.Errors.Set(new UIDataError(new Exception("")));
            }

            data.OverrideReturnValue(value);
        }

        /// <summary>
        /// Same sequence as SetStandstillSpeed, applied to the max speed.
        /// </summary>
        private void SetMaxSpeed(SetValue data)
        {
            _fe.SpeedLimit.Length = _fe.SpeedLimit.MaxLength;
            UiValueToParameterConverter.SetSpeedValue(_fe.MaxSpeedLimit, data, MotionUiParameterAdapter, null);
            BaseMaxSpeed.OnPropertyChanged("Value");
            UpdateBaseMaxSpeedLabel();
            AdjustFeSpeedRanges();
            OnPropertyChanged("MaxSpeedLimit");
        }

        public NumericUIData<uint> SpeedLimitPosTolerance { get; private set; }

        public NumericUIData<double> BaseMaxSpeed { get; private set; }

        private void GetBaseMaxSpeed(GetValue data)
        {
            using (var motionUiParameterAdapter = new MotionUiParameterAdapter(
                MotionUiParameterAdapter.IsSpeedLinear(MotionUiParameterAdapter.SelectedSpeed),
                SpeedPositionSync.UpdateSpeed))
            {
                double value = motionUiParameterAdapter.FromNormalizedSpeedValue(_fe.MaxSpeedLimit.Value);
                UpdateBaseMaxSpeedLabel();
                data.OverrideReturnValue(value);
            }
        }

        private void UpdateBaseMaxSpeedLabel()
        {
            using (var motionUiParameterAdapter = new MotionUiParameterAdapter(
                MotionUiParameterAdapter.IsSpeedLinear(MotionUiParameterAdapter.SelectedSpeed),
                SpeedPositionSync.UpdateSpeed))
            {
                BaseMaxSpeed.Label = motionUiParameterAdapter.SelectedSpeedUnitString;
            }
        }

        /// <summary>
        /// Interface function:
        /// Sets a speed value at a specific position (speedID) with normalized value
        /// Replaces an existing one and inserts it in the right order so that its value is, by range, sorted correctly in the list
        /// </summary>
        public void SetSpeedIDValue(int speedID, double normValue)
        {
            // The check uses the double before the ushort casts below, which drop any fraction.
            if (normValue == _defaultSpeedDisabledValue)
            {
                return;
            }

            // Widened so every slot can be indexed and shifted; the AdjustFeSpeedRanges call on
            // each exit path shrinks Length again.
            _fe.SpeedLimit.Length = _fe.SpeedLimit.MaxLength;

            if (speedID == 1) // Standstill speed
            {
                _fe.StandstillSpeedLimit.Value = (ushort)normValue;
                BaseStandstillSpeed.OnPropertyChanged("Value");
                AdjustFeSpeedRanges();
                return;
            }

            // IDs below 2 or above MaxLength+1 leave the array unchanged.
            var index = speedID - 2;
            if (index < 0 || index >= _fe.SpeedLimit.Length)
            {
                AdjustFeSpeedRanges();
                return;
            }

            // Move by remove and insert. Example: slots [300, 600, 900] with ID 3 set to 1000:
            // removal gives [300, 900, default], the insert position is ID 4, and the result is
            // [300, 900, 1000]. Setting ID 3 to 300 instead is refused at ID 3 because the
            // previous slot is not smaller, so 600 goes back to ID 3.
            ushort oldSpeedLimit = _fe.SpeedLimit[speedID - 2].Value;
            RemoveSpeedID(speedID);

            int? possibleInsertSpeedId = GetPossibleInsertSpeedId((ushort)normValue);
            // Insert speed at new position; where there is none or it is refused, re-insert the old value
            if (!possibleInsertSpeedId.HasValue || !InsertSpeed((int)possibleInsertSpeedId, (ushort)normValue))
            {
                // this is a problem. Re-insert Old value (this will also check if it is a valid value)
                InsertSpeed(speedID, oldSpeedLimit);
            }

            AdjustFeSpeedRanges();
        }

        /// <summary>
        /// Interface function:
        /// Insert NEW Speed Value at position ID. normValue needs to be normalized.
        /// </summary>
        public void InsertSpeedValue(int speedID, ushort normValue)
        {
            // No position search: InsertSpeed refuses IDs that break the ascending order or lie
            // past the first free slot, and a refusal returns silently.
            if (normValue == _defaultSpeedDisabledValue)
            {
                return;
            }
            _fe.SpeedLimit.Length = _fe.SpeedLimit.MaxLength;
            InsertSpeed(speedID, normValue);
            AdjustFeSpeedRanges();
        }

        /// <summary>
        /// Inserts value at the specified position
        /// </summary>
        /// <param name="speedID">ID of speed, starting at D2</param>
        /// <param name="value">Normalized speed value</param>
        /// <returns>Returns if inserting was successful</returns>
        private bool InsertSpeed(int speedID, ushort value)
        {
            // With isInsertOperation set, the check also requires a free slot at or after the
            // target ID, so the shift below only drops a free value.
            if (!IsSpeedAtPositionValid(speedID, value, true))
            {
                return false;
            }

            var index = speedID - 2;

            // Slots from the target index move up one, starting at the top so that no value is
            // overwritten before it is copied. Example: [300, 900, default] with 600 at ID 3
            // copies 900 into slot 2, then slot 1 takes 600, giving [300, 600, 900].
            for (var i = (int)_fe.SpeedLimit.Length - 2; i >= index; i--)
            {
                _fe.SpeedLimit[i + 1].Value = _fe.SpeedLimit[i].Value;
            }
            _fe.SpeedLimit[index].Value = value;
            return true;
        }

        /// <summary>
        /// Interface function:
        /// Insert NEW Speed Value (not normalized)
        /// </summary>
        /// <param name="value"></param>
        public void InsertSpeedValue(double value)
        {
            // The speed shown in the selected unit is converted to a rounded normalized speed.
            var normValue = MotionUiParameterAdapter.ToNormalizedRoundedSpeedValue(value);
            if (normValue == _defaultSpeedDisabledValue)
            {
                return;
            }

            _fe.SpeedLimit.Length = _fe.SpeedLimit.MaxLength;
            // Duplicates and values that fit nowhere are dropped silently; e.g. 900 into [300,
            // 900, default] points at ID 4, where the previous value 900 is not smaller.
            int? possibleInsertSpeedId = GetPossibleInsertSpeedId((ushort) normValue);
            if (possibleInsertSpeedId.HasValue)
            {
                InsertSpeedValue((int) possibleInsertSpeedId, (ushort) normValue);
            }

            // Also restores Length when no insert position was found.
            AdjustFeSpeedRanges();
        }

        /// <summary>
        /// Removes a single Pos-Ticks-Reduce-Value
        /// </summary>
        /// <param name="speedId">id where to remove</param>
        public void ClearPosIDValue(int speedId)
        {
            // The result of RemoveSpeedID is ignored; an invalid ID still resyncs the ranges and
            // Length.
            _fe.SpeedLimit.Length = _fe.SpeedLimit.MaxLength;
            RemoveSpeedID(speedId);
            AdjustFeSpeedRanges();
        }

        /// <summary>
        /// Helper: Removes a PosID-Value from the list and move all remaining elements one slot up
        /// </summary>
        /// <param name="speedID">Speed ID (D-value) of the range that should be removed. Begins at 2!</param>
        /// <returns>True on success</returns>
        private bool RemoveSpeedID(int speedID)
        {
            var index = speedID - 2;
            if (index < 0 || index > _fe.SpeedLimit.Length - 1)
            {
                return false;
            }

            // Each later value moves down one slot and the last slot is reset to its default,
            // keeping the free slot at the end; e.g. [300, 600, 900] without ID 3 becomes [300,
            // 900, default].
            for (var i = index; i < _fe.SpeedLimit.Length - 1; i++)
            {
                _fe.SpeedLimit[i].Value = _fe.SpeedLimit[i + 1].Value;
            }
            _fe.SpeedLimit[(int)_fe.SpeedLimit.Length - 1].Value = _fe.SpeedLimit[(int)_fe.SpeedLimit.Length - 1].DefaultValue;
            return true;
        }
        
        public BasicMotionUiParameterAdapter MotionUiParameterAdapter { get; private set; }

        public bool IsSpeedMonitorV1
        {
            get
            {
                return _fe.Version.Major == 1;
            }
        }

        /// <summary>
        /// Checks if the desired position for a speed is valid.
        /// </summary>
        /// <param name="speedID">id of the speed position to check</param>
        /// <param name="speed">Set the speed value of the speed with the given id</param>
        /// <returns>false if the described position is not valid, true otherwise</returns>
        private bool IsSpeedAtPositionValid(int speedID, ushort speed, bool isInsertOperation)
        {
            // 2 is default offset, as there is no value for 1 in the FE
            var speedIndex = speedID - 2;

            // make sure list is valid at first or last element
            int? firstFreeSpeedId = GetFirstFreeSpeedID();
            // Rules checked in order: index within Length; on insert a free slot must exist; the
            // ID may not lie past the first free slot; the value must lie strictly between the
            // previous slot and the next used slot; on insert an occupied target must hold a
            // larger value; and the slot's min and max apply.
            if (speedIndex < 0 || speedIndex >= _fe.SpeedLimit.Length)
            {
                return false;
            }

            ushort? prevElement = speedIndex - 1 < 0 ? null : _fe.SpeedLimit[speedIndex - 1].Value;
            ushort? nextElement = speedIndex + 1 >= _fe.SpeedLimit.Length || _fe.SpeedLimit[speedIndex + 1].Value.Equals(_fe.SpeedLimit[speedIndex+1].DefaultValue)
                                      ? null
                                      : _fe.SpeedLimit[speedIndex + 1].Value;
            ushort? thisElementValue = speedIndex < _fe.SpeedLimit.Length ? _fe.SpeedLimit[speedIndex].Value : null;

            if (!thisElementValue.HasValue)
            {
                return false;
            }

            // An insert shifts the values up by one slot, so without a free slot there is no room
            // for it.
            if (!firstFreeSpeedId.HasValue && isInsertOperation)
            {
                return false;
            }

            // A position past the first free slot would leave a gap; e.g. with first free ID 4, ID
            // 5 is refused. When no slot is free, a non-insert write at any valid position is
            // allowed.
            if (firstFreeSpeedId.HasValue && firstFreeSpeedId < speedID)
            {
                return false;
            }

            // Make sure that new value is greater than the previous and smaller than the next value, if any
            if (prevElement.HasValue && prevElement.Value >= speed)
            {
                return false;
            }

            if (nextElement.HasValue && nextElement.Value <= speed)
            {
                return false;
            }
            
            // Make sure the speed will not be overwritten
            if (isInsertOperation)
            {
                // thisElement.Value is not the default value, so its probably a valid pos.
                if (!_fe.SpeedLimit[speedIndex].Value.Equals(_fe.SpeedLimit[speedIndex].DefaultValue) && thisElementValue.Value <= speed)
                {
                    return false;
                }
            }
            
            if (speed > _fe.SpeedLimit[speedIndex].MaxValue ||
                speed < _fe.SpeedLimit[speedIndex].MinValue)
            {
                return false;
            }

            // All was good
            return true;
        }

        /// <summary>
        /// Get the first empty range ID in the current FE configuration
        /// </summary>
        /// <returns>null if no speed ID free</returns>
        private int? GetFirstFreeSpeedID()
        {
            // Scans only up to Length. Callers widen Length first; with Length fitted to the used
            // count there is no free slot and every insert would be refused.
            for (var i = 0; i < _fe.SpeedLimit.Length; i++)
            {
                ushort val = _fe.SpeedLimit[i].Value;
                ushort defVal = _fe.SpeedLimit[i].DefaultValue;
                if (val.Equals(defVal))
                {
                    return i + 2; // +2 == starting value for the speed id
                }
            }
            return null;
        }

        /// <summary>
        /// Get a speed id to replace with new value
        /// </summary>
        /// <param name="speed"></param>
        /// <returns>null, if not found / otherwise index</returns>
        private int? GetPossibleInsertSpeedId(ushort speed)
        {
            // First slot that is free or holds a larger value; e.g. [300, 900, default] gives ID 2
            // for 200, ID 3 for 600 and ID 4 for 1000. An equal value passes over its match, so
            // the later validity check refuses it.
            for (var i = 0; i < _fe.SpeedLimit.Length; i++)
            {
                var speedObj = _fe.SpeedLimit[i];
                if ((speedObj.Value.Equals(speedObj.DefaultValue) || speedObj.Value > speed))
                {
                    return i + 2; // starting value for speeds
                }
            }
            return null;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            EventHelper.Fire(PropertyChanged, this, propertyName);
        }

        public void AutoAdjustMinMaxValuesForNewSpeedValue(NumericUIData<double> newSpeedValue)
        {
            // New speed values get their min and max from the max speed limit, as MaxSpeed does in
            // the constructor.
            MotionUiParameterAdapter.AutoAdjustSpeedMinMaxValues(newSpeedValue, _fe.MaxSpeedLimit);
        }
    }
}
