/*
 * Binds up to four safe-stop deceleration slopes to UI data objects, where each slope is a
 * normalized speed and a time in milliseconds. It keeps each slope's stored step width equal to
 * speed × 65536 / time. The constructor builds the twelve controls, subscribes to every underlying
 * parameter so that edits from elsewhere refresh the matching control, and then trims slopes
 * beyond the stored count. UI edits go through the Set callbacks, which write the parameters and
 * recompute the width; reads go through the Get callbacks, which convert speeds into the adapter's
 * selected unit on each read. Changing the count zeroes or seeds slopes and switches two
 * ramp-select inputs, and Dispose removes every subscription and disposes the motion adapter.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using lib.WpfExtensions.Core.Data;
using Dorreren.FE;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Types;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Norvatec.Nessy.Misc.Utils;
using NessyFETypes.DMonMotionTypes;
using NessyFETypes.DMonUIMotionTypes;
using NessyFETypes.DMonUISlopesType;
using NessyFE.SafeStop.PlausiChecks.V2;
using NessyFE.SafeStopV2;

namespace NessyFE.SafeStop.BL.V2
{
  /// <summary>
  /// One instance takes over the motion adapter it receives and must be disposed to detach from the
  /// parameters it listens to.
  /// </summary>
  internal sealed class SafeStopSlopeV2 : ISafeStopSlope, IDisposable
  {
    /// <summary>
    /// The speed controls use this as their lowest value instead of the parameter's own minimum.
    /// </summary>
    private const uint MinSlopeSpeedValue = 1;
    private readonly Nfssv2FE _fe;
    /// <summary>
    /// Converts between normalized speeds and the user-selected speed unit; Dispose disposes it, so
    /// the caller hands over ownership at construction.
    /// </summary>
    private readonly ExtendedMotionUiParameterAdapter _motionAdapter;
    /// <summary>
    /// Stays null until the FeInOutParam setter runs; while it is null, SetRampSelectInputs does
    /// nothing and SetSlopeCount drops edits.
    /// </summary>
    private IFunctionBlockInOutParamter _feInOutParam;

    public SafeStopSlopeV2(Nfssv2FE fe, ExtendedMotionUiParameterAdapter feMotion)
    {
      // Only fe is checked; a null feMotion is not caught here and fails at the event subscription
      // below.
      if (null == fe)
        throw new ArgumentNullException("fe");
      _fe = fe;
      _motionAdapter = feMotion;
      _motionAdapter.OnSelectedSpeedUnitChanged += MotionAdapterOnOnSelectedSpeedUnitChanged;

      // The choice offers zero to four slopes as bytes; SetSlopeCount unboxes NewValue as byte, so
      // the values must stay of type byte.
      var choiceData = new ChoiceUIData { PossibleValues = new List<byte> { 0, 1, 2, 3, 4 } };
      choiceData.Value = _fe.SlopesUI.Count.Value;
      choiceData.DefaultValue = _fe.SlopesUI.Count.DefaultValue;
      choiceData.SetValueCallback = SetSlopeCount;
      choiceData.GetValueCallback = GetSlopeCount;
      SlopeCount = choiceData;
      // Count changes made anywhere else refresh the SlopeCount choice through
      // OnCountOnValueChanged.
      _fe.SlopesUI.Count.ValueChanged += OnCountOnValueChanged;
      // Must run before UpdateSpeedLabels and AdjustSlopes, because both dereference the controls
      // it creates.
      BuildSlopeUIControls();
      UpdateSpeedLabels();
      // Derives how many slopes to keep: the last counted index, plus one if that slope already
      // has a step width. With count 3 and a non-zero width at index 2, three slopes are kept;
      // with a zero width there, only two are kept and index 2 is cleared. With count 0, slope 0
      // is kept only when its width is non-zero.
      var lastSlopeCount = (byte)(_fe.SlopesUI.Count.Value > 0 ? _fe.SlopesUI.Count.Value - 1 : 0);
      if (0 != _fe.StopRampStepWidth[lastSlopeCount].Value)
        lastSlopeCount++;
      // Passing 4 as the old count means no slope counts as newly added, so kept slopes retain
      // their speed and time and only get their width recomputed; every slope from lastSlopeCount
      // up is zeroed.
      AdjustSlopes(lastSlopeCount, 4);
      // The field is still null at this point, so this returns at once; the inputs are set when
      // FeInOutParam is assigned.
      SetRampSelectInputs();
    }

    public event PropertyChangedEventHandler PropertyChanged;

    public NumericUIData<double> BaseSlopeValue1 { get; private set; }
    public NumericUIData<double> BaseSlopeValue2 { get; private set; }
    public NumericUIData<double> BaseSlopeValue3 { get; private set; }
    public NumericUIData<double> BaseSlopeValue4 { get; private set; }

    /// <summary>
    /// Assigning a parameter set immediately applies the ramp-select inputs for the current count.
    /// </summary>
    public IFunctionBlockInOutParamter FeInOutParam
    {
      get { return _feInOutParam; }
      set
      {
        _feInOutParam = value;
        SetRampSelectInputs();
      }
    }

    public bool SlopeConfigValid
    {
      get
      {
        // Checks every slope in the step-width array, not only the first Count of them, so zeroed
        // unused slopes must also pass IsSlopeValid.
        return Enumerable.Range(0, (int)_fe.StopRampStepWidth.Length).All(slope => PlausiCheckSlopesV2.IsSlopeValid(slope, _fe));
      }
    }

    public IUIData SlopeCount { get; set; }

    public NumericUIData<double> SlopeSpeed1 { get; private set; }
    public NumericUIData<double> SlopeSpeed2 { get; private set; }
    public NumericUIData<double> SlopeSpeed3 { get; private set; }
    public NumericUIData<double> SlopeSpeed4 { get; private set; }

    public NumericUIData<uint> SlopeTime1 { get; private set; }
    public NumericUIData<uint> SlopeTime2 { get; private set; }
    public NumericUIData<uint> SlopeTime3 { get; private set; }
    public NumericUIData<uint> SlopeTime4 { get; private set; }

    /// <summary>
    /// Removes exactly the handlers added by the constructor and BuildSlopeUIControls, then
    /// disposes the motion adapter this instance owns.
    /// </summary>
    public void Dispose()
    {
      _fe.StopRampStepWidth[0].ValueChanged -= OnDecSlope0ValueChanged;
      _fe.StopRampStepWidth[1].ValueChanged -= OnDecSlope1ValueChanged;
      _fe.StopRampStepWidth[2].ValueChanged -= OnDecSlope2ValueChanged;
      _fe.StopRampStepWidth[3].ValueChanged -= OnDecSlope3ValueChanged;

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
      _motionAdapter.Dispose();
    }

    /// <summary>
    /// Copies a slope assistant's results into the stop start delay and offset and into the speed
    /// and time controls of slope slopeNumber, counted from 0 to 3. Any other number updates only
    /// the delay and offset. Each changed control raises a Value notification so bound views read
    /// it again.
    /// </summary>
    public void SafeAssistantValues(int slopeNumber, SlopeAssistentBL slopeAssistent, ISafeStopBL safeStopBL)
    {
      safeStopBL.SlopeStartDelay.Value = slopeAssistent.StopSlopeStartDelay.Value;
      safeStopBL.SlopeStartOffset.Value = slopeAssistent.StopSlopeStartOffset.Value;
      safeStopBL.SlopeStartOffset.OnPropertyChanged("Value");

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
    /// Resizes the active slope set from oldIndex to newIndex slopes. Every slope at or above
    /// newIndex gets zero speed, time and width. Below newIndex, already active slopes keep their
    /// values, while slopes at or above oldIndex copy the slope before them, or the defaults for
    /// slope 0. Because the loop runs upward, each copy feeds the next: going from 2 to 4, slopes 2
    /// and 3 both end up with slope 1's values.
    /// </summary>
    private void AdjustSlopes(byte newIndex, byte oldIndex)
    {
      for (var i = newIndex; i < _fe.StopRampStepWidth.Length; i++)
      {
        _fe.SlopesUI.Slopes[i].NormalizedSpeed.Value = 0;
        _fe.SlopesUI.Slopes[i].TimeValue.Value = 0;
        _fe.StopRampStepWidth[i].Value = 0;
      }

      for (var i = 0; i < newIndex; i++)
      {
        var previousSlopeSpeed = (i - 1) >= 0 ? _fe.SlopesUI.Slopes[i - 1].NormalizedSpeed.Value :
          _fe.SlopesUI.Slopes[i].NormalizedSpeed.DefaultValue;
        var previousSlopeTime = (i - 1) >= 0 ? _fe.SlopesUI.Slopes[i - 1].TimeValue.Value :
          _fe.SlopesUI.Slopes[i].TimeValue.DefaultValue;
        _fe.SlopesUI.Slopes[i].NormalizedSpeed.Value = i >= oldIndex ? previousSlopeSpeed : _fe.SlopesUI.Slopes[i].NormalizedSpeed.Value;
        _fe.SlopesUI.Slopes[i].TimeValue.Value = i >= oldIndex ? previousSlopeTime : _fe.SlopesUI.Slopes[i].TimeValue.Value;

        // A null result (time 0 or above Int32.MaxValue) leaves the stored width as it was; unlike
        // the setters, no MinValue/MaxValue check is made here.
        var baseSlope = CalculateBaseSlopeValue(_fe.SlopesUI.Slopes[i].NormalizedSpeed.Value,
                        _fe.SlopesUI.Slopes[i].TimeValue.Value);
        if (baseSlope != null)
          _fe.StopRampStepWidth[i].Value = baseSlope.Value;
      }

      // The parameter writes above already fire the per-slope handlers; these calls re-read all
      // twelve controls regardless, including unchanged slopes.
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
    /// Creates a speed, a time and a read-only base-slope control for each of the four slopes. Each
    /// control's Data holds the zero-based slope index, which the shared Set and Get callbacks cast
    /// back to int to pick the parameter, so Data must match the slope the control shows.
    /// </summary>
    private void BuildSlopeUIControls()
    {
      SlopeSpeed1 = new NumericUIData<double>
      {
        DefaultValue = _fe.SlopesUI.Slopes[0].NormalizedSpeed.DefaultValue,
        Value = _fe.SlopesUI.Slopes[0].NormalizedSpeed.Value,
        MinValue = MinSlopeSpeedValue,
        MaxValue = _fe.SlopesUI.Slopes[0].NormalizedSpeed.MaxValue
      };
      SlopeSpeed1.Data = 0;
      SlopeSpeed1.SetValueCallback = SetSlopeSpeed;
      SlopeSpeed1.GetValueCallback = GetSlopeSpeed;

      SlopeTime1 = new NumericUIData<uint>
      {
        DefaultValue = _fe.SlopesUI.Slopes[0].TimeValue.DefaultValue,
        Value = _fe.SlopesUI.Slopes[0].TimeValue.Value,
        MinValue = _fe.SlopesUI.Slopes[0].TimeValue.MinValue,
        MaxValue = _fe.SlopesUI.Slopes[0].TimeValue.MaxValue
      };
      SlopeTime1.Data = 0;
      SlopeTime1.SetValueCallback = SetSlopeTime;
      SlopeTime1.GetValueCallback = GetSlopeTime;

      BaseSlopeValue1 = new NumericUIData<double>
      {
        DefaultValue = _fe.StopRampStepWidth[0].DefaultValue,
        Value = _fe.StopRampStepWidth[0].Value,
        MinValue = _fe.StopRampStepWidth[0].MinValue,
        MaxValue = _fe.StopRampStepWidth[0].MaxValue
      };
      BaseSlopeValue1.Data = 0;
      // The base value is derived, so writes are refused and reads are computed in
      // GetBaseSlopeValue.
      BaseSlopeValue1.IsReadOnly = true;
      BaseSlopeValue1.SetValueCallback = UIData.DontAllowValueChangeCallback;
      BaseSlopeValue1.GetValueCallback = GetBaseSlopeValue;

      SlopeSpeed2 = new NumericUIData<double>
      {
        DefaultValue = _fe.SlopesUI.Slopes[1].NormalizedSpeed.DefaultValue,
        Value = _fe.SlopesUI.Slopes[1].NormalizedSpeed.Value,
        MinValue = MinSlopeSpeedValue,
        MaxValue = _fe.SlopesUI.Slopes[1].NormalizedSpeed.MaxValue
      };
      SlopeSpeed2.Data = 1;
      SlopeSpeed2.SetValueCallback = SetSlopeSpeed;
      SlopeSpeed2.GetValueCallback = GetSlopeSpeed;

      SlopeTime2 = new NumericUIData<uint>
      {
        DefaultValue = _fe.SlopesUI.Slopes[1].TimeValue.DefaultValue,
        Value = _fe.SlopesUI.Slopes[1].TimeValue.Value,
        MinValue = _fe.SlopesUI.Slopes[1].TimeValue.MinValue,
        MaxValue = _fe.SlopesUI.Slopes[1].TimeValue.MaxValue
      };
      SlopeTime2.Data = 1;
      SlopeTime2.SetValueCallback = SetSlopeTime;
      SlopeTime2.GetValueCallback = GetSlopeTime;

      BaseSlopeValue2 = new NumericUIData<double>
      {
        DefaultValue = _fe.StopRampStepWidth[1].DefaultValue,
        Value = _fe.StopRampStepWidth[1].Value,
        MinValue = _fe.StopRampStepWidth[1].MinValue,
        MaxValue = _fe.StopRampStepWidth[1].MaxValue
      };
      BaseSlopeValue2.Data = 1;
      BaseSlopeValue2.IsReadOnly = true;
      BaseSlopeValue2.SetValueCallback = UIData.DontAllowValueChangeCallback;
      BaseSlopeValue2.GetValueCallback = GetBaseSlopeValue;

      SlopeSpeed3 = new NumericUIData<double>
      {
        DefaultValue = _fe.SlopesUI.Slopes[2].NormalizedSpeed.DefaultValue,
        Value = _fe.SlopesUI.Slopes[2].NormalizedSpeed.Value,
        MinValue = MinSlopeSpeedValue,
        MaxValue = _fe.SlopesUI.Slopes[2].NormalizedSpeed.MaxValue
      };
      SlopeSpeed3.Data = 2;
      SlopeSpeed3.SetValueCallback = SetSlopeSpeed;
      SlopeSpeed3.GetValueCallback = GetSlopeSpeed;

      SlopeTime3 = new NumericUIData<uint>
      {
        DefaultValue = _fe.SlopesUI.Slopes[2].TimeValue.DefaultValue,
        Value = _fe.SlopesUI.Slopes[2].TimeValue.Value,
        MinValue = _fe.SlopesUI.Slopes[2].TimeValue.MinValue,
        MaxValue = _fe.SlopesUI.Slopes[2].TimeValue.MaxValue
      };
      SlopeTime3.Data = 2;
      SlopeTime3.SetValueCallback = SetSlopeTime;
      SlopeTime3.GetValueCallback = GetSlopeTime;

      BaseSlopeValue3 = new NumericUIData<double>
      {
        DefaultValue = _fe.StopRampStepWidth[2].DefaultValue,
        Value = _fe.StopRampStepWidth[2].Value,
        MinValue = _fe.StopRampStepWidth[2].MinValue,
        MaxValue = _fe.StopRampStepWidth[2].MaxValue
      };
      BaseSlopeValue3.Data = 2;
      BaseSlopeValue3.IsReadOnly = true;
      BaseSlopeValue3.SetValueCallback = UIData.DontAllowValueChangeCallback;
      BaseSlopeValue3.GetValueCallback = GetBaseSlopeValue;

      SlopeSpeed4 = new NumericUIData<double>
      {
        DefaultValue = _fe.SlopesUI.Slopes[3].NormalizedSpeed.DefaultValue,
        Value = _fe.SlopesUI.Slopes[3].NormalizedSpeed.Value,
        MinValue = MinSlopeSpeedValue,
        MaxValue = _fe.SlopesUI.Slopes[3].NormalizedSpeed.MaxValue
      };
      SlopeSpeed4.Data = 3;
      SlopeSpeed4.SetValueCallback = SetSlopeSpeed;
      SlopeSpeed4.GetValueCallback = GetSlopeSpeed;

      SlopeTime4 = new NumericUIData<uint>
      {
        DefaultValue = _fe.SlopesUI.Slopes[3].TimeValue.DefaultValue,
        Value = _fe.SlopesUI.Slopes[3].TimeValue.Value,
        MinValue = _fe.SlopesUI.Slopes[3].TimeValue.MinValue,
        MaxValue = _fe.SlopesUI.Slopes[3].TimeValue.MaxValue
      };
      SlopeTime4.Data = 3;
      SlopeTime4.SetValueCallback = SetSlopeTime;
      SlopeTime4.GetValueCallback = GetSlopeTime;

      BaseSlopeValue4 = new NumericUIData<double>
      {
        DefaultValue = _fe.StopRampStepWidth[3].DefaultValue,
        Value = _fe.StopRampStepWidth[3].Value,
        MinValue = _fe.StopRampStepWidth[3].MinValue,
        MaxValue = _fe.StopRampStepWidth[3].MaxValue
      };
      BaseSlopeValue4.Data = 3;
      BaseSlopeValue4.IsReadOnly = true;
      BaseSlopeValue4.SetValueCallback = UIData.DontAllowValueChangeCallback;
      BaseSlopeValue4.GetValueCallback = GetBaseSlopeValue;

      // These calls come after the initializers set MinValue and MaxValue, so the initializers
      // cannot overwrite whatever the adapter sets here.
      _motionAdapter.AutoAdjustSpeedMinMaxValues(SlopeSpeed1, _fe.SlopesUI.Slopes[0].NormalizedSpeed, true, true, true);
      _motionAdapter.AutoAdjustSpeedMinMaxValues(SlopeSpeed2, _fe.SlopesUI.Slopes[1].NormalizedSpeed, true, true, true);
      _motionAdapter.AutoAdjustSpeedMinMaxValues(SlopeSpeed3, _fe.SlopesUI.Slopes[2].NormalizedSpeed, true, true, true);
      _motionAdapter.AutoAdjustSpeedMinMaxValues(SlopeSpeed4, _fe.SlopesUI.Slopes[3].NormalizedSpeed, true, true, true);

      // The handlers are subscribed only after all the controls exist, because each handler
      // dereferences one of them.
      _fe.StopRampStepWidth[0].ValueChanged += OnDecSlope0ValueChanged;
      _fe.StopRampStepWidth[1].ValueChanged += OnDecSlope1ValueChanged;
      _fe.StopRampStepWidth[2].ValueChanged += OnDecSlope2ValueChanged;
      _fe.StopRampStepWidth[3].ValueChanged += OnDecSlope3ValueChanged;

      _fe.SlopesUI.Slopes[0].NormalizedSpeed.ValueChanged += OnNormalizedSpeedOnValue0Changed;
      _fe.SlopesUI.Slopes[1].NormalizedSpeed.ValueChanged += OnNormalizedSpeedOnValue1Changed;
      _fe.SlopesUI.Slopes[2].NormalizedSpeed.ValueChanged += OnNormalizedSpeedOnValue2Changed;
      _fe.SlopesUI.Slopes[3].NormalizedSpeed.ValueChanged += OnNormalizedSpeedOnValue3Changed;

      _fe.SlopesUI.Slopes[0].TimeValue.ValueChanged += OnTimeValueOnValue0Changed;
      _fe.SlopesUI.Slopes[1].TimeValue.ValueChanged += OnTimeValueOnValue1Changed;
      _fe.SlopesUI.Slopes[2].TimeValue.ValueChanged += OnTimeValueOnValue2Changed;
      _fe.SlopesUI.Slopes[3].TimeValue.ValueChanged += OnTimeValueOnValue3Changed;
    }

    /// <summary>
    /// Activates the ramp select inputs according to the slope count.
    /// </summary>
    private void SetRampSelectInputs()
    {
      // Before a parameter set is attached there are no inputs to switch.
      if (FeInOutParam == null) return;
      // The two ramp-select inputs are taken by fixed positions 5 and 6 in the function block's
      // input list.
      var slopeChoice12 = FeInOutParam.Inputs[5];
      var slopeChoice34 = FeInOutParam.Inputs[6];

      // A count of 0 or 1 needs no selection, 2 enables the first input, and 3 or 4 enable both;
      // any other value leaves the inputs unchanged.
      switch (_fe.SlopesUI.Count.Value)
      {
        case 0:
        case 1:
          slopeChoice12.Activated = false;
          slopeChoice34.Activated = false;
          break;

        case 2:
          slopeChoice12.Activated = true;
          slopeChoice34.Activated = false;
          break;

        case 3:
        case 4:
          slopeChoice12.Activated = true;
          slopeChoice34.Activated = true;
          break;
      }
    }

    /// <summary>
    /// Handles a count choice from the UI. It drops the edit without committing while FeInOutParam
    /// is null or the value is unchanged. Example: going from 1 to 3 stores 3, enables both ramp
    /// inputs, and AdjustSlopes copies slope 0 into slopes 1 and 2 and zeroes slope 3.
    /// </summary>
    private void SetSlopeCount(SetValue data)
    {
      var value = (byte)data.NewValue;
      if (FeInOutParam == null || data.NewValue == data.OldValue) return;
      // SetRampSelectInputs reads the stored count, so the count is written before it.
      _fe.SlopesUI.Count.Value = value;
      data.CommitValue();
      SetRampSelectInputs();
      OnPropertyChanged("SlopeCount");
      AdjustSlopes(value, (byte)data.OldValue);
    }

    /// <summary>
    /// Lets the shared converter write the edited speed into the slope's normalized-speed parameter
    /// via the motion adapter, then recomputes the width from the new speed and the current time.
    /// </summary>
    private void SetSlopeSpeed(SetValue data)
    {
      var slope = (int)data.UIData.Data;

      UiValueToParameterConverter.SetSpeedValue<uint>(_fe.SlopesUI.Slopes[slope].NormalizedSpeed, data, _motionAdapter, null);
      var baseSlope = CalculateBaseSlopeValue(_fe.SlopesUI.Slopes[slope].NormalizedSpeed.Value,
                        _fe.SlopesUI.Slopes[slope].TimeValue.Value);

      // If the time is 0 or the new width is out of range, the old width stays, so speed and width
      // can disagree until one of them is edited again.
      if (baseSlope != null && baseSlope.Value >= _fe.StopRampStepWidth[slope].MinValue &&
          baseSlope.Value <= _fe.StopRampStepWidth[slope].MaxValue)
      {
        _fe.StopRampStepWidth[slope].Value = baseSlope.Value;
      }

      // Only one slope changed, but all four base values are re-read.
      BaseSlopeValue1.OnPropertyChanged("Value");
      BaseSlopeValue2.OnPropertyChanged("Value");
      BaseSlopeValue3.OnPropertyChanged("Value");
      BaseSlopeValue4.OnPropertyChanged("Value");
    }

    /// <summary>
    /// Unlike SetSlopeSpeed, this rejects a time that yields no valid width: it writes neither time
    /// nor width and commits nothing. Example: a speed of 1000 with time 0 gives null and is
    /// rejected. Time 300 gives 1000 × 65536 / 300 ≈ 218453, which is stored if it lies within the
    /// width's range.
    /// </summary>
    private void SetSlopeTime(SetValue data)
    {
      var value = (uint)data.NewValue;
      var slope = (int)data.UIData.Data;
      var normalizedSpeed = _fe.SlopesUI.Slopes[slope].NormalizedSpeed.Value;

      if (data.OldValue == data.NewValue)
        return;

      var baseSlope = CalculateBaseSlopeValue(normalizedSpeed, value);
      if (baseSlope == null || baseSlope.Value > _fe.StopRampStepWidth[slope].MaxValue ||
        baseSlope.Value < _fe.StopRampStepWidth[slope].MinValue)
      {
        return;
      }
      // Time and width are written together so that GetBaseSlopeValue finds them consistent.
      _fe.SlopesUI.Slopes[slope].TimeValue.Value = value;
      _fe.StopRampStepWidth[slope].Value = baseSlope.Value;

      data.CommitValue();

      BaseSlopeValue1.OnPropertyChanged("Value");
      BaseSlopeValue2.OnPropertyChanged("Value");
      BaseSlopeValue3.OnPropertyChanged("Value");
      BaseSlopeValue4.OnPropertyChanged("Value");
    }

    /// <summary>
    /// Recomputes the width with the same formula and Convert rounding as CalculateBaseSlopeValue
    /// and reports whether it equals the stored width. A time of 0 is rejected before the division,
    /// and the product is formed in double, so a large speed does not overflow ulong.
    /// </summary>
    private static bool SpeedAndDurationAreCorrect(ulong speed, ulong time, long feStoredDeceleration)
    {
      if (time == 0)
      {
        return false;
      }

      var snapStepOfSlope1 = Convert.ToInt64((speed * Math.Pow(2, 16)) / time);
      // snapstep must not be greater than 4294967295
      if (snapStepOfSlope1 > UInt32.MaxValue)
      {
        return false;
      }
      // Exact equality is required, so a width stored while speed or time held other values counts
      // as a mismatch.
      return (feStoredDeceleration == snapStepOfSlope1);
    }

    /// <summary>
    /// The speed controls show the adapter's selected unit. The base-slope controls take their unit
    /// text from a second adapter built from whether the selected speed is linear, so the two
    /// labels can differ.
    /// </summary>
    private void UpdateSpeedLabels()
    {
      SlopeSpeed1.Label = _motionAdapter.SelectedSpeedUnitString;
      SlopeSpeed2.Label = _motionAdapter.SelectedSpeedUnitString;
      SlopeSpeed3.Label = _motionAdapter.SelectedSpeedUnitString;
      SlopeSpeed4.Label = _motionAdapter.SelectedSpeedUnitString;

      var nonLinearAdapter = new MotionUiParameterAdapter(
        _motionAdapter.IsSpeedLinear(_motionAdapter.SelectedSpeed), SpeedPositionSync.UpdateSpeed);
      BaseSlopeValue1.Label = nonLinearAdapter.SelectedSpeedUnitString;
      BaseSlopeValue2.Label = nonLinearAdapter.SelectedSpeedUnitString;
      BaseSlopeValue3.Label = nonLinearAdapter.SelectedSpeedUnitString;
      BaseSlopeValue4.Label = nonLinearAdapter.SelectedSpeedUnitString;
    }

    #region GetData Callbacks

    /// <summary>
    /// Shows the slope's speed per millisecond in the selected unit, not the stored width. The
    /// width only confirms that speed, time and width still agree; on a mismatch or a zero time,
    /// the value shown is 0.
    /// </summary>
    private void GetBaseSlopeValue(GetValue data)
    {
      var slope = (int)data.UIData.Data;
      double resultValue = 0;

      var ramp = _fe.StopRampStepWidth[slope].Value;
      var normalizedSpeed = _fe.SlopesUI.Slopes[slope].NormalizedSpeed.Value;

      var speed = normalizedSpeed;
      var time = _fe.SlopesUI.Slopes[slope].TimeValue.Value;

      var feStoredDeceleration = ramp;

      if (SpeedAndDurationAreCorrect(speed, time, feStoredDeceleration))
      {
        resultValue = _motionAdapter.FromNormalizedSpeedValue(normalizedSpeed) / time;  // linear value of computed graduated speed
      }
      else
      {
        data.UIData.Errors.Set(new[] { new UIDataError(new Exception()) });
      }

      // This check decides the final error state: a valid slope clears any error set just above,
      // and an invalid one replaces it.
      if (PlausiCheckSlopesV2.IsSlopeValid(slope, _fe))
      {
        data.UIData.Errors.Clear();
      }
      else
      {
        data.UIData.Errors.Set(new[] { new UIDataError(new Exception()) });
      }

      data.OverrideReturnValue(resultValue);
    }

    private void GetSlopeCount(GetValue data)
    {
      data.OverrideReturnValue(_fe.SlopesUI.Count.Value);
    }

    // Get functions.
    private void GetSlopeSpeed(GetValue data)
    {
      // Converts on every read, so a unit switch needs only a Value notification to redisplay all
      // speeds.
      var slope = (int)data.UIData.Data;
      var newValue = _motionAdapter.FromNormalizedSpeedValue(_fe.SlopesUI.Slopes[slope].NormalizedSpeed.Value);
      data.OverrideReturnValue(newValue);
    }

    private void GetSlopeTime(GetValue data)
    {
      var slope = (int)data.UIData.Data;
      // The label is reset to milliseconds on every read; time values are stored and returned
      // unconverted.
      data.UIData.Label = SsResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitMilliSecond;
      data.OverrideReturnValue(_fe.SlopesUI.Slopes[slope].TimeValue.Value);
    }
    #endregion

    #region Event handlers

    /// <summary>
    /// Labels are refreshed before the values are re-read, so values and unit text change together;
    /// the time controls do not depend on the unit and are left alone.
    /// </summary>
    private void MotionAdapterOnOnSelectedSpeedUnitChanged(object sender)
    {
      UpdateSpeedLabels();
      SlopeSpeed1.OnPropertyChanged("Value");
      SlopeSpeed2.OnPropertyChanged("Value");
      SlopeSpeed3.OnPropertyChanged("Value");
      SlopeSpeed4.OnPropertyChanged("Value");
      BaseSlopeValue1.OnPropertyChanged("Value");
      BaseSlopeValue2.OnPropertyChanged("Value");
      BaseSlopeValue3.OnPropertyChanged("Value");
      BaseSlopeValue4.OnPropertyChanged("Value");
    }

    private void OnCountOnValueChanged(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs args)
    {
      OnPropertyChanged("SlopeCount");
    }

    /// <summary>
    /// Width parameter n maps to BaseSlopeValue n+1; the speed and time handlers below follow the
    /// same index-plus-one mapping.
    /// </summary>
    private void OnDecSlope0ValueChanged(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs args)
    {
      BaseSlopeValue1.OnPropertyChanged("Value");
    }

    private void OnDecSlope1ValueChanged(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs args)
    {
      BaseSlopeValue2.OnPropertyChanged("Value");
    }

    private void OnDecSlope2ValueChanged(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs args)
    {
      BaseSlopeValue3.OnPropertyChanged("Value");
    }

    private void OnDecSlope3ValueChanged(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs args)
    {
      BaseSlopeValue4.OnPropertyChanged("Value");
    }

    private void OnNormalizedSpeedOnValue0Changed(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs args)
    {
      SlopeSpeed1.OnPropertyChanged("Value");
    }

    private void OnNormalizedSpeedOnValue1Changed(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs args)
    {
      SlopeSpeed2.OnPropertyChanged("Value");
    }

    private void OnNormalizedSpeedOnValue2Changed(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs args)
    {
      SlopeSpeed3.OnPropertyChanged("Value");
    }

    private void OnNormalizedSpeedOnValue3Changed(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs args)
    {
      SlopeSpeed4.OnPropertyChanged("Value");
    }

    /// <summary>
    /// Raises PropertyChanged on this object; it is called only for SlopeCount.
    /// </summary>
    private void OnPropertyChanged(string propertyName)
    {
      EventHelper.Fire(PropertyChanged, this, propertyName);
    }

    private void OnTimeValueOnValue0Changed(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs args)
    {
      SlopeTime1.OnPropertyChanged("Value");
    }

    private void OnTimeValueOnValue1Changed(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs args)
    {
      SlopeTime2.OnPropertyChanged("Value");
    }

    private void OnTimeValueOnValue2Changed(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs args)
    {
      SlopeTime3.OnPropertyChanged("Value");
    }

    private void OnTimeValueOnValue3Changed(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs args)
    {
      SlopeTime4.OnPropertyChanged("Value");
    }

    #endregion

    /// <summary>
    /// Computes the step width of a slope from its normalized speed and time.
    /// Returns null if the time is zero or the result exceeds the allowed range.
    /// </summary>
    private int? CalculateBaseSlopeValue(uint normalizedSpeed, uint time)
    {
      if (time == 0)
      {
        return null;
      }

      // Multiplying by 2^16 as a double avoids uint overflow, and Convert rounds to the nearest
      // integer. For example, speed 500 and time 100 give 327680, and 1000 over 300 gives
      // 218453.33, which becomes 218453.
      var result = (Convert.ToUInt64((normalizedSpeed * Math.Pow(2, 16)) / time));

      // A speed of 4,000,000,000 with time 1 gives about 2.6e14, so null is returned and callers
      // leave the stored width untouched.
      if (result > Int32.MaxValue)
      {
        return null;
      }

      return (int)result;
    }
  }
}
