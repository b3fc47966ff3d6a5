/*
 * Maps a speed monitor element's speed limits onto editable UI rows. In the element's SpeedLimit
 * array, element 0 holds the standstill speed and the later elements hold reduced-speed limits,
 * with speed ID = index + 1; unused slots stay at their default value, and the insert checks keep
 * the values ascending. RawSpeedRanges turns the array into SpeedRange records,
 * AdjustFeSpeedRanges syncs them into SpeedRanges and trims the array Length, and
 * UpdateReducedSpeedList rebuilds the rows, whose callbacks read and write the element. The
 * Insert, Set and Clear methods first widen Length to MaxLength, shift values to keep the order,
 * then call AdjustFeSpeedRanges to shrink it back. Handlers on the element refresh the bound UI
 * data, and Dispose detaches them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using lib.WpfExtensions.Core.Data;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using NessyFE.SpeedAndPositionMonitorCommon.PlausiChecks;
using Norvatec.Nessy.Misc.UIControls;
using Norvatec.Nessy.Misc.Utils;
using Norvatec.Nessy.Misc.WpfControls.SpeedRangeControl.BL;
using Norvatec.Nessy.Misc.WpfControls.SpeedRangeControl.Controls;

namespace NessyFE.SpeedAndPositionMonitorCommon.BL.Sdpm
{
    /// <summary>
    /// UI values are computed on demand through callbacks into _fe rather than stored here, so
    /// refreshing a field means raising PropertyChanged("Value") on its UI data.
    /// </summary>
    public sealed class SpeedMonitorBL : ISpeedMonitorBL, INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Default of the standstill element; a requested speed equal to it is treated as no value
        /// and ignored by the insert and set methods.
        /// </summary>
        private readonly int _defaultSpeedDisabledValue;
        private readonly SpeedDirPosMon.NfsdpmFE _fe;
        /// <summary>
        /// Profiles 1 to 7 in order, so profile n sits at index n-1; each byte is a position
        /// configuration from which SpeedPositionMatrixBL extracts a speed ID.
        /// </summary>
        private readonly FEArrayType<FENumericType<byte>>[] _profiles;
        /// <summary>
        /// Lower-limit display of the max-speed row; when it is non-null, the SpeedLimit handlers
        /// that refresh it are attached, and Dispose relies on that.
        /// </summary>
        private StringUIData _maxSpeedLowerLimit;
        private IEnumerable<ReducedSpeed> _speedList;
        private IEnumerable<SpeedRange> _speedRanges;
        private readonly IFunctionBlockInOutParamter _tempInOuts;

        public SpeedMonitorBL(SpeedDirPosMon.NfsdpmFE fe, IFunctionBlockInOutParamter tempInOuts)
        {
            if (fe == null)
            {
                throw new ArgumentNullException("fe");
            }

            _fe = fe;
            _tempInOuts = tempInOuts;
            _speedRanges = new SpeedRange[0];
            _defaultSpeedDisabledValue = _fe.SpeedLimit[0].DefaultValue;
            _profiles = new FEArrayType<FENumericType<byte>>[]
                        {
                            fe.Profile1, fe.Profile2, fe.Profile3, fe.Profile4, fe.Profile5, fe.Profile6, fe.Profile7
                        };

            MotionUiParameterAdapter =
                new ExtendedMotionUiParameterAdapter(
                    _fe.MotionUI,
                    _fe.InMotion1);

            // Shows MaxSpeedLimit in the currently selected unit; its getter also flags
            // plausibility errors.
            MaxSpeed =
                new NumericUIData<double>
                {
                    DefaultValue = _fe.MaxSpeedLimit.DefaultValue,
                    Value = _fe.MaxSpeedLimit.Value,
                    SetValueCallback = SetMaxSpeed,
                    GetValueCallback = GetMaxSpeed
                };

            // Read-only companion showing the same limit converted by a separate adapter; writes
            // are refused.
            BaseMaxSpeed = new NumericUIData<double>
                           {
                               SetValueCallback = UIData.DontAllowValueChangeCallback,
                               GetValueCallback = GetBaseMaxSpeed,
                               IsReadOnly = true
                           };

            // Dispose removes each subscription made here.
            _fe.MaxSpeedLimit.ValueChanged += OnMaxSpeedLimitOnValueChanged;
            StandstillSpeed = new NumericUIData<double>
                              {
                                  DefaultValue = _fe.SpeedLimit[0].DefaultValue,
                                  Value = _fe.SpeedLimit[0].Value,
                                  SetValueCallback = SetStandstillSpeed,
                                  GetValueCallback = GetStandstillSpeed
                              };



			BaseStandstillSpeed = new NumericUIData<double>
			                      {
								      SetValueCallback = UIData.DontAllowValueChangeCallback,
								      GetValueCallback = GetBaseStandstillSpeed,
									  IsReadOnly = true
								  };

		    _fe.SpeedLimit[0].ValueChanged += OnStandstillSpeedLimitOnValueChanged;

            // Reacts when buffered values are copied to current ones, so the ranges follow changes
            // applied from outside the editors.
            _fe.BufferedToCurrentValue += FEOnBufferedToCurrentValue;
            _fe.StandstillSpeedMonitoringEna.ValueChanged += UpdateStandstillSpeedMonitoring;

			UpdateBaseMaxSpeedLabel();
            UpdateBaseStandstillSpeedLabel();

            // SpeedRanges starts empty, so this call replaces it whenever the element has ranges,
            // which also builds the rows; the explicit call below covers the case with no ranges,
            // where the counts match and the setter is not reached.
            AdjustFeSpeedRanges();

            UpdateReducedSpeedList();

	        // Sets the edit bounds of both UI values from the limits of their elements.
	        MotionUiParameterAdapter.AutoAdjustSpeedMinMaxValues(MaxSpeed, _fe.MaxSpeedLimit);
	        MotionUiParameterAdapter.AutoAdjustSpeedMinMaxValues(StandstillSpeed, _fe.SpeedLimit.AllElements.First());
        }

        public void Dispose()
        {
            MotionUiParameterAdapter.Dispose();
            _fe.SpeedLimit[0].ValueChanged -= OnStandstillSpeedLimitOnValueChanged;
            _fe.MaxSpeedLimit.ValueChanged -= OnMaxSpeedLimitOnValueChanged;
            _fe.BufferedToCurrentValue -= FEOnBufferedToCurrentValue;
            _fe.StandstillSpeedMonitoringEna.ValueChanged -= UpdateStandstillSpeedMonitoring;

            // The SpeedLimit handlers exist only after AddMaxSpeedIDToReducedSpeedList has run,
            // and that method is also what sets _maxSpeedLowerLimit.
            if (_maxSpeedLowerLimit != null)
            {
                _fe.SpeedLimit[0].PropertyChanged -= SpeedLimit_PropertyChanged;
                _fe.SpeedLimit.ValueChanged -= SpeedLimit_ValueChanged;
            }
        }

	    public NumericUIData<double> BaseMaxSpeed { get; private set; }
	    public NumericUIData<double> BaseStandstillSpeed { get; private set; }

        public string BaseStandstillSpeedUnitString
        {
            get
            {
			    // A temporary adapter, built only from whether the selected speed is linear,
			    // supplies the unit; the using block disposes it.
			    using (var adapterUnit = new MotionUiParameterAdapter(
					                                                  MotionUiParameterAdapter.IsSpeedLinear(MotionUiParameterAdapter.SelectedSpeed)))
			    {
				    return adapterUnit.SelectedSpeedUnitString;
			    }
            }
        }

        public bool IsAddingReducedSpeedAllowed
        {
            get
            {
                // The count includes the max-speed row and, when enabled, the standstill row.
                // Example: two ranges plus standstill give 4 rows, so adding is allowed with
                // SpeedLimitMaxCnt 4 but not with 3.
                return ReducedSpeedList != null 
                    && ((ReducedSpeedList.Count() <= MaximalAllowedReducedSpeeds));
            }
        }

        public bool IsSpeedMonitorV1
        {
            get { return false; }
        }

        public byte MaximalAllowedReducedSpeeds
        {
            get { return _fe.SpeedLimitMaxCnt.Value; }
        }

	    public NumericUIData<double> MaxSpeed { get; private set; }
	    public BasicMotionUiParameterAdapter MotionUiParameterAdapter { get; private set; }
	    public event PropertyChangedEventHandler PropertyChanged;

        public IEnumerable<ReducedSpeed> ReducedSpeedList
        {
            get { return _speedList; }
            private set
            {
                // UpdateReducedSpeedList always passes a new list, so every rebuild raises the
                // notification.
                if (_speedList != value)
                {
                    _speedList = value;
                    OnPropertyChanged("ReducedSpeedList");
                }
            }
        }

        public NumericUIData<uint> SpeedLimitPosTolerance { get; private set; }

        public IEnumerable<SpeedRange> SpeedRanges
        {
            get { return _speedRanges; }
            // There is no equality check: every assignment rebuilds the rows before notifying.
            private set
            {
                _speedRanges = value;
                UpdateReducedSpeedList();
                OnPropertyChanged("SpeedRanges");
            }
        }

        public NumericUIData<double> StandstillSpeed { get; private set; }

        /// <summary>
        /// Example: SpeedLimit [10, 50, 120] yields (ID 2, 10 to 50) and (ID 3, 50 to 120).
        /// </summary>
        internal IEnumerable<SpeedRange> RawSpeedRanges
        {
            get
            {
                // Each range starts where the previous one ends; the first starts at the
                // standstill speed.
                var startOffset = NormalizedStandstillSpeed;
                // Only indices below the current Length are read, and element 0 is skipped because
                // it is the standstill speed.
                for (var index = 1; index < _fe.SpeedLimit.Length; index++)
                {
                    var id = index + 1;
                    var value = _fe.SpeedLimit[index].DefaultValue;
                    var endSpeed = _fe.SpeedLimit[index].Value;

                    // Slots still at their default are skipped and do not move the start offset.
                    if (endSpeed.Equals(value))
                    {
                        continue;
                    }

                    var peekStart = startOffset;
                    startOffset = endSpeed;

                    yield return new SpeedRange(
                                                id,
                                                peekStart,
                                                endSpeed,
                                                string.Empty);
                }
            }
        }

        private ushort NormalizedStandstillSpeed
        {
            get { return _fe.SpeedLimit[0].Value; }
        }

        /// <summary>
        /// Removing any range lowers the number of ranges by one, and so lowers the max-speed ID
        /// (ranges + 2). If a profile uses that top ID, the user must confirm, and the profiles
        /// move to the next lower ID before the removal.
        /// </summary>
        public void ClearPosIDValue(int speedId)
        {
            if (MaxSpeedIdIsInUse())
            {
                var result =
                    MessageBox.Show(
                                    "The highest speed range is referenced in a profile!\nAfter removing this speed range the next highest will be referenced instead.\nDo you want to delete the speed range anyway?",
                                    "Deleting referenced speed range",
                                    MessageBoxButton.YesNo,
                                    MessageBoxImage.Exclamation);

                if (result == MessageBoxResult.No)
                {
                    return;
                }

                // The top ID is taken as the row count of ReducedSpeedList. Example: two ranges
                // plus standstill give 4 rows, so positions using ID 4 now use ID 3.
                ReplaceSpeedIdInProfiles(ReducedSpeedList.Count(), ReducedSpeedList.Count() - 1);
            }

            // Widened so that RemoveSpeedID shifts across every slot; AdjustFeSpeedRanges trims it
            // again.
            _fe.SpeedLimit.Length = _fe.SpeedLimit.MaxLength;
            RemoveSpeedID(speedId);
            AdjustFeSpeedRanges();
        }

        /// <summary>
        /// Inserts a normalized value at a given ID and shifts later values up; if InsertSpeed
        /// rejects the value, nothing is inserted and no error is raised.
        /// </summary>
        public void InsertSpeedValue(int speedID, ushort normValue)
        {
            if (normValue == _defaultSpeedDisabledValue)
            {
                return;
            }

            _fe.SpeedLimit.Length = _fe.SpeedLimit.MaxLength;

            InsertSpeed(speedID, normValue);

            AdjustFeSpeedRanges();
        }

        /// <summary>
        /// Converts a value in user units to a rounded normalized value and places it at the first
        /// ID that keeps the array ascending.
        /// </summary>
        public void InsertSpeedValue(double userValue)
        {
            var normValue = MotionUiParameterAdapter.ToNormalizedRoundedSpeedValue(userValue);

            // Returns before Length is touched, so a value equal to the disabled default changes
            // nothing.
            if (normValue == _defaultSpeedDisabledValue)
            {
                return;
            }

            _fe.SpeedLimit.Length = _fe.SpeedLimit.MaxLength;

            var possibleSpeedID = GetPossibleInsertSpeedId((ushort)normValue);

            // Null means no slot is free and no stored value is above the new one; the value is
            // then not inserted.
            if (possibleSpeedID != null)
            {
                InsertSpeedValue(possibleSpeedID.Value, (ushort)normValue);
            }

            // The overload already adjusts; this call also covers the no-slot path, where Length
            // was widened and must be trimmed.
            AdjustFeSpeedRanges();
        }

        /// <summary>
        /// The value is normalized for every ID; for ID 1 it is the standstill speed.
        /// </summary>
        public void SetSpeedIDValue(int speedID, double normValue)
        {
            // A double is compared with the int default here; later casts to ushort drop any
            // fraction.
            if (normValue == _defaultSpeedDisabledValue)
            {
                return;
            }

            _fe.SpeedLimit.Length = _fe.SpeedLimit.MaxLength;

            // ID 1 bypasses the ordering checks and is written straight into element 0.
            if (speedID == 1) // standstill
            {
                _fe.SpeedLimit[0].Value = (ushort)normValue;
                AdjustFeSpeedRanges();
                return;
            }

            // Example: with [10, 50, 120], setting ID 3 to 40 goes as follows. RemoveSpeedID gives
            // [10, 50, default], GetPossibleInsertSpeedId finds 50 > 40 at ID 2, and InsertSpeed
            // yields [10, 40, 50], so the edited value moves to ID 2.
            var arrayIndex = speedID - 1;
            if (arrayIndex < 0
                || arrayIndex >= _fe.SpeedLimit.Length)
            {
                AdjustFeSpeedRanges();
                return;
            }

            // Kept so the old value can be put back if the new one cannot be placed.
            var oldValue = _fe.SpeedLimit[arrayIndex].Value;

            RemoveSpeedID(speedID);
            var possibleSpeedID = GetPossibleInsertSpeedId((ushort)normValue);
            // Even with a slot found, InsertSpeed can still reject the value. In that case the
            // old value goes back to its old ID.
            if (possibleSpeedID == null || !InsertSpeed(possibleSpeedID.Value, (ushort)normValue))
            {
                // The result of this restoring insert is not checked.
                InsertSpeed(speedID, oldValue);
            }

            AdjustFeSpeedRanges();
        }

        /// <summary>
        /// Searches the first ProfilesMaxCnt profiles for any position whose speed ID equals the
        /// row count of ReducedSpeedList; with the standstill row shown, that count equals the
        /// max-speed row's ID.
        /// </summary>
        internal bool MaxSpeedIdIsInUse()
        {
            for (var profileId = 0; profileId < _fe.ProfilesMaxCnt.Value; profileId++)
            {
                var isProfileSpeedIdInUse =
                    _profiles[profileId].AllElements
                                        .Any(position =>
                                             SpeedPositionMatrixBL.GetSpeedIdFromConfig(
                                                                                        position.Value) ==
                                             ReducedSpeedList.Count());
                if (isProfileSpeedIdInUse)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Same search as MaxSpeedIdIsInUse but for a given ID; it returns on the first match.
        /// </summary>
        internal bool SpeedIdIsInUse(int speedId)
        {
            for (var profileId = 0; profileId < _fe.ProfilesMaxCnt.Value; profileId++)
            {
                var isProfileSpeedIdInUse =
                    _profiles[profileId].AllElements
                                        .Any(position =>
                                             SpeedPositionMatrixBL.GetSpeedIdFromConfig(
                                                                                        position.Value) ==
                                             speedId);
                if (isProfileSpeedIdInUse)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The top row's ID is one past the highest range: ranges + 2, since range IDs start at 2
        /// and standstill is 1. Example: two ranges give ID 4. Its lower limit follows the fastest
        /// configured speed, and its end is shown as infinity.
        /// </summary>
        private ReducedSpeed AddMaxSpeedIDToReducedSpeedList()
        {
            var maxSpeedId = SpeedRanges.Count() + 2;
			// Rows are rebuilt on every update, so the old handlers are removed before new ones
			// are attached; otherwise they would pile up and keep refreshing discarded UI data.
			if (_maxSpeedLowerLimit != null)
			{
				_fe.SpeedLimit[0].PropertyChanged -= SpeedLimit_PropertyChanged;
                _fe.SpeedLimit.ValueChanged -= SpeedLimit_ValueChanged;
            }

			_maxSpeedLowerLimit = new StringUIData
							      {
								      GetValueCallback = GetLowerLimitForMaxSpeedID,
								      IsReadOnly = true
							      };

            var maxSpeedEnd = new StringUIData
                              {
                                  Data = maxSpeedId,
                                  Value = "∞",
                                  IsReadOnly = true,
                                  IsVisible = false
                              };
            // A change to the standstill element or to any SpeedLimit value refreshes the
            // lower-limit display.
            _fe.SpeedLimit[0].PropertyChanged += SpeedLimit_PropertyChanged;
            _fe.SpeedLimit.ValueChanged += SpeedLimit_ValueChanged;

            var speedRange = new ReducedSpeed(maxSpeedId,
		                                      _maxSpeedLowerLimit,
		                                      maxSpeedEnd, false)
                             {
                                 Label = maxSpeedId,
                             };

	        // Deleting routes through ClearPosIDValue, as it does for every row built here.
	        speedRange.OnDeleteSpeed += id => ClearPosIDValue(id);

            return speedRange;
        }

        /// <summary>
        /// Builds the standstill row with ID 1 and a fixed lower limit of 0; all its fields are
        /// read-only and mirror StandstillSpeed.
        /// </summary>
        private ReducedSpeed AddStandStillToReducedSpeedList()
        {
            var lowerLimit = new StringUIData
                             {
								 Value = "0",
								 IsReadOnly = true
							 };

            var startOffset = new NumericUIData<double>
                              {
                                  Data = 1,
                                  GetValueCallback = GetStandstillSpeed,
                                  IsReadOnly = true
                              };

            var upperLimit = new NumericUIData<double>
                             {
                                 Data = 1,
                                 GetValueCallback = GetBaseStandStillSpeedValue,
                                 IsReadOnly = true
                             };

            var endSpeedDefault =
                new NumericUIData<double>
                {
                    Data = 1,
                    SetValueCallback = UIData.DontAllowValueChangeCallback,
                    GetValueCallback = GetBaseStandStillSpeedValue,
                    IsReadOnly = true
                };

	        var standStillLabel = string.Format("{0} ({1})", 1, SdpmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedRangesPageSpeedParamStandstillSpeedID);

            var reducedSpeed = 
                new ReducedSpeed(
                                 1, // Standstill ID is always 1 (paranoic).
                                 lowerLimit,
                                 startOffset, upperLimit, endSpeedDefault,
                                 false)
                                 {
                                     Label = standStillLabel
                                 };

		    reducedSpeed.OnDeleteSpeed += id => ClearPosIDValue(id);

            return reducedSpeed;
        }

        /// <summary>
        /// Brings SpeedRanges in line with the element. A different count or an unknown ID replaces
        /// the whole collection, which rebuilds the rows. Otherwise the existing SpeedRange objects
        /// are updated in place, so rows bound to them stay. Length is trimmed in every path.
        /// </summary>
        private void AdjustFeSpeedRanges()
        {
            if (!SpeedRanges.Count().Equals(RawSpeedRanges.Count()))
            {
                SpeedRanges = RawSpeedRanges.ToList();
                AdjustSpeedArrayLength();
                return;
            }

            // RawSpeedRanges is enumerated again here, so each pass recomputes the ranges from the
            // element.
            foreach (var rawSpeedRange in RawSpeedRanges)
            {
                var currentSpeedRange = SpeedRanges.FirstOrDefault(speed => speed.SpeedID == rawSpeedRange.SpeedID);

                if (currentSpeedRange != null)
                {
                    currentSpeedRange.Speed = rawSpeedRange.Speed;
                    currentSpeedRange.SpeedStartOffset = rawSpeedRange.SpeedStartOffset;
                }
                else
                {
                    SpeedRanges = RawSpeedRanges.ToList();
                    AdjustSpeedArrayLength();
                    return;
                }
            }

            AdjustSpeedArrayLength();
        }

        /// <summary>
        /// Sets Length to the index of the first slot from 1 upward that still holds its default,
        /// so Length counts element 0 plus the configured ranges before it. Example: [10, 50,
        /// default, ...] gives Length 2; a full array keeps MaxLength.
        /// </summary>
        private void AdjustSpeedArrayLength()
        {
            for (uint index = 1; index < _fe.SpeedLimit.MaxLength; index++)
            {
                var nextDefault = _fe.SpeedLimit[(int)index].DefaultValue;
                if (_fe.SpeedLimit[(int)index].Value.Equals(nextDefault))
                {
                    _fe.SpeedLimit.Length = index; // no next speed defined -> adapt length of array
                    return;
                }
            }

            _fe.SpeedLimit.Length = _fe.SpeedLimit.MaxLength;
        }

        private void FEOnBufferedToCurrentValue(object sender, BufferedToCurrentValueCopiedEventArgs bufferedToCurrentValueCopiedEventArgs)
        {
            // Only copies of the SpeedLimit array matter; copies for other elements are ignored.
            if (!ReferenceEquals(bufferedToCurrentValueCopiedEventArgs.TypedObject, _fe.SpeedLimit))
            {
                return;
            }

            AdjustFeSpeedRanges();
            // Called explicitly because AdjustFeSpeedRanges rebuilds the rows only when the set of
            // ranges changes.
            UpdateReducedSpeedList();
        }

        /// <summary>
        /// Converts the raw limit with a temporary adapter and refreshes the label in the same
        /// call, so the unit shown follows the selection whenever the value is read.
        /// </summary>
        private void GetBaseMaxSpeed(GetValue data)
        {
            var maxSpeedLimit = _fe.MaxSpeedLimit.Value;

            using (var adapterUnit = new MotionUiParameterAdapter(
                                                                  MotionUiParameterAdapter.IsSpeedLinear(MotionUiParameterAdapter.SelectedSpeed)))
            {
                var baseValue = adapterUnit.FromNormalizedSpeedValue(maxSpeedLimit);

                UpdateBaseMaxSpeedLabel();

                data.OverrideReturnValue(baseValue);
            }
        }

        /// <summary>
        /// Reads the row's speed by ID (array index = ID - 1) and marks it invalid when it is not
        /// above standstill or is above the max limit. Example: with standstill 10 and max 200, the
        /// values 10 and 201 are flagged and 200 is accepted.
        /// </summary>
        private void GetBaseSpeedRange(GetValue data)
        {
            var index = (int)data.UIData.Data;
            var rawValue = _fe.SpeedLimit[index - 1].Value;

            using (var adapterUnit = new MotionUiParameterAdapter(
                                                                  MotionUiParameterAdapter.IsSpeedLinear(MotionUiParameterAdapter.SelectedSpeed)))
            {
                var baseValue = adapterUnit.FromNormalizedSpeedValue(rawValue);

                data.UIData.Label = adapterUnit.SelectedSpeedUnitString;
                data.UIData.Errors.Clear();

                var standStillValue = _fe.SpeedLimit[0].Value;
                var maxSpeed = _fe.MaxSpeedLimit.Value;
                if ((rawValue <= standStillValue) || (rawValue > maxSpeed))
                {
                    data.UIData.Errors.Set(new UIDataError(new Exception("")));
                }


                data.OverrideReturnValue(baseValue);
            }
        }

        private void GetBaseStandstillSpeed(GetValue data)
        {
            var standStillSpeedLimit = _fe.SpeedLimit[0].Value;

            using (var adapterUnit = new MotionUiParameterAdapter(
                                                                  MotionUiParameterAdapter.IsSpeedLinear(MotionUiParameterAdapter.SelectedSpeed)))
            {
                var baseValue = adapterUnit.FromNormalizedSpeedValue(standStillSpeedLimit);

                UpdateBaseStandstillSpeedLabel();

                data.OverrideReturnValue(baseValue);
            }
        }

		/// <summary>
		/// Returns the already converted value of StandstillSpeed, which runs its own getter.
		/// </summary>
		private void GetBaseStandStillSpeedValue(GetValue data)
		{
			data.OverrideReturnValue(StandstillSpeed.Value);
		}

        /// <summary>
        /// First ID from 2 upward whose slot is at its default, within the current Length; null
        /// when every slot is in use.
        /// </summary>
        private int? GetFirstFreeSpeedID()
        {
            for (var i = 1; i < _fe.SpeedLimit.Length; i++)
            {
                var value = _fe.SpeedLimit[i].Value;

                var defaultValue = _fe.SpeedLimit[i].DefaultValue;
                if (value.Equals(defaultValue))
                {
                    return i + 1;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the raw normalized value, not converted into the display unit.
        /// </summary>
        private void GetIncSpeedRange(GetValue data)
        {
            var index = (int)data.UIData.Data;
            var rawValue = _fe.SpeedLimit[index - 1].Value;

            data.OverrideReturnValue(rawValue);
        }

        /// <summary>
        /// The largest value in the array becomes the start of the max-speed row.
        /// </summary>
        private void GetLowerLimitForMaxSpeedID(GetValue data)
        {
            int lastSpeed;

            if (_fe.SpeedLimit.Length == 0)
            {
				lastSpeed = _fe.SpeedLimit[0].Value;
			}
            else
            {
                lastSpeed = _fe.SpeedLimit.AllElements.Max(speedLimit => speedLimit.Value);
            }

            var displayValue = MotionUiParameterAdapter.FromNormalizedSpeedValue(lastSpeed);

            data.OverrideReturnValue(displayValue);
        }

        /// <summary>
        /// Flags the field when PlausiCheckMaxSpeed rejects the element's current settings.
        /// </summary>
        private void GetMaxSpeed(GetValue data)
        {
            var rawValue = _fe.MaxSpeedLimit.Value;
            var value = MotionUiParameterAdapter.FromNormalizedSpeedValue(rawValue);

            data.UIData.Label = MotionUiParameterAdapter.SelectedSpeedUnitString;
            data.UIData.Errors.Clear();
            if (!PlausiCheckMaxSpeed.IsMaxSpeedValid(_fe))
            {
                data.UIData.Errors.Set(new UIDataError(new Exception("")));
            }

            data.OverrideReturnValue(value);
        }

        /// <summary>
        /// Returns the ID of the first free slot or of the first value above speed, whichever comes
        /// first, so inserting there keeps the array ascending. Example: for [10, 50, 120] and 80,
        /// 50 is not above 80 but 120 is, so the result is ID 3.
        /// </summary>
        private int? GetPossibleInsertSpeedId(ushort speed)
        {
            for (var i = 1; i < _fe.SpeedLimit.Length; i++)
            {

                var fenumericType = _fe.SpeedLimit[i];
                var value = fenumericType.Value;
                if (value.Equals(fenumericType.DefaultValue))
                {
                    return i + 1;
                }

                if (value > speed)
                {
                    return i + 1;
                }
            }

            return null;
        }

        /// <summary>
        /// Data holds the ID of the next slower range. For the slowest range it is -1, and its
        /// lower limit is then the standstill speed while standstill monitoring is enabled, and 0
        /// otherwise.
        /// </summary>
        private void GetSpeedLowerLimitValue(GetValue data)
        {
            var index = (int)data.UIData.Data;

            if (index == -1)
            {
                if (_fe.StandstillSpeedMonitoringEna.Value)
                {
                    var displayValue = MotionUiParameterAdapter.FromNormalizedSpeedValue(_fe.SpeedLimit[0].Value);
                    data.OverrideReturnValue(displayValue);

                }
                else
                {
                    const double bla = 0;
                    data.OverrideReturnValue(bla);
                }
            }
            else
            {
                var displayValue = MotionUiParameterAdapter.FromNormalizedSpeedValue(_fe.SpeedLimit[index - 1].Value);

                data.OverrideReturnValue(displayValue);
            }
        }


        /// <summary>
        /// Same range checks as GetBaseSpeedRange, but the conversion and unit come from the shared
        /// adapter.
        /// </summary>
        private void GetSpeedRange(GetValue data)
        {
            var index = (int)data.UIData.Data;
            var rawValue = _fe.SpeedLimit[index - 1].Value;

            var value = MotionUiParameterAdapter.FromNormalizedSpeedValue(rawValue);

            data.UIData.Label = MotionUiParameterAdapter.SelectedSpeedUnitString;
            data.UIData.Errors.Clear();

            var standStillValue = _fe.SpeedLimit[0].Value;
            var maxSpeed = _fe.MaxSpeedLimit.Value;
            if ((rawValue <= standStillValue) || (rawValue > maxSpeed))
            {
                data.UIData.Errors.Set(new UIDataError(new Exception("")));
            }

            data.OverrideReturnValue(value);
        }

        private void GetStandstillSpeed(GetValue data)
        {
            var rawValue = _fe.SpeedLimit[0].Value;
            var value = MotionUiParameterAdapter.FromNormalizedSpeedValue(rawValue);

            data.UIData.Label = MotionUiParameterAdapter.SelectedSpeedUnitString;
            data.UIData.Errors.Clear();
            // The standstill value is flagged when PlausiCheckStandstillSpeed rejects the element.
            if (!PlausiCheckStandstillSpeed.IsStandstillSpeedValid(_fe))
            {
                data.UIData.Errors.Set(new UIDataError(new Exception("")));
            }

            data.OverrideReturnValue(value);
        }

        /// <summary>
        /// After validation, moves every value from the target index up one slot, which drops the
        /// last slot's value, then writes the new value. Callers widen Length first, so the shift
        /// spans every slot.
        /// </summary>
        private bool InsertSpeed(int speedID, ushort value)
        {
            if (!IsSpeedAtPositionValid(speedID, value, true))
            {
                return false;
            }

            var arrayIndex = speedID - 1;

            for (var i = (int)_fe.SpeedLimit.Length - 2; i >= arrayIndex; i--)
            {
                _fe.SpeedLimit[i + 1].Value = _fe.SpeedLimit[i].Value;
            }

            _fe.SpeedLimit[arrayIndex].Value = value;

            return true;
        }

	    /// <summary>
	    /// Requires the ID to lie within Length, for inserts a free slot at or after that ID, a
	    /// value strictly between its neighbours, and a value within the element's MinValue and
	    /// MaxValue. Example: [10, 50, 120, default] with (3, 80) passes, since the free ID is 4,
	    /// 50 &lt; 80, the next slot is unset and 120 &gt; 80.
	    /// </summary>
	    private bool IsSpeedAtPositionValid(int speedID, ushort speed, bool isInsertOperation)
        {
            var arrayIndex = speedID - 1;
            var firstFreeSpeedId = GetFirstFreeSpeedID();

            if (arrayIndex < 0 || arrayIndex >= _fe.SpeedLimit.Length)
            {
                return false;
            }

            var prevSpeed = arrayIndex - 1 >= 0 ? (ushort?)_fe.SpeedLimit[arrayIndex - 1].Value : null;
            var nextSpeed = arrayIndex + 1 < _fe.SpeedLimit.Length &&
			                !_fe.SpeedLimit[arrayIndex + 1].Value.Equals(_fe.SpeedLimit[arrayIndex + 1].DefaultValue)
				                ? (ushort?)_fe.SpeedLimit[arrayIndex + 1].Value
				                : null;

            // Holds the slot's current value, not its default; it is always set, because the index
            // was range-checked above.
            var defaultValue = arrayIndex < _fe.SpeedLimit.Length ? (ushort?)_fe.SpeedLimit[arrayIndex].Value : null;

            if (!defaultValue.HasValue)
            {
                return false;
            }
            if (!firstFreeSpeedId.HasValue && isInsertOperation)
            {
                return false;
            }
            // A free ID below the target would leave a gap in the used slots.
            if (firstFreeSpeedId.HasValue && firstFreeSpeedId.Value < speedID)
            {
                return false;
            }
            if (prevSpeed.HasValue && prevSpeed.Value >= speed)
            {
                return false;
            }
            if (nextSpeed.HasValue && nextSpeed.Value <= speed)
            {
                return false;
            }
            // When inserting into a used slot, the new value must be below the value it pushes up.
            if (isInsertOperation && !_fe.SpeedLimit[arrayIndex].Value.Equals(_fe.SpeedLimit[arrayIndex].DefaultValue))
            {
                if (defaultValue.Value <= speed)
                {
                    return false;
                }
            }
            if (speed > _fe.SpeedLimit[arrayIndex].MaxValue || speed < _fe.SpeedLimit[arrayIndex].MinValue)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// StandstillSpeed is also refreshed so its getter reruns its plausibility check against
        /// the changed element.
        /// </summary>
        private void OnMaxSpeedLimitOnValueChanged(object sender, ValueChangedEventArgs e)
        {
            BaseMaxSpeed.OnPropertyChanged("Value");

            MaxSpeed.OnPropertyChanged("Value");

            StandstillSpeed.OnPropertyChanged("Value");
        }


	    private void OnPropertyChanged(string propertyName)
		{
			PropertyChanged.Fire(this, propertyName);
        }

        private void OnStandstillSpeedLimitOnValueChanged(object sender, ValueChangedEventArgs e)
        {
            StandstillSpeed.OnPropertyChanged("Value");

            BaseStandstillSpeed.OnPropertyChanged("Value");
        }

        /// <summary>
        /// Moves every later value down one slot within the current Length and resets the last slot
        /// to its default. Example: [10, 50, 120] with ID 2 becomes [10, 120, default].
        /// </summary>
        private bool RemoveSpeedID(int speedID)
        {
            var arrayIndex = speedID - 1;

            if (arrayIndex < 0 || arrayIndex > _fe.SpeedLimit.Length - 1)
            {
                return false;
            }

            for (var i = arrayIndex; i < _fe.SpeedLimit.Length - 1; i++)
            {
                _fe.SpeedLimit[i].Value = _fe.SpeedLimit[i + 1].Value;
            }
            _fe.SpeedLimit[(int)_fe.SpeedLimit.Length - 1].Value = _fe.SpeedLimit[(int)_fe.SpeedLimit.Length - 1].DefaultValue;
            return false;
        }

        /// <summary>
        /// For each matching position, clears the bits set in curSpeedId and sets those of
        /// newSpeedId, leaving other bits as they were. Example: a byte 0x24 moved from 4 to 3
        /// becomes 0x20 and then 0x23.
        /// </summary>
        private void ReplaceSpeedIdInProfiles(int curSpeedId, int newSpeedId)
        {
            for (var profileId = 0; profileId < _fe.ProfilesMaxCnt.Value; profileId++)
            {
                foreach (var position in _profiles[profileId].AllElements)
                {
                    if (curSpeedId != SpeedPositionMatrixBL.GetSpeedIdFromConfig(position.Value))
                    {
                        continue;
                    }

                    int newPosition = (sbyte)position.Value;
                    // Convert.ToSByte throws OverflowException when ~curSpeedId is below -128,
                    // which is the case for IDs above 127.
                    newPosition &= Convert.ToSByte(~curSpeedId);
                    newPosition |= Convert.ToByte(newSpeedId);
                    position.Value = (byte)newPosition;
                }
            }
        }

        /// <summary>
        /// Writes to the read-only base field are ignored.
        /// </summary>
        private void SetBaseSpeedRange(SetValue data)
        {
        }

        /// <summary>
        /// Writes the converted value into MaxSpeedLimit, then refreshes the base view and label
        /// and re-syncs the ranges and Length.
        /// </summary>
        private void SetMaxSpeed(SetValue data)
        {
            UiValueToParameterConverter.SetSpeedValue(_fe.MaxSpeedLimit, data, MotionUiParameterAdapter);

			BaseMaxSpeed.OnPropertyChanged("Value");

            UpdateBaseMaxSpeedLabel();

            AdjustFeSpeedRanges();

            OnPropertyChanged("MaxSpeedLimit");
        }

        private void SetSpeedRange(SetValue data)
        {
            // The converted value is not written into the element. The element is removed and
            // inserted again at its sorted position with the converted value.
            var speedLimit = _fe.SpeedLimit[(int)data.UIData.Data - 1];
            var convertedValue = UiValueToParameterConverter.CalculateSpeedValue(speedLimit.Value,
                                                                                 speedLimit.MinValue,
                                                                                 speedLimit.MaxValue,
                                                                                 data,
                                                                                 MotionUiParameterAdapter);
            data.CommitValue();

            SetSpeedIDValue((int)data.UIData.Data, convertedValue);

            // The rows are rebuilt because the edited value may have moved to another ID while the
            // count stayed the same, and in that case AdjustFeSpeedRanges does not rebuild.
            UpdateReducedSpeedList();
        }

        private void SetStandstillSpeed(SetValue data)
        {
            // Widened before element 0 is written; AdjustFeSpeedRanges trims it back afterwards.
            _fe.SpeedLimit.Length = _fe.SpeedLimit.MaxLength;

            UiValueToParameterConverter.SetSpeedValue(_fe.SpeedLimit[0], data, MotionUiParameterAdapter);

            BaseStandstillSpeed.OnPropertyChanged("Value");

            UpdateBaseStandstillSpeedLabel();

            AdjustFeSpeedRanges();

            OnPropertyChanged("StandstillSpeed");
        }

        private void SpeedLimit_PropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // Refreshes the max-speed row's lower limit, which depends on the largest SpeedLimit
            // value.
            _maxSpeedLowerLimit.OnPropertyChanged("Value");
        }

        private void SpeedLimit_ValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            _maxSpeedLowerLimit.OnPropertyChanged("Value");
        }

        private void UpdateBaseMaxSpeedLabel()
        {
			// Only the unit label is taken from the temporary adapter; it is disposed right after.
			using (var adapterUnit = new MotionUiParameterAdapter(
					                                              MotionUiParameterAdapter.IsSpeedLinear(MotionUiParameterAdapter.SelectedSpeed)))
			{
				BaseMaxSpeed.Label = adapterUnit.SelectedSpeedUnitString;
			}
        }

        private void UpdateBaseStandstillSpeedLabel()
        {
			using (var adapterUnit = new MotionUiParameterAdapter(
					                                              MotionUiParameterAdapter.IsSpeedLinear(MotionUiParameterAdapter.SelectedSpeed)))
			{
				BaseStandstillSpeed.Label = adapterUnit.SelectedSpeedUnitString;
			}
        }

        /// <summary>
        /// Rebuilds every row: the max-speed row first, then the ranges from fastest to slowest,
        /// then standstill if enabled. Example: ranges 2 and 3 with standstill give rows 4, 3, 2,
        /// 1.
        /// </summary>
        private void UpdateReducedSpeedList()
        {
            var reducedSpeedList = new List<ReducedSpeed>();
            var currentSpeedRanges = new List<SpeedRange>(SpeedRanges);

            reducedSpeedList.Add(AddMaxSpeedIDToReducedSpeedList());

            for (var i = SpeedRanges.Count() - 1; i >= 0; i--)
            {
                var speedRange = currentSpeedRanges[i];
                // The range at i - 1 is the next slower one; its ID feeds the lower-limit display,
                // and -1 marks the slowest range.
                var upperRow = (i > 0) ? currentSpeedRanges[i - 1] : null;

                var speedLowerLimit = new StringUIData
                                      {
                                          Data = (upperRow != null) ? upperRow.SpeedID : -1, 
                                          GetValueCallback = GetSpeedLowerLimitValue,
                                          IsReadOnly = true
                                      };

                // Only the row's own speed is editable; the base and raw fields are read-only
                // views of the same element.
                var lowerLimit = new NumericUIData<double>
                                 {
                                     Data = speedRange.SpeedID,
                                     SetValueCallback = SetSpeedRange,
                                     GetValueCallback = GetSpeedRange
                                 };

                var base_restrictValue = new NumericUIData<double>
                                         {
                                             Data = speedRange.SpeedID,
                                             SetValueCallback = SetBaseSpeedRange,
                                             GetValueCallback = GetBaseSpeedRange,
                                             IsReadOnly = true
                                         };
                var upperLimit = new NumericUIData<double>
                                 {
                                     Data = speedRange.SpeedID,
                                     SetValueCallback = UIData.DontAllowValueChangeCallback,
                                     GetValueCallback = GetIncSpeedRange,
                                     IsReadOnly = true
                                 };


                var reducedSpeed = new ReducedSpeed(
                                                    speedRange.SpeedID,
                                                    speedLowerLimit,
                                                    lowerLimit,
                                                    base_restrictValue,
                                                    upperLimit, true)
                                   {
                                       Label = string.Format("{0}", speedRange.SpeedID),
                                   };
				
			reducedSpeed.OnDeleteSpeed += id => ClearPosIDValue(id);

                reducedSpeedList.Add(reducedSpeed);
            }

            // The standstill row appears only while standstill monitoring is enabled.
            if (_fe.StandstillSpeedMonitoringEna.Value)
            {
                reducedSpeedList.Add(AddStandStillToReducedSpeedList());
            }

            // The last row, the slowest one shown, includes its lower limit and is therefore
            // marked with >=.
            var lowestSpeed = reducedSpeedList.LastOrDefault();
            if (lowestSpeed != null)
            {
                lowestSpeed.LowerLimitComparisonOperator = ">=";
            }

			ReducedSpeedList = reducedSpeedList;
        }

        /// <summary>
        /// Toggling the flag changes both the set of rows and the slowest range's lower limit, so
        /// the rows are rebuilt.
        /// </summary>
        private void UpdateStandstillSpeedMonitoring(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            StandstillSpeed.OnPropertyChanged("Value");
            UpdateReducedSpeedList();
        }

		/// <summary>
		/// The bounds for a new speed entry come from the limits of the standstill element.
		/// </summary>
		public void AutoAdjustMinMaxValuesForNewSpeedValue(NumericUIData<double> newSpeedValue)
		{
			MotionUiParameterAdapter.AutoAdjustSpeedMinMaxValues(newSpeedValue, _fe.SpeedLimit.AllElements.First());
		}
    }
}
