/*
 * Exposes the parameters of one V2 speed cross-check function element as bindable UI data for a
 * WPF editor page. The constructor wraps each parameter in a UIData object whose get and set
 * callbacks read and write the element directly, so the element remains the one store and the UI
 * data only converts, validates or labels. Changes flow back through the element's ValueChanged
 * events and the function block's buffered in/out event, whose handlers raise "Value"
 * notifications so that bound controls re-read through their get callbacks. Speed values pass
 * through MotionUiParameterAdapter, which converts between the element's normalized numbers and
 * the selected speed unit. Dispose detaches the handlers placed on the element and the adapter,
 * then disposes the adapter and the five bindings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media.Imaging;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.BL;
using Dorreren.FE.GenericUI.FEBinding;
using lib.WpfExtensions.Core.Data;
using NessyFE.SpeedCrossCheck.BL.V1;
using NessyFE.SpeedCrossCheck.Contracts;
using NessyFE.SpeedCrossCheck.PlausiChecks;
using NessyFE.SpeedCrossCheckV2;
using NessyFE.SpeedCrossCheckV2.Parameters;
using Norvatec.Nessy.Misc.Utils;
using ValueChangedEventArgs = Dorreren.FE.Interfaces.ValueChangedEventArgs;

namespace NessyFE.SpeedCrossCheck.BL.V2
{
  /// <summary>
  /// Implements the common speed cross-check business-logic interface for V2 elements; several UI
  /// fields are mutually dependent, such as the three speed-difference levels, the two limit timers
  /// and the radio-style mode flags.
  /// </summary>
  internal sealed class SpeedCrossCheckV2BL : ISpeedCrossCheckBL
  {
    #region Fields
    /// <summary>
    /// Every getter and setter in this class reads from or writes to this element, which is why the
    /// constructor rejects null.
    /// </summary>
    private readonly Nfsccv2FE _fe;
    /// <summary>
    /// Function-block inputs and outputs. Inputs 2, 4 and 5 and output 4 are used here, so Inputs
    /// needs at least six entries and Outputs at least five.
    /// </summary>
    private readonly IFunctionBlockInOutParamter _tempInOuts;
    private bool _enableEnableLimit2;

    /// <summary>
    /// Bindings created from the element's three ratio levels and its two max-time parameters.
    /// Their UIData objects are exposed through the typed properties below and disposed in Dispose.
    /// </summary>
    private readonly FEToUIDataBinding _firstSpeedDifference;
    private readonly FEToUIDataBinding _firstLimitExceedTimer;
    private readonly FEToUIDataBinding _secondSpeedDifference;
    private readonly FEToUIDataBinding _secondLimitExceedTimer;
    private readonly FEToUIDataBinding _thirdSpeedDifference;

    private readonly Dictionary<string, BitmapSource> _imageCache = new Dictionary<string, BitmapSource>();
    /// <summary>
    /// Written by IsEffectiveCheckActive; its getter recomputes the value from the element on every
    /// read, so a value set earlier is not kept.
    /// </summary>
    private bool _isActive;

    #endregion

    #region Construction
    /// <summary>
    /// The order of steps matters: each UI data object must exist before a handler or label update
    /// touches it. The timer labels and speed labels are therefore initialized only after the
    /// bindings and numeric fields have been created.
    /// </summary>
    public SpeedCrossCheckV2BL(Nfsccv2FE fe, IFunctionBlockInOutParamter tempInOuts)
    {
      if (fe == null)
      {
        throw new ArgumentNullException("fe");
      }
      _fe = fe;
      _tempInOuts = tempInOuts;

      // Buffered in/out changes can change inputs 4 and 5, which the two enable-timer getters
      // read, so this event refreshes both of them.
      tempInOuts.BufferedInOutParamterChanged += TempInOutsOnBufferedInOutParamterChanged;

      // This one adapter, built from the element's motion UI settings and its first motion input,
      // serves every speed conversion and unit label in this class except the base absolute limit.
      MotionUiParameterAdapter = new ExtendedMotionUiParameterAdapter(_fe.MotionUI, _fe.InMotion1);

      // Value is only a seed; GetEnableFirstExceedTimerCallback overrides every read and also
      // counts input 4. For example, MaxTimeLevel2 = 0 with input 4 active reads as true.
      EnableFirstLimitExceedTimer = new UIData<bool>
      {
        Value = _fe.MaxTimeLevel2.Value > 0,
        DefaultValue = false
      };
      EnableFirstLimitExceedTimer.GetValueCallback = GetEnableFirstExceedTimerCallback;
      _fe.MaxTimeLevel2.ValueChanged += OnMaxTimeForLimitOnValueChanged;
      EnableSecondLimitExceedTimer = new UIData<bool>
      {
        Value = _fe.MaxTimeLevel3.Value > 0,
        DefaultValue = false
      };
      EnableSecondLimitExceedTimer.GetValueCallback = GetEnableSecondExceedTimerCallback;
      _fe.MaxTimeLevel3.ValueChanged += OnTimeForLimitOnValueChanged;

      // Value is seeded with the element's normalized number, but the get callback replaces it
      // with the value converted to the selected unit on every read, and the set callback converts
      // it back.
      AbsolutSpeedDifLimit = new NumericUIData<double>
      {
        DefaultValue = _fe.SpeedDiffTolLevel.DefaultValue,
        Value = _fe.SpeedDiffTolLevel.Value,
        SetValueCallback = SetAbsolutValueCallback,
        GetValueCallback = GetAbsolutValueCallback,
      };
      // A read-only twin that shows the same stored limit through a separately built adapter. It
      // has no set callback and is refreshed when the absolute limit is set or when the element
      // value changes.
      BaseAbsolutSpeedDifLimit = new NumericUIData<double>
      {
        DefaultValue = _fe.SpeedDiffTolLevel.DefaultValue,
        Value = _fe.SpeedDiffTolLevel.Value,
        GetValueCallback = GetBaseAbsolutValueCallback,
        IsReadOnly = true
      };

      _fe.SpeedDiffTolLevel.ValueChanged += OnAbsSpeedDiffLimitsOnValueChanged;

      SpeedOutputModeMean = new UIData<bool>();
      SpeedOutputModeMean.SetValueCallback = SetSpeedOutputModeMean;
      SpeedOutputModeMean.GetValueCallback = GetSpeedOutputModeMean;

      SpeedOutputModeGreater = new UIData<bool>();
      SpeedOutputModeGreater.SetValueCallback = SetSpeedOutputModeGreater;
      SpeedOutputModeGreater.GetValueCallback = GetSpeedOutputModeGreater;

      SpeedOutputModeMotionIn1 = new UIData<bool>();
      SpeedOutputModeMotionIn1.SetValueCallback = SetSpeedOutputModeMotionIn1;
      SpeedOutputModeMotionIn1.GetValueCallback = GetSpeedOutputModeMotionIn1;

      _fe.Modes.SpeedOutput.ValueChanged += OnOutputModeOnValueChanged;

      SpeedCompareModeWithSign = new UIData<bool>();
      SpeedCompareModeWithSign.SetValueCallback = SetSpeedCompareModeWithSign;
      SpeedCompareModeWithSign.GetValueCallback = GetSpeedCompareModeWithSign;

      SpeedCompareModeWithoutSign = new UIData<bool>();
      SpeedCompareModeWithoutSign.SetValueCallback = SetSpeedCompareModeWithoutSign;
      SpeedCompareModeWithoutSign.GetValueCallback = GetSpeedCompareModeWithoutSign;

      SpeedCompareModeDisabled = new UIData<bool>();
      SpeedCompareModeDisabled.SetValueCallback = SetSpeedCompareModeDisabled;
      SpeedCompareModeDisabled.GetValueCallback = GetSpeedCompareModeDisabled;

      _fe.Modes.Check.ValueChanged += OnCompareModeValueChanged;

      // No value is seeded; both callbacks go straight to the element's interpolation flag.
      InterpolationMode = new ChoiceUIData<bool>();
      InterpolationMode.GetValueCallback = GetInterpolationMode;
      InterpolationMode.SetValueCallback = SetInterpolationMode;

      IsInterpolationModeEnabled = new ChoiceUIData<bool>();
      IsInterpolationModeEnabled.GetValueCallback = GetIsInterpolationModeEnabled;

      MotionIn1Delay = new StringUIData();
      MotionIn1Delay.GetValueCallback += GetMotionIn1Delay;

      MotionIn2Delay = new StringUIData();
      MotionIn2Delay.GetValueCallback += GetMotionIn2Delay;

      // One handler serves both delay parameters and refreshes both display strings.
      _fe.MotionIn1Delay.ValueChanged += MotionInDelay_ValueChanged;
      _fe.MotionIn2Delay.ValueChanged += MotionInDelay_ValueChanged;

      // A change in delay mode makes the element recompute its motion-input delay parameters,
      // while an interpolation change only refreshes the UI.
      _fe.Modes.Delay.ValueChanged += DelayMode_ValueChanged;
      _fe.Modes.Interpolation.ValueChanged += InterpolationMode_ValueChanged;

      // Ratio levels 0, 1 and 2 become the first, second and third speed-difference fields, all
      // labelled in percent. The second and third get validity callbacks, and changes to the first
      // or second trigger revalidation of the later levels.
      _firstSpeedDifference = FEToUIDataBinder.BindToUIData(_fe.SpeedRatioTolLevel[0]);
      _firstSpeedDifference.UIData.Label = SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitPercent;
      _firstSpeedDifference.UIData.PropertyChanged += OnFirstSpeedDiffUiDataOnPropertyChanged;

      _secondSpeedDifference = FEToUIDataBinder.BindToUIData(_fe.SpeedRatioTolLevel[1]);
      _secondSpeedDifference.UIData.Label = SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitPercent;
      _secondSpeedDifference.UIData.GetValueCallback += GetSecondSpeedDiff;
      _secondSpeedDifference.UIData.PropertyChanged += OnSecondSpeedDifChanged;

      _thirdSpeedDifference = FEToUIDataBinder.BindToUIData(_fe.SpeedRatioTolLevel[2]);
      _thirdSpeedDifference.UIData.Label = SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitPercent;
      _thirdSpeedDifference.UIData.GetValueCallback += GetThirdSpeedDiff;

      // The binder's UIData for this time parameter is cast to NumericUIData<UInt16> to set its
      // Interval; any other type would throw InvalidCastException at that cast.
      _firstLimitExceedTimer = FEToUIDataBinder.BindToUIData(_fe.MaxTimeLevel2);
      ((NumericUIData<UInt16>) _firstLimitExceedTimer.UIData).Interval = 4;
      _firstLimitExceedTimer.UIData.Label = SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitMilliSecond;
      _firstLimitExceedTimer.UIData.PropertyChanged += OnFirstLimitExceedTimerUiDataOnPropertyChanged;
      // The first timer has two handlers: one re-queries the second timer so its combined validity
      // check runs again, and the other rewrites this field's label.
      _firstLimitExceedTimer.UIData.PropertyChanged += UiDataOnFirstLimitExceedTimerPropertyChanged;

      _secondLimitExceedTimer = FEToUIDataBinder.BindToUIData(_fe.MaxTimeLevel3);
      ((NumericUIData<UInt16>) _secondLimitExceedTimer.UIData).Interval = 4;
      _secondLimitExceedTimer.UIData.Label = SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitMilliSecond;
      // This get callback only sets error state; the value itself still comes from the binding.
      _secondLimitExceedTimer.UIData.GetValueCallback += GetSecondLimitExceedTimer;
      _secondLimitExceedTimer.UIData.PropertyChanged += UiDataOnSecondLimitExceedTimerPropertyChanged;

      // A second subscriber to the output-mode event. This one notifies listeners of this object's
      // SpeedOutputMode, while the earlier subscription refreshes the three radio-style fields.
      _fe.Modes.SpeedOutput.ValueChanged += OnModeOnValueChanged;
      // Both label handlers are run once by hand with null event args, which they never read, so
      // the labels match the loaded values before any change event arrives. For example, a loaded
      // MaxTimeLevel2 of 0 shows the millisecond unit plus the zero-timer text.
      UiDataOnFirstLimitExceedTimerPropertyChanged(this, null);
      UiDataOnSecondLimitExceedTimerPropertyChanged(this, null);
      MotionUiParameterAdapter.OnSelectedSpeedUnitChanged += MotionUiParameterAdapter_OnSelectedSpeedUnitChanged;

      // Hands the UI data and its element parameter to the adapter for speed min/max adjustment;
      // the later call for the minimum effective-check speed differs only in its last flag.
      MotionUiParameterAdapter.AutoAdjustSpeedMinMaxValues(AbsolutSpeedDifLimit, _fe.SpeedDiffTolLevel, true, true, true, false);

      // Value is seeded from the element. The callbacks read the element directly and clamp writes
      // to at least 1.
      MaximumTimeWithoutEffectiveCheck = new NumericUIData<byte>
      {
        DefaultValue = _fe.MaxiTimeWithoutEffCheck.DefaultValue,
        Value = _fe.MaxiTimeWithoutEffCheck.Value,
        Label = SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitHour,
        GetValueCallback = GetMaximumTimeWithoutEffectiveCheckCallback,
        SetValueCallback = SetMaximumTimeWithoutEffectiveCheckCallback
      };
      _fe.MaxiTimeWithoutEffCheck.ValueChanged += OnMaxiTimeWithoutEffCheckValueChanged;

      // Shown in the selected speed unit but stored normalized; writes are clamped to at least 1.
      MinimumSpeedLevelEffectiveCheck = new NumericUIData<double>
      {
        DefaultValue = _fe.MinSpeed4EffCheck.DefaultValue,
        Value = _fe.MinSpeed4EffCheck.Value,
        GetValueCallback = GetMinimumSpeedLevelEffectiveCheckCallback,
        SetValueCallback = SetMinimumSpeedLevelEffectiveCheckCallback
      };

      _fe.MinSpeed4EffCheck.ValueChanged += OnMinimumSpeedLevelEffectiveCheckValueChanged;
      MotionUiParameterAdapter.AutoAdjustSpeedMinMaxValues(MinimumSpeedLevelEffectiveCheck, _fe.MinSpeed4EffCheck, true, true, true, true);

      // This must stay last: it writes labels on AbsolutSpeedDifLimit and
      // MinimumSpeedLevelEffectiveCheck, and the latter is null until just above.
      UpdateSpeedLabels();
    }
    #endregion

    #region Events

    public event PropertyChangedEventHandler PropertyChanged;
    #endregion

    #region Public methods

    /// <summary>
    /// Handlers on the element and the adapter are removed before the adapter and the bindings are
    /// disposed.
    /// </summary>
    public void Dispose()
    {
      _fe.Modes.Check.ValueChanged -= OnCompareModeValueChanged;

      _fe.Modes.SpeedOutput.ValueChanged -= OnModeOnValueChanged;
      _firstLimitExceedTimer.UIData.PropertyChanged -= OnFirstLimitExceedTimerUiDataOnPropertyChanged;
      _firstSpeedDifference.UIData.PropertyChanged -= OnFirstSpeedDiffUiDataOnPropertyChanged;

      _fe.Modes.SpeedOutput.ValueChanged -= OnOutputModeOnValueChanged;

      _fe.SpeedDiffTolLevel.ValueChanged -= OnAbsSpeedDiffLimitsOnValueChanged;

      _fe.MaxTimeLevel3.ValueChanged -= OnTimeForLimitOnValueChanged;
      _fe.MaxTimeLevel2.ValueChanged -= OnMaxTimeForLimitOnValueChanged;

      _fe.Modes.Delay.ValueChanged -= DelayMode_ValueChanged;
      _fe.MotionIn1Delay.ValueChanged -= MotionInDelay_ValueChanged;
      _fe.MotionIn2Delay.ValueChanged -= MotionInDelay_ValueChanged;
      _fe.Modes.Interpolation.ValueChanged -= InterpolationMode_ValueChanged;

      _fe.MinSpeed4EffCheck.ValueChanged -= OnMinimumSpeedLevelEffectiveCheckValueChanged;
      _fe.MaxiTimeWithoutEffCheck.ValueChanged -= OnMaxiTimeWithoutEffCheckValueChanged;

      MotionUiParameterAdapter.OnSelectedSpeedUnitChanged -= MotionUiParameterAdapter_OnSelectedSpeedUnitChanged;

      _firstLimitExceedTimer.UIData.PropertyChanged -= UiDataOnFirstLimitExceedTimerPropertyChanged;
      _secondLimitExceedTimer.UIData.PropertyChanged -= UiDataOnSecondLimitExceedTimerPropertyChanged;

      MotionUiParameterAdapter.Dispose();

      _firstSpeedDifference.Dispose();
      _secondSpeedDifference.Dispose();
      _thirdSpeedDifference.Dispose();
      _firstLimitExceedTimer.Dispose();
      _secondLimitExceedTimer.Dispose();
    }

    #endregion

    #region Properties

    public NumericUIData<byte> MaximumTimeWithoutEffectiveCheck { get; private set; }

    /// <summary>
    /// Output 4 is active only while a non-zero time is stored and input 2 is active, and it is
    /// recomputed on each time change. A stored 0 turns it off whatever input 2 is.
    /// </summary>
    private void OnMaxiTimeWithoutEffCheckValueChanged(object sender, ValueChangedEventArgs e)
    {
      MaximumTimeWithoutEffectiveCheck.OnPropertyChanged("Value");
      _tempInOuts.Outputs[4].Activated = (_fe.MaxiTimeWithoutEffCheck.Value > 0) && _tempInOuts.Inputs[2].Activated;
    }

    public NumericUIData<double> MinimumSpeedLevelEffectiveCheck { get; private set; }

    private void OnMinimumSpeedLevelEffectiveCheckValueChanged(object sender, ValueChangedEventArgs e)
    {
      MinimumSpeedLevelEffectiveCheck.OnPropertyChanged("Value");
    }

    private void OnMaxTimeWithoutEffCheckValueChanged(object sender, PropertyChangedEventArgs e)
    {
      OnPropertyChanged("MaximumTimeWithoutEffectiveCheck");
      _tempInOuts.Outputs[4].Activated = (_fe.MaxiTimeWithoutEffCheck.Value != 0) && _tempInOuts.Inputs[2].Activated;
    }

    public ExtendedMotionUiParameterAdapter MotionUiParameterAdapter { get; private set; }

    /// <summary>
    /// The cast assumes the binder produced byte-typed UI data for ratio level 0. Second and Third
    /// are cast to NumericUIData&lt;byte&gt; so that the enable methods can read MaxValue.
    /// </summary>
    public IUIData<byte> FirstSpeedDifference
    {
      get { return (IUIData<byte>) _firstSpeedDifference.UIData; }
    }

    public IUIData<UInt16> FirstLimitExceedTimer
    {
      get { return (IUIData<UInt16>) _firstLimitExceedTimer.UIData; }
    }

    public UIData<bool> EnableFirstLimitExceedTimer { get; private set; }

    public NumericUIData<Byte> SecondSpeedDifference
    {
      get { return (NumericUIData<byte>) _secondSpeedDifference.UIData; }
    }

    public IUIData<UInt16> SecondLimitExceedTimer
    {
      get { return (IUIData<ushort>) _secondLimitExceedTimer.UIData; }
    }

    public UIData<bool> EnableSecondLimitExceedTimer { get; private set; }


    public NumericUIData<Byte> ThirdSpeedDifference
    {
      get { return (NumericUIData<byte>) _thirdSpeedDifference.UIData; }
    }

    public NumericUIData<Double> BaseAbsolutSpeedDifLimit { get; private set; }

    public NumericUIData<Double> AbsolutSpeedDifLimit { get; private set; }

    // V2 has no motion-2 time-out or delay switch and no automatic error reset (its reset is an input, see
    // InputBL); no V2 page reads these members of the common interface.
    IUIData<ushort> ISpeedCrossCheckBL.MotionTimeOut => null;
    IUIData<bool> ISpeedCrossCheckBL.SignalTimeOutActivated => null;
    IUIData<byte> ISpeedCrossCheckBL.MotionDelay => null;
    IUIData<bool> ISpeedCrossCheckBL.SignalDelayActivated => null;
    IUIData<bool> ISpeedCrossCheckBL.AutoErrorReset => null;

    /// <summary>
    /// Maps the element's output-mode value to the shared enum. Any other stored value throws
    /// ArgumentException, which also reaches the three radio get callbacks that read this property.
    /// </summary>
    public SpeedOutputModeEnum SpeedOutputMode
    {
      get
      {
        switch (_fe.Modes.SpeedOutput.Value)
        {
          case Nfsccv2ModesSpeedOutputValues.MotionIn1:
          {
            return SpeedOutputModeEnum.MotionIn1;
          }
          case Nfsccv2ModesSpeedOutputValues.Greater:
          {
            return SpeedOutputModeEnum.Greater;
          }
          case Nfsccv2ModesSpeedOutputValues.Mean:
          {
            return SpeedOutputModeEnum.Mean;
          }
          default:
          {
            throw new ArgumentException("The speed output mode enum value is not supportet");
          }
        }
      }
    }

    public UIData<bool> SpeedOutputModeMean { get; private set; }

    #endregion

    #region Private methods

    /// <summary>
    /// Raises this object's PropertyChanged with the given name. It is used for real property names
    /// and also for the method name in SetAllToleranceLimitsToDefault.
    /// </summary>
    private void OnPropertyChanged(string propertyName)
    {
      EventHelper.Fire(PropertyChanged, this, propertyName);
    }

    private void OnModeOnValueChanged(object sender, ValueChangedEventArgs e)
    {
      OnPropertyChanged("SpeedOutputMode");
    }

    /// <summary>
    /// A single element value drives three booleans, so all three are refreshed together, which
    /// lets the previously selected one clear.
    /// </summary>
    private void OnOutputModeOnValueChanged(object sender, ValueChangedEventArgs e)
    {
      SpeedOutputModeMean.OnPropertyChanged("Value");
      SpeedOutputModeGreater.OnPropertyChanged("Value");
      SpeedOutputModeMotionIn1.OnPropertyChanged("Value");
    }

    private void TempInOutsOnBufferedInOutParamterChanged()
    {
      EnableFirstLimitExceedTimer.OnPropertyChanged("Value");
      EnableSecondLimitExceedTimer.OnPropertyChanged("Value");
    }

    /// <summary>
    /// A MaxTimeLevel3 change refreshes only the second enable flag; the first flag has its own
    /// handler for MaxTimeLevel2.
    /// </summary>
    private void OnTimeForLimitOnValueChanged(object sender, ValueChangedEventArgs e)
    {
      EnableSecondLimitExceedTimer.OnPropertyChanged("Value");
    }

    /// <summary>
    /// A second timer of 0 is labelled with the millisecond unit followed by the zero-timer
    /// resource text; any other value gets the bare unit. For example, 0 gives "ms-text zero-text"
    /// and 8 gives "ms-text".
    /// </summary>
    private void UiDataOnSecondLimitExceedTimerPropertyChanged(object sender,
      PropertyChangedEventArgs e)
    {
      if ((ushort)_secondLimitExceedTimer.UIData.Value == 0)
      {
        _secondLimitExceedTimer.UIData.Label = String.Format("{0} {1}",
          SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitMilliSecond,
          SccResourcePackage.Resources.Strings.
            cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimerEqualsInfinity);
      }
      else
      {
        _secondLimitExceedTimer.UIData.Label = SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitMilliSecond;
      }
    }

    /// <summary>
    /// Same labelling rule for the first timer. The constructor also calls it once with null args.
    /// </summary>
    private void UiDataOnFirstLimitExceedTimerPropertyChanged(object sender,
      PropertyChangedEventArgs propertyChangedEventArgs)
    {
      if ((ushort)_firstLimitExceedTimer.UIData.Value == 0)
      {
        _firstLimitExceedTimer.UIData.Label = String.Format("{0} {1}",
          SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitMilliSecond,
          SccResourcePackage.Resources.Strings.
            cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimerEqualsInfinity);
      }
      else
      {
        _firstLimitExceedTimer.UIData.Label = SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitMilliSecond;
      }
    }

    private void OnMaxTimeForLimitOnValueChanged(object sender, ValueChangedEventArgs e)
    {
      EnableFirstLimitExceedTimer.OnPropertyChanged("Value");
    }

    /// <summary>
    /// Raises Value on the second timer so that a bound view re-reads it, and
    /// GetSecondLimitExceedTimer then recomputes its error state from the element's current values,
    /// including the first timer.
    /// </summary>
    private void OnFirstLimitExceedTimerUiDataOnPropertyChanged(object sender,
      PropertyChangedEventArgs args)
    {
      _secondLimitExceedTimer.UIData.OnPropertyChanged("Value");
    }

    /// <summary>
    /// When the second difference is 0 and _enableEnableLimit2 is clear, the third is reset to its
    /// default through its UI data. Otherwise the third is only re-queried so that
    /// GetThirdSpeedDiff revalidates it. For example, setting the second to 0 puts the third back
    /// to DefaultValue.
    /// </summary>
    private void OnSecondSpeedDifChanged(object sender, PropertyChangedEventArgs e)
    {
      if (SecondSpeedDifference.Value == 0 &&
          !_enableEnableLimit2)
      {
        ThirdSpeedDifference.Value = ThirdSpeedDifference.DefaultValue;
      }
      else
      {
        _thirdSpeedDifference.UIData.OnPropertyChanged("Value");
      }
    }

    /// <summary>
    /// A change to the first level re-queries the second and third so that their validity callbacks
    /// run again.
    /// </summary>
    private void OnFirstSpeedDiffUiDataOnPropertyChanged(object sender, PropertyChangedEventArgs args)
    {
      _thirdSpeedDifference.UIData.OnPropertyChanged("Value");
      _secondSpeedDifference.UIData.OnPropertyChanged("Value");
    }

    /// <summary>
    /// Both the editable limit and its read-only base twin display the same stored element value,
    /// so both must be refreshed.
    /// </summary>
    private void OnAbsSpeedDiffLimitsOnValueChanged(object sender, ValueChangedEventArgs e)
    {
      AbsolutSpeedDifLimit.OnPropertyChanged("Value");
      BaseAbsolutSpeedDifLimit.OnPropertyChanged("Value");
    }

    void MotionUiParameterAdapter_OnSelectedSpeedUnitChanged(object sender)
    {
      UpdateSpeedLabels();
    }

    /// <summary>
    /// Only the editable absolute limit and the minimum speed follow the adapter's unit; the base
    /// field sets its own label in its get callback.
    /// </summary>
    private void UpdateSpeedLabels()
    {
      AbsolutSpeedDifLimit.Label = MotionUiParameterAdapter.SelectedSpeedUnitString;
      MinimumSpeedLevelEffectiveCheck.Label = MotionUiParameterAdapter.SelectedSpeedUnitString;
    }

    /// <summary>
    /// Checked when a second-timer value is stored or input 5 is active. For example, MaxTimeLevel3
    /// = 0 with input 5 off gives false.
    /// </summary>
    private void GetEnableSecondExceedTimerCallback(GetValue data)
    {
      bool ret = _fe.MaxTimeLevel3.Value > 0 || _tempInOuts.Inputs[5].Activated;
      data.OverrideReturnValue(ret);
    }

    /// <summary>
    /// Only error state is touched. An error with an empty message marks the field invalid, and the
    /// value still comes from the binding.
    /// </summary>
    private void GetThirdSpeedDiff(GetValue data)
    {
      if (PlausiCheckToleranceLimitsV2.ThirdSpeedDiffValid(_fe))
      {
        data.UIData.Errors.Clear();
      }
      else
      {
        data.UIData.Errors.Set(new UIDataError(new Exception("")));
      }
    }

    private void GetEnableFirstExceedTimerCallback(GetValue data)
    {
      bool ret = _fe.MaxTimeLevel2.Value > 0 || _tempInOuts.Inputs[4].Activated;
      data.OverrideReturnValue(ret);
    }

    /// <summary>
    /// Disabling zeroes the second difference and the first timer. Enabling proposes one above the
    /// first difference, capped at the second's MaxValue: with first 10 and MaxValue 100 it gives
    /// 11, and with first 100 it gives 100.
    /// </summary>
    public void ChangeSecondSpeedEnable(bool enable)
    {
      if (!enable)
      {
        SecondSpeedDifference.Value = 0;
        FirstLimitExceedTimer.Value = 0;
      }
      else
      {
        var factor = (byte) (FirstSpeedDifference.Value + 1);
        SecondSpeedDifference.Value = Math.Min(factor, SecondSpeedDifference.MaxValue);
      }
    }

    /// <summary>
    /// The same pattern one level up. Disabling zeroes the third difference and the second timer,
    /// and enabling starts the third at second + 1, capped at its MaxValue: with second 20 it gives
    /// 21.
    /// </summary>
    public void ChangeThirdSpeedEnable(bool enable)
    {
      if (!enable)
      {
        ThirdSpeedDifference.Value = 0;
        SecondLimitExceedTimer.Value = 0;
      }
      else
      {
        var factor = (byte) (SecondSpeedDifference.Value + 1);
        ThirdSpeedDifference.Value = Math.Min(factor, ThirdSpeedDifference.MaxValue);
      }
    }

    private void GetSecondSpeedDiff(GetValue data)
    {
      if (PlausiCheckToleranceLimitsV2.SecondSpeedDiffValid(_fe))
      {
        data.UIData.Errors.Clear();
      }
      else
      {
        data.UIData.Errors.Set(new UIDataError(new Exception("")));
      }
    }

    /// <summary>
    /// Converts the stored normalized value to the selected unit on every read, so a unit change
    /// shows the same stored limit in the new unit.
    /// </summary>
    private void GetAbsolutValueCallback(GetValue data)
    {
      double factor = MotionUiParameterAdapter.FromNormalizedSpeedValue(_fe.SpeedDiffTolLevel.Value);
      data.OverrideReturnValue(factor);
    }

    /// <summary>
    /// Conversion and storage are delegated to the converter. The base field is then refreshed
    /// directly, in addition to the refresh it gets through the element's change event.
    /// </summary>
    private void SetAbsolutValueCallback(SetValue data)
    {
      UiValueToParameterConverter.SetSpeedValue(_fe.SpeedDiffTolLevel, data, MotionUiParameterAdapter);
      BaseAbsolutSpeedDifLimit.OnPropertyChanged("Value");
    }

    /// <summary>
    /// The error is cleared only when both checks pass; if either fails, the field is marked
    /// invalid.
    /// </summary>
    private void GetSecondLimitExceedTimer(GetValue data)
    {
      if (PlausiCheckToleranceLimitsV2.SecondLimitExceedTimerValid(_fe) &&
          PlausiCheckToleranceLimitsV2.AreLimitExceedTimersAndSpeedDifferenceValid(_fe))
      {
        data.UIData.Errors.Clear();
      }
      else
      {
        data.UIData.Errors.Set(new UIDataError(new Exception("")));
      }
    }

    /// <summary>
    /// Builds a fresh adapter from only whether the selected speed is linear, so the value and the
    /// label written here depend on that kind and on the fresh adapter's own unit. The label is
    /// rewritten on every read.
    /// </summary>
    private void GetBaseAbsolutValueCallback(GetValue data)
    {
      var tempInterface = new MotionUiParameterAdapter(
        MotionUiParameterAdapter.IsSpeedLinear(MotionUiParameterAdapter.SelectedSpeed));
      double baseAbsolutSpeedDifLimit = tempInterface.FromNormalizedSpeedValue(_fe.SpeedDiffTolLevel.Value);
      data.UIData.Label = tempInterface.SelectedSpeedUnitString;
      data.OverrideReturnValue(baseAbsolutSpeedDifLimit);
    }

    /// <summary>
    /// An unknown enum value throws before anything is written. The notification is raised only
    /// after a successful write.
    /// </summary>
    public void ChangeSpeedOutputMode(SpeedOutputModeEnum speedOutputMode)
    {
      switch (speedOutputMode)
      {
        case SpeedOutputModeEnum.MotionIn1:
        {
          _fe.Modes.SpeedOutput.Value = Nfsccv2ModesSpeedOutputValues.MotionIn1;
          break;
        }
        case SpeedOutputModeEnum.Greater:
        {
          _fe.Modes.SpeedOutput.Value = Nfsccv2ModesSpeedOutputValues.Greater;
          break;
        }
        case SpeedOutputModeEnum.Mean:
        {
          _fe.Modes.SpeedOutput.Value = Nfsccv2ModesSpeedOutputValues.Mean;
          break;
        }
        default:
        {
          throw new ArgumentException("The speed output mode enum value is not supportet");
        }
      }
      OnPropertyChanged("SpeedOutputMode");
    }

    /// <summary>
    /// True only while the element's mode is Mean; the other two radio getters follow the same
    /// pattern.
    /// </summary>
    private void GetSpeedOutputModeMean(GetValue data)
    {
      data.OverrideReturnValue(SpeedOutputMode == SpeedOutputModeEnum.Mean);
    }

    /// <summary>
    /// NewValue is ignored, so any write, even false, selects Mean. The value is then committed and
    /// refreshed so that the control re-reads it through the getter; the Greater and MotionIn1
    /// setters work the same way.
    /// </summary>
    private void SetSpeedOutputModeMean(SetValue data)
    {
      ChangeSpeedOutputMode(SpeedOutputModeEnum.Mean);
      data.CommitValue();
      SpeedOutputModeMean.OnPropertyChanged("Value");
    }

    public UIData<bool> SpeedOutputModeGreater { get; private set; }

    private void GetSpeedOutputModeGreater(GetValue data)
    {
      data.OverrideReturnValue(SpeedOutputMode == SpeedOutputModeEnum.Greater);
    }

    private void SetSpeedOutputModeGreater(SetValue data)
    {
      ChangeSpeedOutputMode(SpeedOutputModeEnum.Greater);
      data.CommitValue();
      SpeedOutputModeGreater.OnPropertyChanged("Value");
    }

    public UIData<bool> SpeedOutputModeMotionIn1 { get; private set; }

    private void GetSpeedOutputModeMotionIn1(GetValue data)
    {
      data.OverrideReturnValue(SpeedOutputMode == SpeedOutputModeEnum.MotionIn1);
    }

    private void SetSpeedOutputModeMotionIn1(SetValue data)
    {
      ChangeSpeedOutputMode(SpeedOutputModeEnum.MotionIn1);
      data.CommitValue();
      SpeedOutputModeMotionIn1.OnPropertyChanged("Value");
    }

    /// <summary>
    /// Each write goes through the UI data, so set callbacks and change handlers run. The third
    /// difference is written after the second, so it ends at its default even if the
    /// second-difference handler touches it. The final notification uses the method name as the
    /// property name.
    /// </summary>
    public void SetAllToleranceLimitsToDefault()
    {
      AbsolutSpeedDifLimit.Value = AbsolutSpeedDifLimit.DefaultValue;
      FirstSpeedDifference.Value = FirstSpeedDifference.DefaultValue;
      FirstLimitExceedTimer.Value = FirstLimitExceedTimer.DefaultValue;
      SecondSpeedDifference.Value = SecondSpeedDifference.DefaultValue;
      ThirdSpeedDifference.Value = ThirdSpeedDifference.DefaultValue;
      SecondLimitExceedTimer.Value = SecondLimitExceedTimer.DefaultValue;
      OnPropertyChanged("SetAllToleranceLimitsToDefault");
    }

    public UIData<bool> SpeedCompareModeDisabled { get; set; }

    /// <summary>
    /// A requested 0 is stored as 1, while 5 stays 5. Within this class only IsEffectiveCheckActive
    /// stores 0, because it writes the element directly.
    /// </summary>
    private void SetMaximumTimeWithoutEffectiveCheckCallback(SetValue data)
    {
      var valueToSet = (byte) data.NewValue;
      _fe.MaxiTimeWithoutEffCheck.Value = valueToSet < 1 ? (byte)1 : valueToSet;
      data.CommitValue();
    }

    private void GetMaximumTimeWithoutEffectiveCheckCallback(GetValue data)
    {
      data.OverrideReturnValue(_fe.MaxiTimeWithoutEffCheck.Value);
    }

    /// <summary>
    /// Converts the stored normalized speed to the selected unit on every read.
    /// </summary>
    private void GetMinimumSpeedLevelEffectiveCheckCallback(GetValue data)
    {
      double returnValue = MotionUiParameterAdapter.FromNormalizedSpeedValue(_fe.MinSpeed4EffCheck.Value);
      data.OverrideReturnValue(returnValue);
    }

    /// <summary>
    /// The UI value is converted to a rounded normalized number, and results below 1 are stored as
    /// 1. A speed that rounds to 0 therefore still leaves IsEffectiveCheckActive true.
    /// </summary>
    private void SetMinimumSpeedLevelEffectiveCheckCallback(SetValue data)
    {
      long newValue = MotionUiParameterAdapter.ToNormalizedRoundedSpeedValue((double)data.NewValue);
      _fe.MinSpeed4EffCheck.Value = newValue < 1 ? (ushort)1 : (ushort)newValue;
      data.CommitValue();
    }

    public UIData<bool> SpeedCompareModeWithSign { get; set; }

    public UIData<bool> SpeedCompareModeWithoutSign { get; set; }

    /// <summary>
    /// Maps the element's check value to the shared enum (Disabled becomes Disable). Any other
    /// value throws ArgumentException.
    /// </summary>
    public SpeedCompareModeEnum SpeedCompareMode
    {
      get
      {
        switch (_fe.Modes.Check.Value)
        {
          case Nfsccv2ModesCheckValues.WithSign:
            {
              return SpeedCompareModeEnum.WithSign;
            }
          case Nfsccv2ModesCheckValues.WithoutSign:
            {
              return SpeedCompareModeEnum.WithoutSign;
            }
          case Nfsccv2ModesCheckValues.Disabled:
            {
              return SpeedCompareModeEnum.Disable;
            }
          default:
            {
              throw new ArgumentException("The speed compare mode enum value is not supported");
            }
        }
      }
    }

    /// <summary>
    /// The three compare-mode fields share one element value, so all three are refreshed together.
    /// </summary>
    private void OnCompareModeValueChanged(object sender, ValueChangedEventArgs e)
    {
      SpeedCompareModeWithoutSign.OnPropertyChanged("Value");
      SpeedCompareModeWithSign.OnPropertyChanged("Value");
      SpeedCompareModeDisabled.OnPropertyChanged("Value");
    }

    private void GetSpeedCompareModeWithoutSign(GetValue data)
    {
      data.OverrideReturnValue(SpeedCompareMode == SpeedCompareModeEnum.WithoutSign);
    }

    /// <summary>
    /// NewValue is ignored, as in the output-mode setters. ChangeSpeedCompareMode already raises
    /// SpeedCompareMode, so listeners receive that notification twice.
    /// </summary>
    private void SetSpeedCompareModeWithoutSign(SetValue data)
    {
      ChangeSpeedCompareMode(SpeedCompareModeEnum.WithoutSign);
      data.CommitValue();
      OnPropertyChanged("SpeedCompareMode");
      SpeedCompareModeWithoutSign.OnPropertyChanged("Value");
    }

    private void GetSpeedCompareModeWithSign(GetValue data)
    {
      data.OverrideReturnValue(SpeedCompareMode == SpeedCompareModeEnum.WithSign);
    }

    private void SetSpeedCompareModeWithSign(SetValue data)
    {
      ChangeSpeedCompareMode(SpeedCompareModeEnum.WithSign);
      data.CommitValue();
      OnPropertyChanged("SpeedCompareMode");
      SpeedCompareModeWithSign.OnPropertyChanged("Value");
    }

    private void GetSpeedCompareModeDisabled(GetValue data)
    {
      data.OverrideReturnValue(SpeedCompareMode == SpeedCompareModeEnum.Disable);
    }

    /// <summary>
    /// If the user declines the confirmation dialog, the element is unchanged but the value is
    /// still committed. The following Value notification lets the control re-read the getter, which
    /// then reports false.
    /// </summary>
    private void SetSpeedCompareModeDisabled(SetValue data)
    {
      ChangeSpeedCompareMode(SpeedCompareModeEnum.Disable);
      data.CommitValue();
      OnPropertyChanged("SpeedCompareMode");
      SpeedCompareModeDisabled.OnPropertyChanged("Value");
    }

    /// <summary>
    /// Disable is the only mode that asks for confirmation. On Yes, the tolerance limits are reset
    /// first, and then the check, delay and interpolation modes are written. On No, nothing is
    /// written, but SpeedCompareMode is still raised.
    /// </summary>
    public void ChangeSpeedCompareMode(SpeedCompareModeEnum speedCompareMode)
    {
      switch (speedCompareMode)
      {
        case SpeedCompareModeEnum.WithSign:
          {
            _fe.Modes.Check.Value = Nfsccv2ModesCheckValues.WithSign;
            break;
          }
        case SpeedCompareModeEnum.WithoutSign:
          {
            _fe.Modes.Check.Value = Nfsccv2ModesCheckValues.WithoutSign;
            break;
          }
        case SpeedCompareModeEnum.Disable:
          if (MessageBox.Show(
                      SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeSetAllToleranceLimitsToDefault,
                      string.Empty, MessageBoxButton.YesNo,
                      MessageBoxImage.Question) ==
                  MessageBoxResult.Yes)
          {
            SetAllToleranceLimitsToDefault();
            _fe.Modes.Check.Value = Nfsccv2ModesCheckValues.Disabled;
            _fe.Modes.Delay.Value = false;
            _fe.Modes.Interpolation.Value = false;
          }
          break;
        default:
          {
            throw new ArgumentException("The speed compare mode enum value is not supportet");
          }
      }
      OnPropertyChanged("SpeedCompareMode");
    }

    public ChoiceUIData<bool> InterpolationMode { get; private set; }

    /// <summary>
    /// Interpolation and delay are always set to the same value. The element's delay change event
    /// then reaches DelayMode_ValueChanged, which recomputes the delay parameters.
    /// </summary>
    private void SetInterpolationMode(SetValue data)
    {
      var newValue = (bool)data.NewValue;
      _fe.Modes.Interpolation.Value = newValue;
      _fe.Modes.Delay.Value = newValue;
      data.CommitValue();
      OnPropertyChanged("InterpolationMode");
    }

    private void GetInterpolationMode(GetValue data)
    {
      data.OverrideReturnValue(_fe.Modes.Interpolation.Value);
    }

    private void InterpolationMode_ValueChanged(object sender, ValueChangedEventArgs e)
    {
      InterpolationMode.OnPropertyChanged("Value");
    }

    public ChoiceUIData<bool> IsInterpolationModeEnabled { get; private set; }

    /// <summary>
    /// The interpolation choice is enabled whenever the comparison is not disabled.
    /// </summary>
    private void GetIsInterpolationModeEnabled(GetValue data)
    {
      data.OverrideReturnValue(_fe.Modes.Check.Value != Nfsccv2ModesCheckValues.Disabled);
    }

    public StringUIData MotionIn1Delay { get; private set; }

    /// <summary>
    /// The stored delay is divided by 1024 for display with the millisecond unit; for example, 2048
    /// shows as "2" followed by the unit text. The MotionIn2 getter works the same way.
    /// </summary>
    private void GetMotionIn1Delay(GetValue data)
    {
      string ret = string.Format("{0} {1}", _fe.MotionIn1Delay.Value / 1024,
        SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitMilliSecond);
      data.OverrideReturnValue(ret);
    }

    public StringUIData MotionIn2Delay { get; private set; }

    private void GetMotionIn2Delay(GetValue data)
    {
      string ret = string.Format("{0} {1}", _fe.MotionIn2Delay.Value / 1024,
        SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitMilliSecond);
      data.OverrideReturnValue(ret);
    }

    private void MotionInDelay_ValueChanged(object sender, ValueChangedEventArgs e)
    {
      MotionIn1Delay.OnPropertyChanged("Value");
      MotionIn2Delay.OnPropertyChanged("Value");
    }

    private void DelayMode_ValueChanged(object sender, ValueChangedEventArgs e)
    {
      _fe.SetMotionInDelayParams();
    }

    /// <summary>
    /// The getter reports active when either stored value is non-zero; for example, a minimum speed
    /// of 0 with a time of 3 gives true. The setter writes fixed starting values or zeros straight
    /// to the element, bypassing the clamping set callbacks. It also adjusts the UI minimums so
    /// their ranges admit those values, then refreshes both fields.
    /// </summary>
    public bool IsEffectiveCheckActive
    {
      get
      {
        if (_fe.MinSpeed4EffCheck.Value != 0 || _fe.MaxiTimeWithoutEffCheck.Value != 0)
        {
          _isActive = true;
        }
        else
        {
          _isActive = false;
        }
        return _isActive;
      }
      set
      {
        _isActive = value;
        if (_isActive)
        {
          _fe.MinSpeed4EffCheck.Value = 32767;
          _fe.MaxiTimeWithoutEffCheck.Value = 1;
          MaximumTimeWithoutEffectiveCheck.MinValue = 1;
          MinimumSpeedLevelEffectiveCheck.MinValue = 1;
        }
        else
        {
          MaximumTimeWithoutEffectiveCheck.MinValue = 0;
          MinimumSpeedLevelEffectiveCheck.MinValue = 0;
          _fe.MinSpeed4EffCheck.Value = 0;
          _fe.MaxiTimeWithoutEffCheck.Value = 0;
        }
        MaximumTimeWithoutEffectiveCheck.OnPropertyChanged("Value");
        MinimumSpeedLevelEffectiveCheck.OnPropertyChanged("Value");
      }
    }
    #endregion

  }
}
