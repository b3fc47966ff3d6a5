/*
 * Connects a settings UI to the parameters of one NfcsFE instance: each UIData property reads its
 * value from the FE through a get callback and, where it has a set callback, writes it back,
 * converting between the FE's normalized integer positions and the unit chosen in the
 * ExtendedMotionUiParameterAdapter. Teach positions and their offsets are held in ShiftList, a
 * SortedList keyed by normalized teach position, whose entries are numbered by a ShiftID counted
 * back from the last list index. After every add, edit or removal the list is renumbered and
 * written back over the FE's TeachPosition and PositionOffset arrays. Change events from the FE
 * and the adapter make the UI re-read or revalidate values, and Dispose detaches those handlers
 * and disposes the adapter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using lib.WpfExtensions.Core.Data;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE;
using Dorreren.FE.Common.Annotations;
using JetBrains.Annotations;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Interfaces;
using NessyFE.CamShift.PlausiChecks;
using Norvatec.Nessy.Misc.Utils.Misc;

namespace NessyFE.CamShift.BL
{
    /// <summary>
    /// Apart from ShiftList, the values shown are read from or written to _fe on demand, so the UI
    /// sees a change once PropertyChanged or a wrapper's OnPropertyChanged makes it read again
    /// through the callbacks.
    /// </summary>
    internal class CamShiftBL : INotifyPropertyChanged, IDisposable
    {
        private readonly NfcsFE _fe;
        private IFunctionBlockInOutParamter _feInOutParam;
        private readonly IFunctionBlock _functionBlock;
        /// <summary>
        /// Keys are normalized teach positions, ordered by DescendedDoubleComparer. Because keys
        /// must be unique, a teach position that is already in the list cannot be added again.
        /// Replace the list through the ShiftList property so that PropertyChanged is raised.
        /// </summary>
        private SortedList<double, TeachPosition> _shiftList;
        /// <summary>
        /// Only the unit-change subscription is skipped when this is null; every position
        /// conversion below dereferences it.
        /// </summary>
        private ExtendedMotionUiParameterAdapter MotionAdapter { get; set; }


        public StringUIData PositionUnitLabel { get; private set; }
        public NumericUIData<int> TeachTolerance { get; private set; }

        public NumericUIData<int> WrapAroundOffset { get; private set; }

        public NumericUIData<int> WrapAroundPeriod { get; private set; }

        public UIData<bool> WrapAroundPeriodCorrect { get; private set; }

        public UIData<bool> WrapAroundOffsetCorrect { get; private set; }

        public NumericUIData<int> MotionInWrapAroundPeriod { get; private set; }

        public NumericUIData<int> MotionInWrapAroundOffset { get; private set; }

        public StringUIData PositionRange { get; private set; }
        public NumericUIData<int> PosAcceptanceTolerance { get; private set; }

        /// <summary>
        /// Wires each wrapper to its callbacks, subscribes to the FE and adapter change events,
        /// then loads ShiftList from the FE. Only fe is checked for null; the other arguments are
        /// stored as given.
        /// </summary>
        public CamShiftBL(IFunctionBlock functionBlock, NfcsFE fe,
            IFunctionBlockInOutParamter tempInOuts, ExtendedMotionUiParameterAdapter motionAdapter)
        {
            if (fe == null)
            {
                throw new ArgumentNullException("fe");
            }
            _functionBlock = functionBlock;
            _fe = fe;
            _feInOutParam = tempInOuts;
            MotionAdapter = motionAdapter;
            PositionUnitLabel = new StringUIData
            {
                GetValueCallback = GetPositionUnitLabel,
            };
            // These bounds are in normalized units, while the UI works in the selected unit, so
            // SetTeachTolerance also clamps against them after normalizing the input.
            TeachTolerance = new NumericUIData<int>
            {
                MinValue = _fe.TeachTolerance.MinValue,
                MaxValue = _fe.TeachTolerance.MaxValue,
                GetValueCallback = GetTeachTolerance,
                SetValueCallback = SetTeachTolerance,
            };
            WrapAroundOffset = new NumericUIData<int>
            {
                MinValue = _fe.ExtendedMotionScaling.WrapAround.Offset.MinValue,
                MaxValue = _fe.ExtendedMotionScaling.WrapAround.Offset.MaxValue,
                GetValueCallback = GetWrapAroundOffset,
                SetValueCallback = SetWrapAroundOffset,
            };
            WrapAroundPeriod = new NumericUIData<int>
            {
                MinValue = _fe.ExtendedMotionScaling.WrapAround.Period.MinValue,
                MaxValue = _fe.ExtendedMotionScaling.WrapAround.Period.MaxValue,
                GetValueCallback = GetWrapAroundPeriod,
                SetValueCallback = SetWrapAroundPeriod,
            };
            if (MotionAdapter != null)
            {
                MotionAdapter.OnSelectedPositionUnitChanged += MotionAdapterOnOnSelectedPositionUnitChanged;
            }
            WrapAroundPeriodCorrect = new UIData<bool>()
            {
                GetValueCallback = GetWrapAroundPeriodCorrect,
            };
            WrapAroundOffsetCorrect = new UIData<bool>()
            {
                GetValueCallback = GetWrapAroundOffsetCorrect
            };
            // Read-only mirrors of the motion UI's wrap-around values; the two Correct flags
            // compare them with this FE's own wrap-around settings.
            MotionInWrapAroundPeriod = new NumericUIData<int>
            {
                MinValue = _fe.MotionUI.MotionScaling.WrapAround.Period.MinValue,
                MaxValue = _fe.MotionUI.MotionScaling.WrapAround.Period.MaxValue,
                GetValueCallback = GetMotionInWrapAroundPeriod,
            };

            MotionInWrapAroundOffset = new NumericUIData<int>
            {
                MinValue = _fe.MotionUI.MotionScaling.WrapAround.Offset.MinValue,
                MaxValue = _fe.MotionUI.MotionScaling.WrapAround.Offset.MaxValue,
                GetValueCallback = GetMotionInWrapAroundOffset,
            };
            // No bounds are set here; SetPosAcceptanceTolerance clamps against TeachTolerance's
            // range and writes the same FE value as TeachTolerance.
            PosAcceptanceTolerance = new NumericUIData<int>
            {
                GetValueCallback = GetPosAcceptanceTolerance,
                SetValueCallback = SetPosAcceptanceTolerance,
            };
            // Changing either wrap-around value moves the valid position range, so the range text,
            // the period flag and each entry's error state are refreshed by
            // WrapAroundValuesChanged.
            _fe.ExtendedMotionScaling.WrapAround.Offset.ValueChanged += WrapAroundValuesChanged;
            _fe.ExtendedMotionScaling.WrapAround.Period.ValueChanged += WrapAroundValuesChanged;
            PositionRange = new StringUIData
            {
                GetValueCallback = GetPositionRange,
            };
            _fe.TeachPosition.ValueChanged += ValueOfShiftListChanged;

            // Only reads the FE; the TeachPosition and PositionOffset arrays are not rewritten at
            // construction.
            CreateListFromFEs();
        }

        /// <summary>
        /// Keeps the FE's ShiftId equal to the number of list entries whenever a TeachPosition
        /// value changes; the byte cast wraps any count above 255.
        /// </summary>
        private void ValueOfShiftListChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            _fe.ShiftId.Value = (byte)ShiftList.Count;
        }


        private void WrapAroundValuesChanged(object sender, ValueChangedEventArgs e)
        {
            PositionRange.OnPropertyChanged("Value");
            WrapAroundPeriodCorrect.OnPropertyChanged("Value");
            // Each entry's value is normalized again before the range check, because
            // TeachPositionIsWithinRange is given normalized positions elsewhere too. A shrinking
            // period can therefore flag entries that passed before, and a growing one can clear
            // them.
            ShiftList.ForEach(entry =>
            {
                if (!PlausiCheck.TeachPositionIsWithinRange(_fe,
                    (int)MotionAdapter.ToNormalizedRoundedPositionValue(entry.Value.TeachPos.Value)))
                {
                    entry.Value.TeachPos.Errors.Set(new UIDataError(new Exception("")));
                }
                else
                {
                    entry.Value.TeachPos.Errors.Clear();
                }
            });
        }

        /// <summary>
        /// Passes the motion UI value through without unit conversion.
        /// </summary>
        private void GetMotionInWrapAroundOffset(GetValue data)
        {
            data.OverrideReturnValue(_fe.MotionUI.MotionScaling.WrapAround.Offset.Value);
        }

        private void GetMotionInWrapAroundPeriod(GetValue data)
        {
            data.OverrideReturnValue(_fe.MotionUI.MotionScaling.WrapAround.Period.Value);
        }

        /// <summary>
        /// Both sides of the comparison come from FE values without unit conversion, so a unit
        /// switch does not affect the result.
        /// </summary>
        private void GetWrapAroundOffsetCorrect(GetValue data)
        {
            data.OverrideReturnValue(_fe.ExtendedMotionScaling.WrapAround.Offset.Value == MotionInWrapAroundOffset.Value);
        }

        private void GetWrapAroundPeriodCorrect(GetValue data)
        {
            data.OverrideReturnValue(_fe.ExtendedMotionScaling.WrapAround.Period.Value == MotionInWrapAroundPeriod.Value);
        }

        /// <summary>
        /// A unit switch leaves every stored normalized value unchanged but changes how it is
        /// displayed, so each wrapper whose getter converts units is told to re-read.
        /// </summary>
        private void MotionAdapterOnOnSelectedPositionUnitChanged(object sender)
        {
            PositionUnitLabel.OnPropertyChanged("Value");
            PositionRange.OnPropertyChanged("Value");
            foreach (var entry in ShiftList.Values)
            {
                entry.TeachPos.OnPropertyChanged("Value");
                entry.PosOffset.OnPropertyChanged("Value");
            }
        }
        private void GetPositionUnitLabel(GetValue data)
        {
            data.OverrideReturnValue(MotionAdapter.SelectedPositionUnitString);
        }


        /// <summary>
        /// Only FE elements that differ from their default value become entries, so the default
        /// marks an unused slot. posOffset is null, so AddToSortedList reads each offset from
        /// PositionOffset at the ShiftID the entry has at the moment it is inserted.
        /// </summary>
        private void CreateListFromFEs()
        {
            ShiftList = new SortedList<double, TeachPosition>(new DescendedDoubleComparer());

            foreach (var teachPosition in _fe.TeachPosition.AllElements.Where(teachPosition => teachPosition.Value != teachPosition.DefaultValue))
            {
                AddToSortedList(teachPosition.Value, null);
            }
        }
        /// <summary>
        /// Each entry raises this with its own ShiftID. RemoveAt changes the list in place.
        /// Wrapping the list in a new SortedList then passes it through the setter so
        /// PropertyChanged fires, and after that the entries are renumbered and written to the FE.
        /// Example: with Count 3, id 0 removes index 2. An id outside 0..Count-1 makes RemoveAt
        /// throw.
        /// </summary>
        public void OnRemoveShiftEntry(int id)
        {
            var tmpList = ShiftList;
            // The list is sorted descending, so shift ID id sits at list index Count - 1 - id.
            tmpList.RemoveAt(tmpList.Count - 1 - id);
            ShiftList = new SortedList<double, TeachPosition>(tmpList, new DescendedDoubleComparer());
            UpdateExistingEntries();
            WriteListToFEs();
        }

        /// <summary>
        /// Recomputes ShiftID and both labels from each entry's current index. The set callbacks
        /// use the labels to find the FE slot or list index, so this must run after any change to
        /// the list. Example: after one of three entries is removed, the two that remain, at
        /// indexes 0 and 1, get IDs 1 and 0.
        /// </summary>
        private void UpdateExistingEntries()
        {
            foreach (var entry in ShiftList)
            {
                entry.Value.ShiftID = ShiftList.Count - 1 - ShiftList.IndexOfKey(entry.Key);
                entry.Value.TeachPos.Label = entry.Value.ShiftID;
                entry.Value.PosOffset.Label = entry.Value.ShiftID;
            }
        }

        /// <summary>
        /// Input is in the selected unit and is normalized first, so two inputs that round to the
        /// same normalized position count as duplicates, and the second one does nothing. Checking
        /// here also skips the renumbering and FE write.
        /// </summary>
        public void AddShiftEntry(double teachPos, double posOffset)
        {
            var normalizedTeachPos = MotionAdapter.ToNormalizedRoundedPositionValue(teachPos);
            var normalizedPosOffset = MotionAdapter.ToNormalizedRoundedPositionValue(posOffset);
            if (ShiftList.ContainsKey(normalizedTeachPos))
            {
                return;
            }
            AddToSortedList(normalizedTeachPos, normalizedPosOffset);
            UpdateExistingEntries();
            WriteListToFEs();
        }

        /// <summary>
        /// Every TeachPosition and PositionOffset element is reset to its default first, so slots
        /// no longer in use read as empty. Each entry is then written at the slot given by its
        /// ShiftID. If there are more entries than FE elements, ElementAt throws.
        /// </summary>
        private void WriteListToFEs()
        {
            _fe.TeachPosition.AllElements.ForEach(entry => entry.SetToDefault());
            _fe.PositionOffset.AllElements.ForEach(entry => entry.SetToDefault());
            foreach (var entry in ShiftList)
            {
                var tmpTeachPosIndex = ShiftList.Count - 1 - ShiftList.IndexOfKey(entry.Key);
                // The wrapper value is normalized and truncated to int before it is stored in the
                // FE.
                var tmpNormalizedPos = (int)MotionAdapter.ToNormalizedRoundedPositionValue(entry.Value.TeachPos.Value);
                _fe.TeachPosition.AllElements.ElementAt(tmpTeachPosIndex).Value = tmpNormalizedPos;

                var tmpNormalizedPosOffset = (int)MotionAdapter.ToNormalizedRoundedPositionValue(entry.Value.PosOffset.Value);
                _fe.PositionOffset.AllElements.ElementAt(tmpTeachPosIndex).Value = tmpNormalizedPosOffset;
            }
        }

        /// <summary>
        /// OriginalValue is the normalized offset the wrapper stores; the UI receives it converted
        /// to the selected unit.
        /// </summary>
        private void GetPosOffset(GetValue data)
        {
            var tmpPosition = MotionAdapter.FromNormalizedPositionValue((double)data.OriginalValue);
            data.OverrideReturnValue(tmpPosition);
        }

        /// <summary>
        /// Writes the normalized offset to PositionOffset at the wrapper's label, which is its
        /// ShiftID. It commits the normalized value so that the wrapper keeps normalized units for
        /// GetPosOffset to convert. OffsetIncorrect is given the offset in the selected unit.
        /// </summary>
        private void SetPosOffset(SetValue data)
        {
            var tmpPosition = (double)data.NewValue;
            var normalizedPosition = MotionAdapter.ToNormalizedRoundedPositionValue(tmpPosition);
            var tmpIndex = (int)data.UIData.Label;
            _fe.PositionOffset[tmpIndex].Value = (int)normalizedPosition;

            // The warning is set only when SelectedPosition equals 6 and OffsetIncorrect returns
            // false; every other combination clears it.
            bool offsetIsOnMotion = MotionAdapter.SelectedPosition == 6;
            bool offsetIncorrect = PlausiCheck.OffsetIncorrect(_fe, tmpPosition);

            if (offsetIsOnMotion && !offsetIncorrect)
            {
                data.UIData.Warnings.Set(new UIDataError(new Exception("")));
            }
            else
            {
                data.UIData.Warnings.Clear();
            }
            data.CommitValue(normalizedPosition);
        }

        /// <summary>
        /// Same conversion as GetPosOffset, applied to the teach position.
        /// </summary>
        private void GetTeachPos(GetValue data)
        {
            var tmpPosition = MotionAdapter.FromNormalizedPositionValue((double)data.OriginalValue);
            data.OverrideReturnValue(tmpPosition);
        }

        /// <summary>
        /// The teach position is also the list key, so an edit removes the entry and inserts it
        /// again under the new key. This can move the entry and change every ShiftID, which is why
        /// the list is renumbered and rewritten afterwards.
        /// </summary>
        private void SetTeachPos(SetValue data)
        {
            var tmpPosition = (double)data.NewValue;
            var normalizedPosition = MotionAdapter.ToNormalizedRoundedPositionValue(tmpPosition);
            // The label holds the ShiftID; the list is sorted descending, so its list index is
            // Count - 1 - ShiftID.
            var tmpIndex = ShiftList.Count - 1 - (int)data.UIData.Label;

            // A value that normalizes onto an existing key returns without committing, so the edit
            // is dropped.
            if (ShiftList.ContainsKey(normalizedPosition))
            {
                return;
            }

            // The offset is read before RemoveAt because it is carried over to the reinserted
            // entry.
            var normalizedOffset = MotionAdapter.ToNormalizedRoundedPositionValue(ShiftList.ElementAt(tmpIndex).Value.PosOffset.Value);
            ShiftList.RemoveAt(tmpIndex);
            AddToSortedList(normalizedPosition, normalizedOffset);
            UpdateExistingEntries();
            WriteListToFEs();


            if (!PlausiCheck.TeachPositionIsWithinRange(_fe, normalizedPosition))
            {
                data.UIData.Errors.Set(new UIDataError(new Exception("")));
            }
            else
            {
                data.UIData.Errors.Clear();
            }
            data.CommitValue();
        }

        /// <summary>
        /// Inserts a new TeachPosition with new wrappers, both labelled with the ShiftID that
        /// follows from the insert index. Example: an entry placed at index 2 of 4 gets ID 4-1-2 =
        /// 1. The IDs of existing entries are not updated here, so AddShiftEntry and SetTeachPos
        /// call UpdateExistingEntries afterwards.
        /// </summary>
        private void AddToSortedList(double teachPos, double? posOffset)
        {
            // A duplicate key returns silently: the list stays unchanged and no PropertyChanged is
            // raised.
            if (ShiftList.ContainsKey(teachPos))
            {
                return;
            }
            ShiftList.Add(teachPos, new TeachPosition());
            var tmpIndex = ShiftList.IndexOfKey(teachPos);

            var tmpShiftID = ShiftList.Count - 1 - tmpIndex;
            // When no offset is given, the offset already stored in the FE at this ShiftID is
            // reused.
            var normalizedPosOffset = posOffset ?? _fe.PositionOffset[tmpShiftID].Value;
            ShiftList.ElementAt(tmpIndex).Value.ShiftID = tmpShiftID;

            ShiftList.ElementAt(tmpIndex).Value.TeachPos = new NumericUIData<double>
            {
                Value = teachPos,
                Label = tmpShiftID,
                GetValueCallback = GetTeachPos,
                SetValueCallback = SetTeachPos
            };
            ShiftList.ElementAt(tmpIndex).Value.PosOffset = new NumericUIData<double>
            {
                Value = normalizedPosOffset,
                Label = tmpShiftID,
                GetValueCallback = GetPosOffset,
                SetValueCallback = SetPosOffset
            };
            // Lets the entry report its own removal back to OnRemoveShiftEntry.
            ShiftList.ElementAt(tmpIndex).Value.OnRemoveShiftEntry += OnRemoveShiftEntry;
            bool posIsWithinRange = PlausiCheck.TeachPositionIsWithinRange(_fe, teachPos);
            if (!posIsWithinRange)
            {
                ShiftList.ElementAt(tmpIndex).Value.TeachPos.Errors.Set(new UIDataError(new Exception("")));
            }

            bool offsetIsOnMotion = MotionAdapter.SelectedPosition == 6;
            // Applies the same warning rule as SetPosOffset, with the offset converted to the
            // selected unit, but only sets the warning here and never clears it.
            bool offsetIncorrect = PlausiCheck.OffsetIncorrect(_fe, MotionAdapter.FromNormalizedPositionValue(normalizedPosOffset));

            if (offsetIsOnMotion && !offsetIncorrect)
            {
                ShiftList.ElementAt(tmpIndex).Value.PosOffset.Warnings.Set(new UIDataError(new Exception("")));
            }

            // Copies the list into a new instance so that the setter raises PropertyChanged for
            // the added entry.
            ShiftList = new SortedList<double, TeachPosition>(ShiftList, new DescendedDoubleComparer());
        }

        /// <summary>
        /// Every assignment raises PropertyChanged for "ShiftList", but in-place changes such as
        /// Add or RemoveAt do not. That is why each change to the list ends by assigning a new
        /// instance.
        /// </summary>
        public SortedList<double, TeachPosition> ShiftList
        {
            get
            {
                return _shiftList;
            }
            set
            {
                _shiftList = value;
                OnPropertyChanged("ShiftList");
            }
        }

        /// <summary>
        /// Convert.ToInt32 first rounds the input to a whole number. Clamping is done in normalized
        /// units: a value below TeachTolerance.MinValue stores the minimum and commits that minimum
        /// converted back to the selected unit, and the maximum works the same way. Example: with a
        /// normalized maximum of 500 and an input that normalizes to 700, the FE gets 500 and the
        /// UI shows FromNormalizedPositionValue(500). Otherwise the truncated normalized value is
        /// stored.
        /// </summary>
        private void SetPosAcceptanceTolerance(SetValue data)
        {
            var newValue = Convert.ToInt32(data.NewValue);
            var normalizedValue = MotionAdapter.ToNormalizedRoundedPositionValue(newValue);
            if (normalizedValue < _fe.TeachTolerance.MinValue)
            {
                var convertedMin = MotionAdapter.FromNormalizedPositionValue(_fe.TeachTolerance.MinValue);
                _fe.TeachTolerance.Value = _fe.TeachTolerance.MinValue;
                data.CommitValue(convertedMin);
                return;
            }
            if (normalizedValue > _fe.TeachTolerance.MaxValue)
            {
                var convertedMax = MotionAdapter.FromNormalizedPositionValue(_fe.TeachTolerance.MaxValue);
                _fe.TeachTolerance.Value = _fe.TeachTolerance.MaxValue;
                data.CommitValue(convertedMax);
                return;
            }
            _fe.TeachTolerance.Value = (int)normalizedValue;
            data.CommitValue();
        }

        /// <summary>
        /// Converts the FE tolerance to the selected unit and truncates it to int.
        /// </summary>
        private void GetPosAcceptanceTolerance(GetValue data)
        {
            int retVal = (int)MotionAdapter.FromNormalizedPositionValue(_fe.TeachTolerance.Value);
            data.OverrideReturnValue(retVal);
        }

        /// <summary>
        /// Identical to SetPosAcceptanceTolerance and writes the same FE value, so both wrappers
        /// display one setting.
        /// </summary>
        private void SetTeachTolerance(SetValue data)
        {
            var newValue = Convert.ToInt32(data.NewValue);
            var normalizedValue = MotionAdapter.ToNormalizedRoundedPositionValue(newValue);
            if (normalizedValue < _fe.TeachTolerance.MinValue)
            {
                var convertedMin = MotionAdapter.FromNormalizedPositionValue(_fe.TeachTolerance.MinValue);
                _fe.TeachTolerance.Value = _fe.TeachTolerance.MinValue;
                data.CommitValue(convertedMin);
                return;
            }
            if (normalizedValue > _fe.TeachTolerance.MaxValue)
            {
                var convertedMax = MotionAdapter.FromNormalizedPositionValue(_fe.TeachTolerance.MaxValue);
                _fe.TeachTolerance.Value = _fe.TeachTolerance.MaxValue;
                data.CommitValue(convertedMax);
                return;
            }
            _fe.TeachTolerance.Value = (int)normalizedValue;
            data.CommitValue();
        }

        private void GetTeachTolerance(GetValue data)
        {
            int retVal = (int)MotionAdapter.FromNormalizedPositionValue(_fe.TeachTolerance.Value);
            data.OverrideReturnValue(retVal);
        }

        /// <summary>
        /// Same clamping scheme, against the wrap-around period bounds. Here Convert.ToInt32 rounds
        /// the normalized result to the nearest integer, with ties going to the even one, instead
        /// of truncating it.
        /// </summary>
        private void SetWrapAroundPeriod(SetValue data)
        {
            var newValue = Convert.ToInt32(data.NewValue);
            var normalizedValue = Convert.ToInt32(MotionAdapter.ToNormalizedRoundedPositionValue(newValue));
            if (normalizedValue < _fe.ExtendedMotionScaling.WrapAround.Period.MinValue)
            {
                var convertedMin = MotionAdapter.FromNormalizedPositionValue(_fe.ExtendedMotionScaling.WrapAround.Period.MinValue);
                _fe.ExtendedMotionScaling.WrapAround.Period.Value = _fe.ExtendedMotionScaling.WrapAround.Period.MinValue;
                data.CommitValue(convertedMin);
                return;
            }
            if (normalizedValue > _fe.ExtendedMotionScaling.WrapAround.Period.MaxValue)
            {
                var convertedMax = MotionAdapter.FromNormalizedPositionValue(_fe.ExtendedMotionScaling.WrapAround.Period.MaxValue);
                _fe.ExtendedMotionScaling.WrapAround.Period.Value = _fe.ExtendedMotionScaling.WrapAround.Period.MaxValue;
                data.CommitValue(convertedMax);
                return;
            }
            _fe.ExtendedMotionScaling.WrapAround.Period.Value = normalizedValue;
            data.CommitValue();
        }

        /// <summary>
        /// Validation runs inside the getter: each read sets an error when the period differs from
        /// the motion input value or is zero, and clears it otherwise.
        /// </summary>
        private void GetWrapAroundPeriod(GetValue data)
        {
            if (!PlausiCheck.WrapAroundPeriodMatchesMotionInValue(_functionBlock, _fe) ||
                !PlausiCheck.WrapAroundPeriodIsNotZero(_fe))
            {
                data.UIData.Errors.Set(new UIDataError(new Exception("")));
            }
            else
            {
                data.UIData.Errors.Clear();
            }
            var retVal = (int)MotionAdapter.FromNormalizedPositionValue(_fe.ExtendedMotionScaling.WrapAround.Period.Value);
            data.OverrideReturnValue(retVal);
        }

        /// <summary>
        /// Same clamping scheme, against the wrap-around offset bounds.
        /// </summary>
        private void SetWrapAroundOffset(SetValue data)
        {
            var newValue = Convert.ToInt32(data.NewValue);
            var normalizedValue = MotionAdapter.ToNormalizedRoundedPositionValue(newValue);
            if (normalizedValue < _fe.ExtendedMotionScaling.WrapAround.Offset.MinValue)
            {
                var convertedMin = MotionAdapter.FromNormalizedPositionValue(_fe.ExtendedMotionScaling.WrapAround.Offset.MinValue);
                _fe.ExtendedMotionScaling.WrapAround.Offset.Value = _fe.ExtendedMotionScaling.WrapAround.Offset.MinValue;
                data.CommitValue(convertedMin);
                return;
            }
            if (normalizedValue > _fe.ExtendedMotionScaling.WrapAround.Offset.MaxValue)
            {
                var convertedMax = MotionAdapter.FromNormalizedPositionValue(_fe.ExtendedMotionScaling.WrapAround.Offset.MaxValue);
                _fe.ExtendedMotionScaling.WrapAround.Offset.Value = _fe.ExtendedMotionScaling.WrapAround.Offset.MaxValue;
                data.CommitValue(convertedMax);
                return;
            }
            _fe.ExtendedMotionScaling.WrapAround.Offset.Value = (int)normalizedValue;
            data.CommitValue();
        }

        /// <summary>
        /// Like GetWrapAroundPeriod, but only checks for a mismatch with the motion input value;
        /// the converted value is rounded by Convert.ToInt32.
        /// </summary>
        private void GetWrapAroundOffset(GetValue data)
        {
            if (!PlausiCheck.WrapAroundOffsetMatchesMotionInValue(_functionBlock, _fe))
            {
                data.UIData.Errors.Set(new UIDataError(new Exception("")));
            }
            else
            {
                data.UIData.Errors.Clear();
            }
            int retVal = Convert.ToInt32(MotionAdapter.FromNormalizedPositionValue(_fe.ExtendedMotionScaling.WrapAround.Offset.Value));
            data.OverrideReturnValue(retVal);
        }

        /// <summary>
        /// The upper end is offset + period - 1, added in normalized units before conversion, and
        /// both ends are truncated to long. Example: offset 0 and period 360, with a conversion
        /// that leaves values unchanged, give "&gt; 0 ... &lt;= 359".
        /// </summary>
        private void GetPositionRange(GetValue data)
        {
            var tmpMin = (long)MotionAdapter.FromNormalizedPositionValue(_fe.ExtendedMotionScaling.WrapAround.Offset.Value);
            var tmpMax = (long)MotionAdapter.FromNormalizedPositionValue(_fe.ExtendedMotionScaling.WrapAround.Offset.Value +
                                    _fe.ExtendedMotionScaling.WrapAround.Period.Value - 1);
            string retVal = $"> {tmpMin} ... <= {tmpMax}"; 
            data.OverrideReturnValue(retVal);
        }



        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies the delegate into a local before the null check, so a handler removed in between
        /// cannot cause a NullReferenceException.
        /// </summary>
        [NotifyPropertyChangedInvocator]
        public virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Removes the handlers attached in the constructor and disposes MotionAdapter, so this
        /// object owns the adapter's lifetime.
        /// </summary>
        public void Dispose()
        {
            MotionAdapter.OnSelectedPositionUnitChanged -= MotionAdapterOnOnSelectedPositionUnitChanged;
            MotionAdapter.Dispose();
            _fe.ExtendedMotionScaling.WrapAround.Offset.ValueChanged -= WrapAroundValuesChanged;
            _fe.ExtendedMotionScaling.WrapAround.Period.ValueChanged -= WrapAroundValuesChanged;
            _fe.TeachPosition.ValueChanged -= ValueOfShiftListChanged;
            _fe.PositionOffset.ValueChanged -= ValueOfShiftListChanged;
        }
    }
}
