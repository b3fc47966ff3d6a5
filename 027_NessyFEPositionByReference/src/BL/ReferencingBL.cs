/*
 * Exposes a function block's referencing parameters to a WPF editor as bindable UI fields: the
 * reference position, the tolerance, two reliability flags, a re-referencing switch and a list of
 * re-reference positions. Each field reads and writes the parameter object through get and set
 * callbacks, converting between normalized and display units and flagging plausibility errors on
 * read. Re-reference positions are kept as an ascending array whose index plus 2 serves as the
 * position ID; inserts and removals shift entries to keep that order. After each array edit the
 * range list is recomputed and rebuilt as new Position rows. Parameter change events make
 * dependent fields re-read their values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using NessyFE.PositionByReference.Annotations;
using JetBrains.Annotations;
using NessyFE.PositionByReference.Parameters;
using NessyFE.PositionByReference.PlausiChecks;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Helper;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using lib.WpfExtensions.Core.Data;
using Norvatec.Nessy.Misc.WpfControls.SpeedRangeControl.BL;

namespace NessyFE.PositionByReference.BL
{
    internal class ReferencingBL : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Function block inputs; entries 3 and 4 together carry the re-referencing switch and feed
        /// the reliability plausibility check.
        /// </summary>
        private readonly IFunctionBlockInOutParamter _inOuts;
        /// <summary>
        /// Not tied to any parameter; it only gets its min and max bounds, taken from the first
        /// re-reference position element.
        /// </summary>
        private readonly NumericUIData<double> _newPositionUpperLimit;
        private readonly NfpbrFE _nf;
        private IEnumerable<Position> _positionList;
        /// <summary>
        /// Current range per array slot, matched to RawPositionRanges by SpeedID; it starts empty
        /// so the first AdjustFePositionRanges sees a count mismatch whenever the array has
        /// entries.
        /// </summary>
        private IEnumerable<SpeedRange> _positionRanges;

        public ReferencingBL(NfpbrFE nf, ExtendedMotionUiParameterAdapter motionUiParameter,
            IFunctionBlockInOutParamter inOuts)
        {
            _nf = nf;
            _inOuts = inOuts;
            MotionUiAdapter = motionUiParameter;
            _positionRanges = new SpeedRange[0];

            _newPositionUpperLimit = new NumericUIData<double>
            {
                DefaultValue = 0.0
            };

            ReferencePosition = new NumericUIData<double>
            {
                GetValueCallback = GetReferencePosition,
                SetValueCallback = SetReferencePosition
            };

            InputReferenceIsReliable = new ChoiceUIData<bool>
            {
                GetValueCallback = GetInputReferenceIsReliable,
                SetValueCallback = SetInputReferenceIsReliable
            };

            InputReReferenceIsReliable = new ChoiceUIData<bool>
            {
                GetValueCallback = GetInputReReferenceIsReliable,
                SetValueCallback = SetInputReReferenceIsReliable
            };

            ReReferencingEnabled = new ChoiceUIData<bool>
            {
                GetValueCallback = GetReReferencingEnabled,
                SetValueCallback = SetReReferencingEnabled
            };

            ReReferencePosTolerance = new NumericUIData<double>
            {
                GetValueCallback = GetReReferencePosTolerance,
                SetValueCallback = SetReReferencePosTolerance
            };

            // These subscriptions must be removed in Dispose; otherwise the parameter object keeps
            // this instance alive.
            _nf.ReReferencePositions.ValueChanged += ReReferencePositions_ValueChanged;
            _nf.ReReferencePosTol.ValueChanged += ReReferencePosTol_ValueChanged;

            AdjustFePositionRanges();
            // Called again because AdjustFePositionRanges rebuilds the row list only when the
            // ranges change; with an empty array both counts are zero, and without this call
            // PositionList would stay null.
            UpdatePositionRangeList();

            // First throws when AllElements is empty, so the array must hold at least one element.
            var firstReReferencePos = _nf.ReReferencePositions.AllElements.First();
            MotionUiAdapter.AutoAdjustPositionMinMaxValues(_newPositionUpperLimit, firstReReferencePos, true, true,
                true, false);

            MotionUiAdapter.AutoAdjustPositionMinMaxValues(ReferencePosition, _nf.ReferencePosition, true, true, true,
                false);
            MotionUiAdapter.AutoAdjustPositionMinMaxValues(ReReferencePosTolerance, _nf.ReReferencePosTol, true, true,
                true, false);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public UIData InputReferenceIsReliable { get; private set; }
        public UIData InputReReferenceIsReliable { get; private set; }

        public bool IsAddingPositionAllowed
        {
            // False while the list is still null, so no position can be added before the first
            // rebuild.
            get { return PositionList != null && PositionList.Count() < MaximalAllowedPositions; }
        }

        public uint MaximalAllowedPositions
        {
            get { return _nf.ReReferencePositions.MaxLength; }
        }

        public ExtendedMotionUiParameterAdapter MotionUiAdapter { get; private set; }

        public NumericUIData<double> NewPositionUpperLimit
        {
            get { return _newPositionUpperLimit; }
        }

        public IEnumerable<Position> PositionList
        {
            get { return _positionList; }
            // Notifies only when a different list instance is assigned; UpdatePositionRangeList
            // always assigns a new one.
            private set
            {
                if (_positionList != value)
                {
                    _positionList = value;
                    OnPropertyChanged("PositionList");
                }
            }
        }

        public IEnumerable<SpeedRange> PositionRanges
        {
            get { return _positionRanges; }
            // Has no equality check: every assignment rebuilds all Position rows and notifies,
            // including the assignment made from AdjustFePositionRanges.
            private set
            {
                _positionRanges = value;
                UpdatePositionRangeList();
                OnPropertyChanged("PositionRanges");
            }
        }

        public NumericUIData<double> ReferencePosition { get; private set; }
        public NumericUIData<double> ReReferencePosTolerance { get; private set; }
        public IUIData ReReferencingEnabled { get; private set; }

        /// <summary>
        /// Lazy iterator: each enumeration reads the array again, so the two Count calls and the
        /// foreach in AdjustFePositionRanges each see its current state.
        /// </summary>
        internal IEnumerable<SpeedRange> RawPositionRanges
        {
            get
            {
                ushort startOffset = 0;
                for (var index = 0; index < _nf.ReReferencePositions.Length; index++)
                {
                    // SpeedID is the index offset by 2, the same ID scheme used by every position
                    // callback below.
                    int speedID = index + 2;
                    uint speedStartOffset = startOffset;
                    // Each range starts where the previous one ended. For values [100, 250, 400]
                    // this yields (2, 0..100), (3, 100..250) and (4, 250..400); values are
                    // narrowed to ushort.
                    uint speed = startOffset = (ushort) _nf.ReReferencePositions[index].Value;

                    yield return new SpeedRange(speedID, speedStartOffset, speed, string.Empty);
                }
            }
        }

        /// <summary>
        /// Callback for a row's delete action: removes the entry, closes the gap and then
        /// recomputes the ranges and rows.
        /// </summary>
        public void ClearPosIDValue(int positionID)
        {
            RemovePosID(positionID);
            AdjustFePositionRanges();
        }

        public void Dispose()
        {
            _nf.ReReferencePositions.ValueChanged -= ReReferencePositions_ValueChanged;
            _nf.ReReferencePosTol.ValueChanged -= ReReferencePosTol_ValueChanged;
        }

        public void InsertPositionValue(int speedID, int baseValue)
        {
            InsertPosition(speedID, baseValue);
            AdjustFePositionRanges();
        }

        /// <summary>
        /// Adds a value given in display units: it normalizes the value, grows the array by one and
        /// moves the value into sorted order.
        /// </summary>
        public void InsertPositionValue(double value)
        {
            var pos = (int)MotionUiAdapter.ToNormalizedRoundedPositionValue(value);

            // Length is grown before the search, so the search also covers the new last slot.
            _nf.ReReferencePositions.Length++;

            var insertPosId = GetPossibleInsertPosId(pos);

            if (!insertPosId.HasValue)
              return;

            if (_nf.ReReferencePositions.Length <= _nf.ReReferencePositions.MaxLength)
            {
                // Shifts entries at and above the target one slot up. For [100, 250, 400, _] and
                // 300 at index 2 the result is [100, 250, 300, 400].
                for (var i = (int)_nf.ReReferencePositions.Length - 2; i >= insertPosId.Value; i--)
                    _nf.ReReferencePositions[i + 1].Value = _nf.ReReferencePositions[i].Value;
            }
            _nf.ReReferencePositions[insertPosId.Value].Value = pos;

            AdjustFePositionRanges();
        }

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local so that a handler removed between the null check
            // and the call cannot cause a null invocation.
            var handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// When the slot count changed, the range list is replaced outright; otherwise each
        /// existing SpeedRange is updated in place, matched by SpeedID, so bound rows stay the same
        /// objects.
        /// </summary>
        private void AdjustFePositionRanges()
        {
            if (!PositionRanges.Count().Equals(RawPositionRanges.Count()))
            {
                PositionRanges = RawPositionRanges.ToList();
                AdjustPositionArrayLength();
                return;
            }

            foreach (var rawPositionRange in RawPositionRanges)
            {
                var currentPositionRange =
                    PositionRanges.First(position => position.SpeedID == rawPositionRange.SpeedID);

                if (currentPositionRange != null)
                {
                    currentPositionRange.Speed = rawPositionRange.Speed;
                    currentPositionRange.SpeedStartOffset = rawPositionRange.SpeedStartOffset;
                }
                else
                {
                    PositionRanges = RawPositionRanges.ToList();
                    AdjustPositionArrayLength();
                    return;
                }
            }

            AdjustPositionArrayLength();
        }

        private void AdjustPositionArrayLength()
        {
        }

        private void GetBasePositionRange(GetValue data)
        {
            // Data holds the position ID assigned in UpdatePositionRangeList; subtracting 2 gives
            // the array index.
            var aPositionID = (int)data.UIData.Data;
            var position = _nf.ReReferencePositions[aPositionID - 2].Value;

            // A temporary adapter, built with the linearity of the selected speed, converts the
            // value and supplies the speed unit label; the using block disposes it.
            using (var c = new MotionUiParameterAdapter(MotionUiAdapter.IsSpeedLinear(MotionUiAdapter.SelectedSpeed)))
            {
                var val = c.FromNormalizedPositionValue(position);
                data.UIData.Label = c.SelectedSpeedUnitString;
                data.UIData.Errors.Clear();
                data.OverrideReturnValue(val);
            }
        }

        /// <summary>
        /// Returns the ID of the first slot that still holds its default value, or null when every
        /// slot has been set.
        /// </summary>
        private int? GetFirstFreePosID()
        {
            for (var i = 0; i < _nf.ReReferencePositions.Length; i++)
            {
                var pos = _nf.ReReferencePositions[i].Value;
                var def = _nf.ReReferencePositions[i].DefaultValue;
                if (pos.Equals(def))
                    return i + 2;
            }
            return null;
        }

        private void GetIncPositionRange(GetValue data)
        {
            var aPositionID = (int)data.UIData.Data;
            var position = _nf.ReReferencePositions[aPositionID - 2].Value;

            // Returns the stored normalized value without unit conversion; the field is read-only
            // and its setter rejects changes.
            data.OverrideReturnValue(position);
        }

        private void GetInputReferenceIsReliable(GetValue data)
        {
            // The error flag is refreshed on every read, so a later re-read clears it once the
            // parameters become plausible.
            if (!PlausiCheckReReferencing.ReliabilityParamsAreValid(_nf, _inOuts))
            {
                data.UIData.Errors.Set(new UIDataError(new Exception("")));
            }
            else
            {
                data.UIData.Errors.Clear();
            }

            // The parameter stores the flag as a number; only 1 reads as true.
            data.OverrideReturnValue(_nf.ReferenceReliability.Value == 1);
        }

        private void GetInputReReferenceIsReliable(GetValue data)
        {
            if (!PlausiCheckReReferencing.ReliabilityParamsAreValid(_nf, _inOuts))
            {
                data.UIData.Errors.Set(new UIDataError(new Exception("")));
            }
            else
            {
                data.UIData.Errors.Clear();
            }

            data.OverrideReturnValue(_nf.ReReferenceReliabilityUI.Value);
        }

        private void GetPositionRange(GetValue data)
        {
            // Converted to an array index once here; the plausibility checks below take that
            // index, not the ID.
            var aPositionID = (int)data.UIData.Data - 2;
            var position = _nf.ReReferencePositions[aPositionID].Value;
            var val = MotionUiAdapter.FromNormalizedPositionValue(position);
            data.UIData.Label = MotionUiAdapter.SelectedPositionUnitString;
            data.UIData.Errors.Clear();

            // The row is flagged when its spacing to its neighbours or its place in the motion
            // scaling range is not plausible; the value is still returned so the user can see and
            // correct it.
            if (!PlausiCheckReReferencing.ReReferencePosDifferenceIsValid(_nf, aPositionID)
                || !PlausiCheckReReferencing.IsReReferencePositionInMotionScalingRange(_nf, aPositionID))
            {
                data.UIData.Errors.Set(new UIDataError(new Exception("")));
            }
            data.OverrideReturnValue(val);
        }

        private void GetPosLowerLimitValue(GetValue data)
        {
            var posID = (int)data.UIData.Data;
            string str;
            // -1 marks the lowest row, which has no previous range. Other rows show "> " followed
            // by the previous position in display units, formatted with the invariant culture.
            if (posID != -1)
            {
                str = "> " + MotionUiAdapter.FromNormalizedPositionValue(_nf.ReReferencePositions[posID - 2].Value)
                          .ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            else
            {
                if (_nf.ReReferencePositions[0] == null)
                {
                    str = "0";
                }
                else
                {
                    str = "< " + MotionUiAdapter.FromNormalizedPositionValue(_nf.ReReferencePositions[0].Value)
                              .ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
            }

            data.OverrideReturnValue(str);
        }

        /// <summary>
        /// Returns the index of the first entry greater than the value. For [100, 250, 400] and 300
        /// that is 2; a value not below any entry maps to the last index.
        /// </summary>
        private int? GetPossibleInsertPosId(long position)
        {
            var amountOfPositions = _nf.ReReferencePositions.Length;
            for (var i = 0; i < amountOfPositions; i++)
            {
                if (position < _nf.ReReferencePositions[i].Value)
                {
                    return i;
                }
            }

            return (int)_nf.ReReferencePositions.Length - 1;
        }

        private void GetReferencePosition(GetValue data)
        {
            // As with the other getters, the check runs on every read, so the error flag follows
            // the current parameter values.
            if (!PlausiCheckReferencing.ReferencePositionsIsInMotionScalingRange(_nf))
            {
                data.UIData.Errors.Set(new UIDataError(new Exception("")));
            }
            else
            {
                data.UIData.Errors.Clear();
            }

            data.OverrideReturnValue(MotionUiAdapter.FromNormalizedPositionValue(_nf.ReferencePosition.Value));
        }

        private void GetReReferencePosTolerance(GetValue data)
        {
            if (!PlausiCheckReReferencing.ReReferencePosToleranceIsValid(_nf) ||
                !PlausiCheckReReferencing.ReReferencePosDifferencesAreValid(_nf))
            {
                data.UIData.Errors.Set(new UIDataError(new Exception("")));
            }
            else
            {
                data.UIData.Errors.Clear();
            }

            data.OverrideReturnValue(MotionUiAdapter.FromNormalizedPositionValue(_nf.ReReferencePosTol.Value));
        }

        private void GetReReferencingEnabled(GetValue data)
        {
            // Reads as enabled only when both inputs are active; a mixed state reads as disabled.
            var val = _inOuts.Inputs[3].Activated && _inOuts.Inputs[4].Activated;
            data.OverrideReturnValue(val);
        }

        /// <summary>
        /// Inserts at the index of the given ID and shifts later entries up; nothing changes when
        /// the validation fails.
        /// </summary>
        private bool InsertPosition(int positionID, int value)
        {
            if (!IsValueAtPositionValid(positionID, value, true))
            {
                return false;
            }

            int posIndex = positionID - 2;

            // Starts at Length - 2 because the top slot receives the entry below it. The array
            // must already have room at the top, since Length is not changed here.
            for (var i = (int)_nf.ReReferencePositions.Length - 2; i >= posIndex; i--)
            {
                _nf.ReReferencePositions[i + 1].Value = _nf.ReReferencePositions[i].Value;
            }

            _nf.ReReferencePositions[posIndex].Value = value;


            return true;
        }

        /// <summary>
        /// Checks that a value can go at the given ID: the index must exist, and the value must lie
        /// strictly between its lower and upper neighbours and inside the slot's min and max.
        /// </summary>
        private bool IsValueAtPositionValid(int positionID, int position, bool isInsertOperation)
        {
            var posIndex = positionID - 2;
            var insertPosId = GetPossibleInsertPosId(position);

            if (posIndex < 0 || posIndex >= _nf.ReReferencePositions.Length)
                return false;


            int? positionBelow = posIndex - 1 < 0 ?
                null : 
                _nf.ReReferencePositions[posIndex - 1].Value;
            // An upper neighbour that still holds its default value counts as unused and places no
            // bound.
            int? positionAbove = posIndex + 1 >= _nf.ReReferencePositions.Length || _nf.ReReferencePositions[posIndex + 1].Value.Equals(_nf.ReReferencePositions[posIndex + 1].DefaultValue) ?
                null : _nf.ReReferencePositions[posIndex + 1].Value;

            int? currentPositionValue = posIndex >= _nf.ReReferencePositions.Length ?
                null : 
                _nf.ReReferencePositions[posIndex].Value;

            if (!currentPositionValue.HasValue)
                return false;

            if (!insertPosId.HasValue  && isInsertOperation)
                return false;

            // Fails when sorted order would put the value at a lower index than the requested one.
            if (insertPosId.HasValue && insertPosId.Value < posIndex)
                return false;

            if (positionBelow.HasValue && positionBelow.Value >= position)
                return false;

            if (positionAbove.HasValue && positionAbove.Value <= position)
                return false;

            if (isInsertOperation)
            {
                // For inserts, an occupied slot must hold a value larger than the new one, because
                // that value is shifted up above it.
                if (!_nf.ReReferencePositions[posIndex].Value.Equals(_nf.ReReferencePositions[posIndex].DefaultValue) && currentPositionValue.Value <= position)
                    return false;
            }

            if (position > _nf.ReReferencePositions[posIndex].MaxValue || position < _nf.ReReferencePositions[posIndex].MinValue)
                return false;

            return true;
        }

        /// <summary>
        /// Shifts every entry above the index down by one and shrinks the array. Removing ID 3 from
        /// [100, 250, 400] leaves [100, 400]. Returns false for an ID outside the array.
        /// </summary>
        private bool RemovePosID(int positionID)
        {
            var posIndex = positionID - 2;
            if (posIndex < 0 || posIndex > _nf.ReReferencePositions.Length - 1)
                return false;


            int i;
            for (i = posIndex; i < _nf.ReReferencePositions.Length - 1; i++)
            {
                _nf.ReReferencePositions[i].Value = _nf.ReReferencePositions[i + 1].Value;
            }

            _nf.ReReferencePositions.Length--;

            return true;
        }

        private void ReReferencePositions_ValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            // The tolerance check compares position differences, so any position change must make
            // the tolerance field re-read and refresh its error flag.
            ReReferencePosTolerance.OnPropertyChanged("Value");
        }

        private void ReReferencePosTol_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            // Each row's value check depends on the tolerance, so every row's upper-limit field is
            // told to re-read its value.
            PositionList.ForEach(position => { ((UIData)position.UpperLimitValue).OnPropertyChanged("Value"); });
        }

        private void SetInputReferenceIsReliable(SetValue data)
        {
            var newValue = (bool)data.NewValue;
            // Stored as 1 or 0, matching the == 1 test in GetInputReferenceIsReliable.
            _nf.ReferenceReliability.Value = (ulong)(newValue ? 1 : 0);
            data.CommitValue();
        }

        private void SetInputReReferenceIsReliable(SetValue data)
        {
            var newValue = (bool)data.NewValue;
            _nf.ReReferenceReliabilityUI.Value = newValue;
            data.CommitValue();
        }

        /// <summary>
        /// A changed value is moved into sorted order by removing its entry and inserting it again
        /// through the display-unit insert, which normalizes it once more.
        /// </summary>
        private void SetPositionIDValue(int positionID, double baseValue)
        {
            RemovePosID(positionID);
            InsertPositionValue(baseValue);
        }

        private void SetPositionRange(SetValue data)
        {
            // The converted value is first written into its own slot; SetPositionIDValue then
            // reads it back out and moves it to its sorted place.
            UiValueToParameterConverter.SetPositionValue(_nf.ReReferencePositions[(int) data.UIData.Data - 2], data, MotionUiAdapter);
            SetPositionIDValue((int)data.UIData.Data, MotionUiAdapter.FromNormalizedPositionValue(_nf.ReReferencePositions[(int)data.UIData.Data - 2].Value));
            // Rebuilds the rows so that IDs and lower limits match the reordered array.
            UpdatePositionRangeList();
        }

        private void SetReferencePosition(SetValue data)
        {
            UiValueToParameterConverter.SetPositionValue(_nf.ReferencePosition, data, MotionUiAdapter, null);
        }

        private void SetReReferencePosTolerance(SetValue data)
        {
            UiValueToParameterConverter.SetPositionValue(_nf.ReReferencePosTol, data, MotionUiAdapter, null);
        }

        private void SetReReferencingEnabled(SetValue data)
        {
            var val = Convert.ToBoolean(data.NewValue);
            // Both inputs are always switched together, keeping them in the state
            // GetReReferencingEnabled treats as enabled.
            _inOuts.Inputs[3].Activated = val;
            _inOuts.Inputs[4].Activated = val;
            // Tells the function block its inputs changed; this must happen before the reliability
            // fields re-read, because their plausibility check reads these inputs.
            _inOuts.SetInOutParamterChanged();

            data.CommitValue();

            InputReferenceIsReliable.OnPropertyChanged("Value");
            InputReReferenceIsReliable.OnPropertyChanged("Value");
        }

        /// <summary>
        /// Creates one Position row per range with new UI fields, each carrying its ID in Data so
        /// the shared callbacks can find the array slot.
        /// </summary>
        private void UpdatePositionRangeList()
        {
            var positionList = new List<Position>();
            var positionRanges = new List<SpeedRange>(PositionRanges);

            // Walks the ranges from last to first, so the list shows the highest position first.
            for (int i = PositionRanges.Count()-1; i >= 0; i--)
            {
                var curPositionRange = positionRanges[i];
                // The previous range's ID becomes the lower-limit field's Data, letting it display
                // the bound below this row.
                var prevPositionRange = i > 0 ? positionRanges[i-1] : null;
              
                var lowerLimit = new StringUIData
                {
                    Data = prevPositionRange != null ? prevPositionRange.SpeedID : -1,
                    GetValueCallback = GetPosLowerLimitValue,
                    IsReadOnly = true
                };

                var upperLimit = new NumericUIData<double>
                {
                    Data = curPositionRange.SpeedID,
                    SetValueCallback = SetPositionRange,
                    GetValueCallback = GetPositionRange
                };


                var basePositionRange = new NumericUIData<double>
                {
                    Data = curPositionRange.SpeedID,
                    GetValueCallback = GetBasePositionRange,
                    IsReadOnly = true
                };

                var incPositionRange = new NumericUIData<double>
                {
                    Data = curPositionRange.SpeedID,
                    SetValueCallback = NumericUIData<double>.DontAllowValueChangeCallback,
                    GetValueCallback = GetIncPositionRange,
                    IsReadOnly = true
                };

                var position = new Position(curPositionRange.SpeedID, lowerLimit, upperLimit, basePositionRange,
                    incPositionRange)
                {
                    Label = string.Format("{0}", curPositionRange.SpeedID - 1)
                };
                // The handlers are attached to new Position objects, each created by this rebuild.
                position.OnDeleteSpeed += id => ClearPosIDValue(id);
                positionList.Add(position);
            }

            PositionList = positionList;
        }

    }
}
