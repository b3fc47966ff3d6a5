using System;
using System.ComponentModel;
using lib.WpfExtensions.Core.Data;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.GenericUI.FEBinding;
using NessyFE.ValveMonitoring.Parameters;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.ValveMonitoring.BL {
  /// <summary>
  /// The business logic handles the restrictions between the different viewmodels.
  /// </summary>
  internal class ValveMonitorBL : IValveMonitorBL, IDisposable, INotifyPropertyChanged {
    /// <summary>
    /// The logic function object from which all data will be shown.
    /// </summary>
    private readonly VamFE _fe;

    /// <summary>
    /// The input/output parameter.
    /// </summary>
    private readonly IFunctionBlockInOutParamter _inOutParamter;

    /// <summary>
    /// The backup binding for the max on feedback delay.
    /// </summary>
    private readonly FEToUIDataBinding _maxSwitchOnFeedbackDelay;

    /// <summary>
    /// The backup binding for the max off feedback delay.
    /// </summary>
    private readonly FEToUIDataBinding _maxSwitchOffFeedbackDelay;

    /// <summary>
    /// Switch on/off the continuous mode.
    /// </summary>
    public IUIData<bool> ContinuousMonitoring { get; private set; }
      
    /// <summary>
    /// Switch on/off the max switch on feedback delay feature.
    /// </summary>
    public IUIData<bool> EnableMaxSwitchOnFeedbackDelay { get; private set; }

    /// <summary>
    /// Max switch on feedback delay
    /// </summary>
    public IUIData<ushort> MaxSwitchOnFeedbackDelay {
      get { return (IUIData<ushort>)_maxSwitchOnFeedbackDelay.UIData; }
    }

    /// <summary>
    /// Switch on/off the max switch off feedback delay feature.
    /// </summary>
    public IUIData<bool> EnableMaxSwitchOffFeedbackDelay { get; private set; }

    /// <summary>
    /// Max switch off feedback delay
    /// </summary>
    public IUIData<ushort> MaxSwitchOffFeedbackDelay {
      get { return (IUIData<ushort>)_maxSwitchOffFeedbackDelay.UIData; }
    }

    /// <summary>
    /// Constructor of the <see cref="ValveMonitorBL"/> object.
    /// </summary>
    /// <param name="fe">Function element object (never null).</param>
    public ValveMonitorBL(VamFE fe, IFunctionBlockInOutParamter inOutParamter) {
      // Only the element is checked here; the in/out parameter is only dereferenced when the mode
      // is changed.
      if (fe == null) {
        throw new ArgumentNullException("fe");
      }
      _fe = fe;
      _inOutParamter = inOutParamter;

      ContinuousMonitoring = new UIData<bool> {
        Value = _fe.Mode.ContMonitoring.Value == VamModeContMonitoringValues.Enabled,
        SetValueCallback = SetContinuousMonitoring,
        GetValueCallback = GetContinuousMonitoring
      };

      // The enable flags are derived from the stored times, where zero means the feature is off.
      // The getters override the cached value from the element on every read.
      EnableMaxSwitchOnFeedbackDelay = new UIData<bool> {
        Value = _fe.MaxOnFeedbackTime.Value != 0,
        GetValueCallback = GetMaxOnFeedbackTimeCallback,
        SetValueCallback = SetMaxOnFeedbackTimeCallback
      };

      EnableMaxSwitchOffFeedbackDelay = new UIData<bool> {
        Value = _fe.MaxOffFeedbackTime.Value != 0,
        GetValueCallback = GetMaxOffFeedbackTimeCallback,
        SetValueCallback = SetMaxOffFeedbackTimeCallback
      };

      // binds to the ui data for binding the fe type 
      _maxSwitchOnFeedbackDelay = FEToUIDataBinder.BindToUIData(_fe.MaxOnFeedbackTime);
      var maxSwitchOnFeedbackDelayData = (NumericUIData<ushort>)_maxSwitchOnFeedbackDelay.UIData;
      // Spinner rules apply to both delays: 50 to 10000 ms in steps of 4. Turning a delay off
      // lowers the minimum to 0 so the stored 0 stays within range.
      maxSwitchOnFeedbackDelayData.Interval = 4;
      maxSwitchOnFeedbackDelayData.DefaultValue = _fe.MaxOnFeedbackTime.DefaultValue;
      maxSwitchOnFeedbackDelayData.MinValue = _fe.MaxOnFeedbackTime.Value != 0 ? (ushort)50 : (ushort)0;
      maxSwitchOnFeedbackDelayData.MaxValue = 10000;
      _maxSwitchOnFeedbackDelay.UIData.Label = NessyFE.ValveMonitoring.VamResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitMilliSecond;
      // When the numeric value changes, for example because a template is loaded, the enable flag
      // has to be re-announced because it is derived from that value.
      _maxSwitchOnFeedbackDelay.UIData.PropertyChanged += OnUIDataMaxSwitchOnFeedbackDelayChanged;

      _maxSwitchOffFeedbackDelay = FEToUIDataBinder.BindToUIData(_fe.MaxOffFeedbackTime);
      var maxSwitchOffFeedbackDelayData = (NumericUIData<ushort>)_maxSwitchOffFeedbackDelay.UIData;
      maxSwitchOffFeedbackDelayData.Interval = 4;
      maxSwitchOffFeedbackDelayData.DefaultValue = _fe.MaxOffFeedbackTime.DefaultValue;
      maxSwitchOffFeedbackDelayData.MinValue = _fe.MaxOffFeedbackTime.Value != 0 ? (ushort)50 : (ushort)0;
      maxSwitchOffFeedbackDelayData.MaxValue = 10000;
      _maxSwitchOffFeedbackDelay.UIData.Label = NessyFE.ValveMonitoring.VamResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitMilliSecond;
      _maxSwitchOffFeedbackDelay.UIData.PropertyChanged += OnUIDataMaxSwitchOffFeedbackDelayChanged;
    }

    private void OnUIDataMaxSwitchOffFeedbackDelayChanged(object sender, PropertyChangedEventArgs args) {
      ((UIData<bool>)EnableMaxSwitchOffFeedbackDelay).OnPropertyChanged("Value");
      OnPropertyChanged("EnableMaxSwitchOffFeedbackDelay");
    }

    /// <summary>
    /// Handles the value change of the Property 'Value' in class 'UIData' used by spin control.
    /// This will set/reset the spin control for the max switch on feedback delay in case of eg. a templates load is executed.
    /// </summary>
    /// <param name="sender">Not used.</param>
    /// <param name="args">Not used.</param>
    private void OnUIDataMaxSwitchOnFeedbackDelayChanged(object sender, PropertyChangedEventArgs args) {
      ((UIData<bool>)EnableMaxSwitchOnFeedbackDelay).OnPropertyChanged(nameof(UIData<bool>.Value));
      OnPropertyChanged(nameof(IValveMonitorBL.EnableMaxSwitchOnFeedbackDelay));
    }

    /// <summary>
    /// Releases all feature items.
    /// </summary>
    public void Dispose() {
      // Unsubscribe before disposing the bindings, so no handler runs against a disposed binding.
      _maxSwitchOnFeedbackDelay.UIData.PropertyChanged -= OnUIDataMaxSwitchOnFeedbackDelayChanged;
      _maxSwitchOffFeedbackDelay.UIData.PropertyChanged -= OnUIDataMaxSwitchOffFeedbackDelayChanged;
      _maxSwitchOnFeedbackDelay.Dispose();
      _maxSwitchOffFeedbackDelay.Dispose();
    }

    /// <summary>
    /// Handles enabling/disabling the max switch on feedback delay.
    /// </summary>
    /// <param name="data">The ui data.</param>
    private void SetMaxOnFeedbackTimeCallback(SetValue data) {
      bool showNumericControl = (bool)data.NewValue;
      // Repeating the same state is ignored, so a delay the user has already set is not
      // overwritten with the default.
      if ((bool)data.NewValue == (bool)data.OldValue) {
        return;
      }

      var numData = ((NumericUIData<ushort>)_maxSwitchOnFeedbackDelay.UIData);
      
      // reset/set default value
      numData.MinValue = showNumericControl ? (ushort)50 : (ushort)0;
      _fe.MaxOnFeedbackTime.Value = showNumericControl ? _fe.MaxOnFeedbackTime.DefaultValue : (ushort)0;

      // The value is only committed on a real change; the early return above leaves it
      // uncommitted.
      data.CommitValue();
    }

    private void GetMaxOffFeedbackTimeCallback(GetValue data) {
      data.OverrideReturnValue(_fe.MaxOffFeedbackTime.Value != 0); // disable if max. wait time is 0
    }

    private void SetMaxOffFeedbackTimeCallback(SetValue data) {
      bool showNumericControl = (bool)data.NewValue;
      // Same rules as the switch-on delay: if the state has not changed, do nothing, and otherwise
      // adjust the minimum before writing the value.
      if ((bool)data.NewValue == (bool)data.OldValue) {
        return;
      }

      var numData = ((NumericUIData<ushort>)_maxSwitchOffFeedbackDelay.UIData);

      // reset/set default value
      numData.MinValue = showNumericControl ? (ushort)50 : (ushort)0;
      _fe.MaxOffFeedbackTime.Value = showNumericControl ? _fe.MaxOffFeedbackTime.DefaultValue : (ushort)0;

      data.CommitValue();
    }

    private void GetMaxOnFeedbackTimeCallback(GetValue data) {
      data.OverrideReturnValue(_fe.MaxOnFeedbackTime.Value != 0); // disable if max. wait time is 0
    }

    private void GetContinuousMonitoring(GetValue data) {
      data.OverrideReturnValue(_fe.Mode.ContMonitoring.Value == VamModeContMonitoringValues.Enabled);
    }

    private void SetContinuousMonitoring(SetValue data) {
      bool contMonitoring = (bool)data.NewValue;
      // After a mode change, both delay features are switched on. If a delay was off, it gets its
      // default value; if it was already on, it keeps its value because of the same-state check.
      _fe.Mode.ContMonitoring.Value = contMonitoring ? VamModeContMonitoringValues.Enabled : VamModeContMonitoringValues.Disabled;

      EnableMaxSwitchOnFeedbackDelay.Value = true;
      EnableMaxSwitchOffFeedbackDelay.Value = true;

      data.CommitValue();
    }

    public event PropertyChangedEventHandler PropertyChanged;

    private void OnPropertyChanged(string propertyName) {
      EventHelper.Fire(PropertyChanged, this, propertyName);
    }

    #region IValveMonitorBL

    /// <summary>
    /// Handles the valve monitor type.
    /// </summary>
    public ValveMonitorModeEnum ValveMonitorMode {
      get {
        switch (_fe.Mode.Type.Value) {
          case VamModeTypeValues.Single:
            return ValveMonitorModeEnum.Single;
          case VamModeTypeValues.Double:
            return ValveMonitorModeEnum.Double;
          case VamModeTypeValues.Directional:
            return ValveMonitorModeEnum.Directional;
          default:
            // Any element type outside the three known modes throws instead of falling back to a
            // mode.
            throw new ArgumentException("The valve monitor mode enum value is not supportet");
        }
      }
    }

    /// <summary>
    /// Changes the valve monitor mode
    /// </summary>
    /// <param name="mode">The new valve monitor mode.</param>
    public void ChangeValveMonitorMode(ValveMonitorModeEnum mode) {
      // All optional pins are cleared first, so each case only turns on what its mode needs.
      // Single uses pins 0 and 2, Double adds input 3 and output 1, and Directional uses all four.
      _inOutParamter.Inputs[1].Activated = false;
      _inOutParamter.Inputs[3].Activated = false;
      _inOutParamter.Outputs[1].Activated = false;
      _inOutParamter.Outputs[3].Activated = false;
      switch (mode) {
        case ValveMonitorModeEnum.Single:
          _fe.Mode.Type.Value = VamModeTypeValues.Single;
          break;

        case ValveMonitorModeEnum.Double:
          _inOutParamter.Inputs[3].Activated = true;
          _inOutParamter.Outputs[1].Activated = true;
          _fe.Mode.Type.Value = VamModeTypeValues.Double;
          break;

        case ValveMonitorModeEnum.Directional:
          _inOutParamter.Inputs[1].Activated = true;
          _inOutParamter.Inputs[3].Activated = true;
          _inOutParamter.Outputs[1].Activated = true;
          _inOutParamter.Outputs[3].Activated = true;
          _fe.Mode.Type.Value = VamModeTypeValues.Directional;
          break;

        default:
          // An unknown mode throws after the optional pins have already been deactivated, and the
          // element type is left unchanged.
          throw new ArgumentException("The valve monitor mode enum value is not supportet");
      }

      // Raised only after both the pins and the element type are updated, so listeners see a
      // consistent state.
      OnPropertyChanged("ValveMonitorMode");
    }

    #endregion
  }
}
