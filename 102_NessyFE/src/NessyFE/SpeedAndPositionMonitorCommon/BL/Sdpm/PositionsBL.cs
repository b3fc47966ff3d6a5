/*
 * Edits an ascending list of position limits stored in the FE's PositionLimit array and exposes
 * them as bindable UI rows. Inserts, edits and deletes go through GetPossibleInsertPosId,
 * InsertPosition and RemovePosID, which keep the array sorted, while the profile arrays are
 * shifted in step with the limits. After each change AdjustFePositionRanges refreshes the derived
 * SpeedRange list, and the PositionRanges setter regenerates PositionList, whose UIData callbacks
 * read and write the FE through the motion adapter's unit conversion. UI position IDs are FE
 * indexes plus two.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using lib.WpfExtensions.Core.Data;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.Helper;
using Dorreren.FE.GenericUI;
using Dorreren.FE.Types;
using NessyFE.SpeedDirPosMon;
using NessyFE.SpeedDirPosMon.Parameters;
using Norvatec.Nessy.Misc.UIControls.UpDown;
using Norvatec.Nessy.Misc.Utils;
using Norvatec.Nessy.Misc.WpfControls.SpeedRangeControl.BL;
using NessyFE.SpeedAndPositionMonitorCommon.PlausiChecks;

#endregion

namespace NessyFE.SpeedAndPositionMonitorCommon.BL.Sdpm
{
  public class PositionsBL : Dorreren.FE.Common.ViewModels.BaseVM
  {
    /// <summary>
    /// Source of the PositionLimit array and the profile arrays; every edit writes directly into
    /// its elements.
    /// </summary>
    private readonly NfsdpmFE _nf;

    /// <summary>
    /// Profile1 to Profile7 in order, so index y is the profile numbered y + 1 in PosIDIsInUse.
    /// </summary>
    private readonly FEArrayType<FENumericType<byte>>[] _profiles;

    /// <summary>
    /// Lower-bound cell of the open-ended max row; non-null means the PositionLimit handlers are
    /// subscribed.
    /// </summary>
    private StringUIData _maxPositionlowerLimit;

    private IEnumerable<Position> _positionList;

    private IEnumerable<SpeedRange> _positionRanges;

    /// <summary>
    /// Staging value for the new-position box, kept in normalized units and written into
    /// PositionLimit only by InsertPositionValue.
    /// </summary>
    private readonly FENumericType<int> _newPositionUpperLimitNormalizedValue;

    private readonly Properties.FE_03001.StringsRP _strings = SdpmResourcePackage.Resources.Strings;

    public PositionsBL(NfsdpmFE nf)
    {
      if (nf == null)
      {
        throw new ArgumentNullException("nf");
      }
      _nf = nf;
      // Starts empty rather than null because AdjustFePositionRanges calls Count() on it before
      // anything else assigns it.
      _positionRanges = new SpeedRange[0];
      _profiles = new FEArrayType<FENumericType<byte>>[]
                    {
                      nf.Profile1,
                      nf.Profile2,
                      nf.Profile3,
                      nf.Profile4,
                      nf.Profile5,
                      nf.Profile6,
                      nf.Profile7
                    };
      MotionUiParameterAdapter = new ExtendedMotionUiParameterAdapter(_nf.MotionUI,
                                                                      _nf.InMotion1,
                                                                      SpeedPositionSync.UpdatePosition);
      _newPositionUpperLimitNormalizedValue = (FENumericType<int>)nf.PositionLimit.AllElements.First().Clone();
      NewPositionUpperLimit = new NumericUIData<double>
                                {
                                  GetValueCallback = GetNewPositionUpperLimit,
                                  SetValueCallback = SetNewPositionUpperLimit
                                };
      NewPositionUpperLimitIncrementDecrementHandler = new IncrementDecrementOverride(_newPositionUpperLimitNormalizedValue, NewPositionUpperLimit);

      // When limits exist, their count differs from the empty start, so the setter builds the
      // rows; the explicit call below still builds them, with only the max row, when there are no
      // limits.
      AdjustFePositionRanges();
      UpdatePositionRangeList();
      MotionUiParameterAdapter.AutoAdjustPositionMinMaxValues(NewPositionUpperLimit,
                                                              nf.PositionLimit.AllElements.First(),
                                                              true, true, true);
    }

    public override void Dispose()
    {
      base.Dispose();

      ((ExtendedMotionUiParameterAdapter)MotionUiParameterAdapter).Dispose();

      // Handlers are attached only once AddMaxPosIDToPositionsList has created this cell, so the
      // null check matches the subscription state.
      if (_maxPositionlowerLimit != null)
      {
        _nf.PositionLimit[0].PropertyChanged -= PositionLimit_PropertyChanged;
        _nf.PositionLimit.ValueChanged -= PositionLimit_ValueChanged;
      }
    }

    public bool IsAddingPositionAllowed
    {
      get
      {
        // PositionList also holds the open-ended max row, so one more row than MaxLength is
        // allowed; e.g. with MaxLength 7, adding stops once 7 limits give 8 rows.
        var posLimitSetCnt = _nf.PositionLimit.MaxLength + 1;

        //The positionList contains all inputs from the user interface
        return PositionList != null && PositionList.Count() < posLimitSetCnt;
      }
    }

    public BasicMotionUiParameterAdapter MotionUiParameterAdapter { get; private set; }

    public NumericUIData<double> NewPositionUpperLimit { get; private set; }

    #region Control Callbacks

    private void SetNewPositionUpperLimit(SetValue data)
    {
      var value = (double)data.NewValue;
      // Rounded to a whole normalized value because the staging element stores an int.
      _newPositionUpperLimitNormalizedValue.Value = (int)MotionUiParameterAdapter.ToNormalizedRoundedPositionValue(value);
    }

    private void GetNewPositionUpperLimit(GetValue data)
    {
      var value = MotionUiParameterAdapter.FromNormalizedPositionValue(_newPositionUpperLimitNormalizedValue.Value);
      data.OverrideReturnValue(value);
    }

    public IIncrementDecrementOverride NewPositionUpperLimitIncrementDecrementHandler { get; private set; }

    /// <summary>
    /// Gets or sets the position list.
    /// </summary>
    /// <value>The position list.</value>
    public IEnumerable<Position> PositionList
    {
      get { return _positionList; }
      private set
      {
        // Reference comparison: each rebuild assigns a new list, so every UpdatePositionRangeList
        // call notifies. IsAddingPositionAllowed is raised too because it is derived from the row
        // count.
        if (_positionList != value)
        {
          _positionList = value;
          OnPropertyChanged("PositionList");
          OnPropertyChanged("IsAddingPositionAllowed");
        }
      }
    }

    public IEnumerable<SpeedRange> PositionRanges
    {
      get { return _positionRanges; }
      private set
      {
        _positionRanges = value;
        UpdatePositionRangeList();
        OnPropertyChanged("PositionRanges");
      }
    }

    internal IEnumerable<SpeedRange> RawPositionRanges
    {
      get
      {
        // Each range runs from the previous limit to its own, the first starting at 0; e.g. limits
        // 100 and 250 give (ID 2, 0..100) and (ID 3, 100..250). Values are truncated to ushort.
        ushort startOffset = 0;
        for (var i = 0; i < _nf.PositionLimit.Length; i++)
        {
          var speedID = i + 2;
          var t = _nf.PositionLimit[i].Value;
          var speedStartOffset = startOffset;
          startOffset = (ushort)t;
          yield return new SpeedRange(speedID, speedStartOffset, (ushort)t, string.Empty);
        }
      }
    }

    public void ClearPosIDValue(int positionID)
    {
      // positionID is a row ID, so positionID - 1 is the label shown in the prompt, and
      // PosIDIsInUse and RemovePosIdInProfiles subtract one more to reach the FE index. The user
      // is asked only when some profile holds a non-initial value there.
      if (PosIDIsInUse(positionID - 1)
          && (System.Windows.MessageBox.Show(_strings.cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPageRemovePosition.SafeFormat(positionID - 1),
                                             _strings.cl0DorrerenFunctionElementsSpeedDirPosMonPositionRangesPageRemovePositionCaption,
                                             System.Windows.MessageBoxButton.YesNo,
                                             System.Windows.MessageBoxImage.Exclamation) ==
              System.Windows.MessageBoxResult.No))
      {
        return;
      }

      // Profile entries are removed first, then the limit; the changed count then makes
      // AdjustFePositionRanges replace PositionRanges and rebuild the rows.
      RemovePosIdInProfiles(positionID - 1);
      RemovePosID(positionID);

      AdjustFePositionRanges();
    }

    public void InsertPositionValue()
    {
      // Null means the array is full or a limit with the same value exists, and nothing is
      // inserted.
      var positionID = GetPossibleInsertPosId(_newPositionUpperLimitNormalizedValue.Value);
      if (positionID == null)
      {
        return;
      }
      InsertPosition((int)positionID, _newPositionUpperLimitNormalizedValue.Value);
      AdjustFePositionRanges();
    }

    public void SetPositionIDValue(int positionID, long baseValue)
    {
      // remove old position value first
      var feNfPosIndex = ToFEIndex(positionID);

      // An ID outside the current array only resynchronizes the ranges and leaves the limits as
      // they are.
      if (feNfPosIndex < 0 || feNfPosIndex >= _nf.PositionLimit.Length)
      {
        AdjustFePositionRanges();
        return;
      }

      // The value is moved by removing it and inserting it at the slot that fits its new size,
      // which keeps the array ascending; e.g. limits 100, 200, 300 with ID 3 set to 350 become
      // 100, 300 and then 100, 300, 350 at ID 4.
      var oldValue = _nf.PositionLimit[feNfPosIndex].Value;
      RemovePosID(positionID);

      var posID = GetPossibleInsertPosId((int)baseValue);

      if (posID != null)
      {
        InsertPosition((int)posID, (int)baseValue);
      }
      else
      {
        // If the new value collides with another limit, the old value goes back to its former
        // position ID.
        InsertPosition(positionID, oldValue);
      }

      AdjustFePositionRanges();
    }

    private bool PosIDIsInUse(object positionId)
    {
      // Anything that is not a boxed int counts as not in use.
      var pos = positionId as int?;

      if (pos == null)
      {
        return false;
      }

      var feIndex = pos - 1;

      // Only the first ProfilesMaxCnt profiles are checked. A profile long enough to hold the
      // position, whose entry differs from its initial value for the current profile mode, marks
      // the position as in use.
      for (var y = 0; y < _nf.ProfilesMaxCnt.Value; y++)
      {
        var initialValue = SpeedPositionMatrixBL.GetInitialProfileValue(y + 1, _nf.EnableProfileMode.Value);
        var currentProfile = _profiles[y];

        if (currentProfile.Length > feIndex && currentProfile[feIndex.Value].Value != initialValue)
        {
          return true;
        }
      }
      return false;
    }
    #endregion

    #region Set Speed

    /// <summary>
    /// Adjusts the fe position ranges.
    /// </summary>
    private void AdjustFePositionRanges()
    {
      // A changed count replaces the list, and the setter then rebuilds the rows; with equal
      // counts the existing SpeedRange objects are updated in place and PositionList is left as it
      // is.
      if (!PositionRanges.Count().Equals(RawPositionRanges.Count()))
      {
        PositionRanges = RawPositionRanges.ToList();
        return;
      }
      // check if structure is same
      foreach (var rawPositionRange in RawPositionRanges)
      {
        // get range by id
        var existingRange = PositionRanges.First(position => position.SpeedID == rawPositionRange.SpeedID);
        // modify speed range
        if (existingRange != null)
        {
          existingRange.Speed = rawPositionRange.Speed;
          existingRange.SpeedStartOffset = rawPositionRange.SpeedStartOffset;
        }
        else
        {
          PositionRanges = RawPositionRanges.ToList();
          return;
        }
      }
    }

    private void GetLowerLimitForMaxPosition(GetValue data)
    {
      var value = 0;
      if (_nf.PositionLimit.Length > 0)
      {
        // The open-ended row starts at the largest limit; with no limits it is hidden and shows 0
        // converted to UI units.
        value = _nf.PositionLimit.Elements.Max(posLimit => posLimit.Value);
      }

      data.UIData.IsVisible = _nf.PositionLimit.Length != 0;
      var v = MotionUiParameterAdapter.FromNormalizedPositionValue(value);
      data.OverrideReturnValue(BasicMotionUiParameterAdapter.FormatNumber(v));
    }

    /// <summary>
    /// Returns null when the array is full or the value already exists; otherwise scans the
    /// ascending limits for the first larger one. E.g. with limits 100 and 250, 180 gives ID 3 and
    /// 300 gives ID 4 (append).
    /// </summary>
    private int? GetPossibleInsertPosId(long newPosition)
    {
      if (_nf.PositionLimit.Length == _nf.PositionLimit.MaxLength)
      {
        return null;
      }

      int positionID;
      for (positionID = 0; positionID < _nf.PositionLimit.Length; positionID++)
      {
        var refPos = _nf.PositionLimit[positionID].Value;

        if (refPos == newPosition)
        {
          return null;
        }

        if (newPosition < refPos)
        {
          break;
        }
      }

      return positionID + 2;
    }

    private void InsertPosition(int positionID, int value)
    {
      NfsdpmPositionLimitParam limitParam;
      limitParam = _nf.PositionLimit;
      // Length grows first so that the slot after the current last element can be addressed during
      // the shift.
      limitParam.Length += 1;
      var feIndex = ToFEIndex(positionID);
      // ToFEIndex(new Length) is the old last index; elements from there down to feIndex move one
      // slot right. E.g. inserting 180 at ID 3 into 100, 250: Length becomes 3, 250 copies to
      // index 2, then index 1 becomes 180.
      for (var f = ToFEIndex((int)_nf.PositionLimit.Length); f >= feIndex; f--)
      {
        _nf.PositionLimit[f + 1].Value = _nf.PositionLimit[f].Value;
      }
      _nf.PositionLimit[feIndex].Value = value;

      // Keeps each profile's per-position entries aligned with the limits after the shift.
      ShiftProfileToRight(positionID);
    }

    private void ShiftProfileToRight(int positionID)
    {
      var feIndex = ToFEIndex(positionID);
      foreach (var profile in _profiles)
      {
        // Entries from feIndex to Length - 2 move one slot right within the fixed profile length;
        // the last entry is overwritten and the entry at feIndex keeps its old value.
        for (var pindex = (int)profile.Length - 2; pindex > feIndex - 1; pindex--)
        {
          profile[pindex + 1].Value = profile[pindex].Value;
        }
      }
    }

    private bool RemovePosID(int positionID)
    {
      var feIndex = ToFEIndex(positionID);

      if (feIndex < 0 || feIndex > _nf.PositionLimit.Length - 1)
      {
        return false;
      }

      for (var i = feIndex; i < _nf.PositionLimit.Length - 1; i++)
      {
        _nf.PositionLimit[i].Value = _nf.PositionLimit[i + 1].Value;
      }

      // The freed last slot is reset to its default before Length shrinks, so no stale limit stays
      // behind it.
      _nf.PositionLimit[(int)_nf.PositionLimit.Length - 1].Value = _nf.PositionLimit[(int)_nf.PositionLimit.Length - 1].DefaultValue;
      _nf.PositionLimit.Length -= 1;

      return false;
    }

    private void RemovePosIdInProfiles(int positionId)
    {
      var feIndex = positionId - 1;

      foreach (var profile in _profiles)
      {
        var lastEntry = (int)profile.Length - 1;
        // Profiles too short for this position are skipped; the others shift left and reset their
        // last entry to its default.
        if (feIndex < 0 || feIndex > lastEntry)
        {
          continue;
        }
        for (var pIndex = feIndex; pIndex < lastEntry; pIndex++)
        {
          profile[pIndex].Value = profile[pIndex + 1].Value;
        }
        profile[lastEntry].SetToDefault();
      }
    }

    private void PositionLimit_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      // The max row's lower bound is the largest limit, so any limit change makes it read its
      // value again.
      _maxPositionlowerLimit.OnPropertyChanged("Value");
    }

    private void PositionLimit_ValueChanged(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs e)
    {
      _maxPositionlowerLimit.OnPropertyChanged("Value");
    }

    /// <summary>
    /// Updates the speed range list.
    /// </summary>
    private void UpdatePositionRangeList()
    {
      // Init new List to create the position panel items
      var positionRanges = new List<Position>();

      // process list from back to front as last index has the highest value
      var tempConvertedPositionRanges = new List<SpeedRange>(PositionRanges);

      // add the FE max value as highest range option
      positionRanges.Add(AddMaxPosIDToPositionsList());

      // Rows are added from the highest range down, after the open-ended max row, so the list runs
      // from largest to smallest position; e.g. ranges 2 and 3 give the max row, then row 3, then
      // row 2.
      for (var index = PositionRanges.Count() - 1; index >= 0; index--)
      {
        var positionRange = tempConvertedPositionRanges[index];

        StringUIData fromPositionValue;

        // A row's lower bound is the previous range's limit, read live through
        // GetPosLowerLimitValue; the lowest row gets a hidden, fixed -∞.
        if (index > 0)
        {
          var tmpSpeedRange = tempConvertedPositionRanges[index - 1];
          fromPositionValue = new StringUIData
                                {
                                  Data = tmpSpeedRange.SpeedID,
                                  GetValueCallback = GetPosLowerLimitValue,
                                  IsReadOnly = true,
                                  IsVisible = true
                                };
        }
        else
        {
          fromPositionValue = new StringUIData
                                {
                                  Data = -1,
                                  Value = "-∞",
                                  IsReadOnly = true,
                                  IsVisible = false
                                };
        }

        // To Position
        var toPositionValue = new NumericUIData<double>
                                {
                                  Data = positionRange.SpeedID,
                                  SetValueCallback = SetPositionRange,
                                  GetValueCallback = GetPositionRange
                                };

        // To Position base dependent value
        var toPositionPrevValue = new NumericUIData<double>
                                    {
                                      Data = positionRange.SpeedID,
                                      GetValueCallback = GetBasePositionRange,
                                      IsReadOnly = true
                                    };

        var incToPositionValue = new NumericUIData<double>
                                   {
                                     Data = positionRange.SpeedID,
                                     SetValueCallback = UIData.DontAllowValueChangeCallback,
                                     GetValueCallback = GetIncPositionRange,
                                     IsReadOnly = true
                                   };

        // The label is the ID minus one, so the first limit, ID 2, appears as 1.
        var posProperty = new Position(positionRange.SpeedID,
                                       fromPositionValue,
                                       toPositionValue,
                                       toPositionPrevValue,
                                       incToPositionValue) { Label = string.Format("{0}", positionRange.SpeedID - 1) };

        // Deleting a row runs ClearPosIDValue, which asks for confirmation when profiles use the
        // position.
        posProperty.OnDeleteSpeed = posProperty.OnDeleteSpeed + (id => { ClearPosIDValue(id); });
        positionRanges.Add(posProperty);
      }

      PositionList = positionRanges;
    }

    private void GetPosLowerLimitValue(GetValue data)
    {
      var position = (int)data.UIData.Data;
      double lowerLimitValue;

      // Data -1 yields one normalized step below the first limit; any other Data is a position ID
      // whose limit is shown.
      if (position == -1)
      {
        if (_nf.PositionLimit[0] == null)
        {
          lowerLimitValue = 0;
        }
        else
        {
          lowerLimitValue = MotionUiParameterAdapter.FromNormalizedPositionValue(_nf.PositionLimit[0].Value - 1);
        }
      }
      else
      {
        var value = GetPositionLimitParam(position);
        lowerLimitValue = MotionUiParameterAdapter.FromNormalizedPositionValue(value.Value);
      }

      data.OverrideReturnValue(BasicMotionUiParameterAdapter.FormatNumber(lowerLimitValue));
    }

    private void GetPositionRange(GetValue data)
    {
      var feIndex = ToFEIndex((int)data.UIData.Data);
      var normRange = _nf.PositionLimit[feIndex].Value;
      var uiRange = MotionUiParameterAdapter.FromNormalizedPositionValue(normRange);

      data.UIData.Label = MotionUiParameterAdapter.SelectedPositionUnitString;

      // Flags the cell with an error that has no message text when the plausibility check finds
      // the limit outside the motion scaling range.
      if (!PlausiChecksPositions.PosLimitIsInMotionScalingRange(_nf, feIndex))
      {
        data.UIData.Errors.Set(new UIDataError(new Exception("")));
      }
      else
      {
        data.UIData.Errors.Clear();
      }
      data.OverrideReturnValue(uiRange);
    }

    private void SetPositionRange(SetValue data)
    {
      var positionID = (int)data.UIData.Data;
      var posParam = GetPositionLimitParam(positionID);

      var newValue = UiValueToParameterConverter.CalculatePositionValue(posParam.Value, posParam.MinValue, posParam.MaxValue, data, MotionUiParameterAdapter);
      data.CommitValue();
      // The converted value moves the limit to keep ascending order, and then the rows are
      // rebuilt.
      SetPositionIDValue(positionID, newValue);
      UpdatePositionRangeList();
    }

    private void GetBasePositionRange(GetValue data)
    {
      var positionID = (int)data.UIData.Data;

      var normValue = GetPositionLimitParam(positionID).Value;

      // A temporary adapter, set up from whether the selected speed is linear, converts the limit
      // and supplies the unit label; the using block disposes it after each read.
      using (var sa = new Dorreren.FE.Common.BL.MotionUiParameterAdapter(MotionUiParameterAdapter.IsSpeedLinear(MotionUiParameterAdapter.SelectedSpeed)))
      {
        var locRpm = sa.FromNormalizedPositionValue(normValue);
        data.UIData.Label = sa.SelectedSpeedUnitString;
        data.OverrideReturnValue(locRpm);
      }
    }

    private void GetIncPositionRange(GetValue data)
    {
      var positionID = (int)data.UIData.Data;
      var rpmValue = GetPositionLimitParam(positionID).Value;
      data.OverrideReturnValue(rpmValue);
    }

    #endregion

    /// <summary>
    /// Adds the max pos ID to position-List.
    /// </summary>
    /// <returns></returns>
    private Position AddMaxPosIDToPositionsList()
    {
      //Last Position / Maximum
      var maxPositionID = PositionRanges.Count() + 1;

      // This runs on every rebuild, so the old handlers are detached before new ones are attached;
      // otherwise each rebuild would add another subscription.
      if (_maxPositionlowerLimit != null)
      {
        _nf.PositionLimit[0].PropertyChanged -= PositionLimit_PropertyChanged;
        _nf.PositionLimit.ValueChanged -= PositionLimit_ValueChanged;
      }

      _maxPositionlowerLimit = new StringUIData
      {
        GetValueCallback = GetLowerLimitForMaxPosition,
        IsReadOnly = true
      };

      var toPositionMaxValue = new StringUIData
                          {
                            Data = maxPositionID,
                            Value = "∞",
                            IsVisible = false
                          };

      _nf.PositionLimit[0].PropertyChanged += PositionLimit_PropertyChanged;
      _nf.PositionLimit.ValueChanged += PositionLimit_ValueChanged;

      return new Position(maxPositionID, _maxPositionlowerLimit, toPositionMaxValue, false) { Label = maxPositionID };
    }

    private FENumericType<int> GetPositionLimitParam(int positionId)
    {
      return _nf.PositionLimit[ToFEIndex(positionId)];
    }

    /// <summary>
    /// Position IDs start at 2 for FE index 0, so any ID below 2 maps to a negative index.
    /// </summary>
    private static int ToFEIndex(int positionId)
    {
      return positionId - 2;
    }
  }
}
