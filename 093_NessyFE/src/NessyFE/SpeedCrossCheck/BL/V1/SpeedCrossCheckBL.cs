/*
 * Exposes the parameters of a speed cross-check function element (_fe) as bindable UI data items
 * for a configuration view. The constructor wraps each parameter in a UIData object whose get
 * callback re-reads _fe and whose set callback writes back to it. It then subscribes to the
 * parameters' ValueChanged events and to the items' PropertyChanged events, so that a change in
 * one place re-raises "Value" on every item derived from it. On/off switches map onto zero versus
 * non-zero numbers, and groups of boolean items map onto single enum modes. The object is used
 * after construction, and Dispose detaches its handlers and disposes the bindings and the adapter.
 */
using System;
using System.ComponentModel;
using System.Windows;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.BL;
using Dorreren.FE.GenericUI.FEBinding;
using Dorreren.FE.Types;
using NessyFE.SpeedCrossCheck.Contracts;
using NessyFE.SpeedCrossCheck.Parameters;
using NessyFE.SpeedCrossCheck.PlausiChecks;
using NessyFE.SpeedCrossCheck.V1;
using NessyFETypes.DMonMotionTypes;
using Norvatec.Nessy.Misc.Utils;
using lib.WpfExtensions.Core.Data;
using Interfaces = Dorreren.FE.Interfaces;

namespace NessyFE.SpeedCrossCheck.BL.V1
{
    /// <summary>
    /// Lifetime runs from the constructor, which wires every handler, to Dispose, which removes
    /// those handlers from _fe, _tempInOuts and the adapter before disposing the bindings.
    /// </summary>
    internal sealed class SpeedCrossCheckBL : ISpeedCrossCheckBL, INotifyPropertyChanged, IDisposable
    {
        #region Private Fields

        /// <summary>
        /// Function element whose parameters every UI item in this class reads and writes; it is
        /// null-checked in the constructor.
        /// </summary>
        private readonly SccFE _fe;
        /// <summary>
        /// Buffered inputs of the function block. Inputs 4 and 5 feed the enable flags of the first
        /// and second limit-exceed timers, and this object's change event makes both flags re-read.
        /// </summary>
        private readonly IFunctionBlockInOutParamter _tempInOuts;

        /// <summary>
        /// Each binding comes from FEToUIDataBinder over one _fe parameter, and the public
        /// properties cast its UIData to a concrete numeric type. All of them are disposed in
        /// Dispose.
        /// </summary>
        private readonly FEToUIDataBinding _motionTimeOut;
        private readonly FEToUIDataBinding _motionDelay;
        private readonly FEToUIDataBinding _firstSpeedDifference;
        private readonly FEToUIDataBinding _firstLimitExceedTimer;
        private readonly FEToUIDataBinding _secondSpeedDifference;
        private readonly FEToUIDataBinding _secondLimitExceedTimer;
        private readonly FEToUIDataBinding _thirdSpeedDifference;

        /// <summary>
        /// Read only in OnSecondSpeedDifChanged, where it combines with a zero second speed
        /// difference to decide whether the third difference is reset to its default.
        /// </summary>
        private bool _enableEnableLimit2;

        #endregion

        #region Constructor

        /// <summary>
        /// Order matters here. The bindings must exist before the two timer-label handlers are
        /// invoked at the end, and UpdateSpeedLabels needs AbsolutSpeedDifLimit and
        /// MotionUiParameterAdapter already built.
        /// </summary>
        public SpeedCrossCheckBL(SccFE fe, IFunctionBlockInOutParamter tempInOuts)
        {
            if (fe == null)
            {
                throw new ArgumentNullException("fe");
            }

            _fe = fe;
            _tempInOuts = tempInOuts;
            // A change of the buffered inputs can turn a timer enable flag on even while that
            // timer's value is zero, so both flags are re-read when it fires.
            _tempInOuts.BufferedInOutParamterChanged += TempInOutsOnBufferedInOutParamterChanged;


            // Adapter that converts between normalized speed values and the selected speed unit
            // and supplies that unit's label; the absolute limit items below depend on it.
            MotionUiParameterAdapter = new MotionUiParameterAdapter(_fe.MotionUI, _fe.InMotion1);

            // Value only seeds the item. The get callback re-reads AutoResetCondition on each
            // read, and the ValueChanged subscription below raises the notification that triggers
            // that re-read.
            AutoErrorReset = new UIData<bool>()
            {
                Value = (uint) _fe.CompareCtrl.AutoResetCondition.Value != 0,
                GetValueCallback = GetAutoErrorResetCallback,
                SetValueCallback = SetAutoErrorReseCallback
            };

            //update callback
            _fe.CompareCtrl.AutoResetCondition.ValueChanged += OnAutoResetConditionOnValueChanged;

            // Delay counts as activated whenever Ec2DelayTime is non-zero. The set callback reads
            // the delay's DefaultValue only when it runs, so the 4 assigned further down is
            // already in place by then.
            SignalDelayActivated = new UIData<bool>()
            {
                Value = _fe.Ec2DelayTime.Value != 0,
                GetValueCallback = GetSignalDelayActCallback,
                SetValueCallback = SetSignalDelayActCallback
            };

            // Timeout counts as activated whenever Ec2UpdateTime is non-zero; switching it on
            // writes the timeout's DefaultValue and switching it off writes 0.
            SignalTimeOutActivated = new UIData<bool>()
            {
                Value = _fe.Ec2UpdateTime.Value != 0,
                GetValueCallback = GetSignalTimeOutActCallback,
                SetValueCallback = SetSignalTimeOutActCallback
            };

            //update callback
            _fe.Ec2UpdateTime.ValueChanged += OnEc2UpdateTimeOnValueChanged;

            // Derived flag with no set callback: it is true when the first limit's maximum time is
            // non-zero or buffered input 4 is activated.
            EnableFirstLimitExceedTimer = new UIData<bool>()
            {
                Value = _fe.RelSpeedDiffLimits[0].MaxTimeForLimit.Value != 0,
                DefaultValue = false,
                GetValueCallback = GetEnableFirstExceedTimerCallback
            };

            //update callback
            _fe.RelSpeedDiffLimits[0].MaxTimeForLimit.ValueChanged += OnMaxTimeForLimitOnValueChanged;

            // Same rule as the first flag, applied to the second limit's maximum time and buffered
            // input 5.
            EnableSecondLimitExceedTimer = new UIData<bool>()
            {
                Value = _fe.RelSpeedDiffLimits[1].MaxTimeForLimit.Value != 0,
                DefaultValue = false,
                GetValueCallback = GetEnableSecondExceedTimerCallback
            };

            //update callback
            _fe.RelSpeedDiffLimits[1].MaxTimeForLimit.ValueChanged += OnTimeForLimitOnValueChanged;

            // The stored parameter is normalized, so the getter converts it to the selected unit
            // with FromNormalizedSpeedValue, and the setter hands the UI value to
            // UiValueToParameterConverter.SetSpeedValue together with the adapter.
            AbsolutSpeedDifLimit = new NumericUIData<double>()
            {
                DefaultValue = _fe.AbsSpeedDiffLimits.DefaultValue,
                Value = _fe.AbsSpeedDiffLimits.Value,
                SetValueCallback = SetAbsolutValueCallback,
                GetValueCallback = GetAbsolutValueCallback
            };

            // Read-only view of the same parameter. Its getter builds its own adapter from whether
            // the selected speed is linear, and takes the displayed value and the label from that
            // adapter.
            BaseAbsolutSpeedDifLimit = new NumericUIData<double>()
            {
                DefaultValue = _fe.AbsSpeedDiffLimits.DefaultValue,
                Value = _fe.AbsSpeedDiffLimits.Value,
                GetValueCallback = GetBaseAbsolutValueCallback,
                IsReadOnly = true,
            };

            //update callback
            _fe.AbsSpeedDiffLimits.ValueChanged += OnAbsSpeedDiffLimitsOnValueChanged;

            // These three flags act like radio buttons over CompareEc2Mode. Each reports true only
            // for its own mode, so writing the mode through one flag changes the other two once
            // OnCompareEc2ModeOnValueChanged re-raises their Value.
            SpeedCompareModeWithSign = new UIData<bool>()
                                       {
                                           SetValueCallback = SetSpeedCompareModeWithSign,
                                           GetValueCallback = GetSpeedCompareModeWithSign,
                                       };

            SpeedCompareModeWithoutSign = new UIData<bool>()
                                          {
                                              SetValueCallback = SetSpeedCompareModeWithoutSign,
                                              GetValueCallback = GetSpeedCompareModeWithoutSign,
                                          };

            SpeedCompareModeDisabled = new UIData<bool>()
                                       {
                                           SetValueCallback = SetSpeedCompareModeDisabled,
                                           GetValueCallback = GetSpeedCompareModeDisabled,
                                       };

            //update callback
            _fe.CompareCtrl.CompareEc2Mode.ValueChanged += OnCompareEc2ModeOnValueChanged;

            // The same radio-style pattern over OutputMode: each flag is true only for its mode,
            // and OnOutputModeOnValueChanged refreshes all three.
            SpeedOutputModeMotionIn1 = new UIData<bool>()
                                       {
                                           SetValueCallback = SetSpeedOutputModeMotionIn1,
                                           GetValueCallback = GetSpeedOutputModeMotionIn1,
                                       };

            SpeedOutputModeGreater = new UIData<bool>()
                                     {
                                         SetValueCallback = SetSpeedOutputModeGreater,
                                         GetValueCallback = GetSpeedOutputModeGreater,
                                     };

            SpeedOutputModeMean = new UIData<bool>()
                                  {
                                      SetValueCallback = SetSpeedOutputModeMean,
                                      GetValueCallback = GetSpeedOutputModeMean,
                                  };

            //update callback
            _fe.CompareCtrl.OutputMode.ValueChanged += OnOutputModeOnValueChanged;

            // The timeout is edited in steps of 4 ms with a default of 4, so switching
            // SignalTimeOutActivated on writes 4. The cast throws InvalidCastException if the
            // binder yields anything other than NumericUIData<ushort>.
            _motionTimeOut = FEToUIDataBinder.BindToUIData(_fe.Ec2UpdateTime);
            var motionTimeOutUiData = (NumericUIData<ushort>)_motionTimeOut.UIData;
            motionTimeOutUiData.Interval = 4; //4 ms
            motionTimeOutUiData.DefaultValue = 4;
            _motionTimeOut.UIData.Label = SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitMilliSecond;
            _motionTimeOut.UIData.PropertyChanged += OnMotionTimeOutUiDataOnPropertyChanged;

            // The delay is byte-typed and bound with explicit default callbacks. It also steps by
            // 4 and defaults to 4, which is the value written when SignalDelayActivated is
            // switched on.
            _motionDelay = FEToUIDataBinder.BindToUIData(_fe.Ec2DelayTime, default(SetValueCallback), default(GetValueCallback));
            var motionDelayUiData = (NumericUIData<byte>)_motionDelay.UIData;
            motionDelayUiData.Interval = 4; //4 ms
            motionDelayUiData.DefaultValue = 4;
            _motionDelay.UIData.Label = SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitMilliSecond;
            _motionDelay.UIData.PropertyChanged += OnMotionDelayUiDataOnPropertyChanged;

            // Any change to the first difference re-raises Value on the second and third
            // differences, so their get callbacks run their plausibility checks again against the
            // new first value.
            _firstSpeedDifference = FEToUIDataBinder.BindToUIData(_fe.RelSpeedDiffLimits[0].RelSpeedDiff);
            _firstSpeedDifference.UIData.Label = SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitPercent;
            _firstSpeedDifference.UIData.PropertyChanged += OnFirstSpeedDiffUiDataOnPropertyChanged;

            _secondSpeedDifference = FEToUIDataBinder.BindToUIData(_fe.RelSpeedDiffLimits[1].RelSpeedDiff);
            _secondSpeedDifference.UIData.Label = SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitPercent;
            // Hooked as a get callback, so each read of the second difference re-evaluates
            // PlausiCheckToleranceLimits.SecondSpeedDiffValid and sets or clears the item's error.
            _secondSpeedDifference.UIData.GetValueCallback += GetSecondSpeedDiff;
            _secondSpeedDifference.UIData.PropertyChanged += OnSecondSpeedDifChanged;

            // The third difference has no change handler of its own; it is refreshed from the
            // first and second difference handlers and validated on read by GetThirdSpeedDiff.
            _thirdSpeedDifference = FEToUIDataBinder.BindToUIData(_fe.RelSpeedDiffLimits[2].RelSpeedDiff);
            _thirdSpeedDifference.UIData.Label = SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitPercent;
            _thirdSpeedDifference.UIData.GetValueCallback += GetThirdSpeedDiff;

            // Two handlers are attached. One re-raises Value on the second timer so its
            // plausibility check reruns; the other rewrites the label when the value is zero.
            _firstLimitExceedTimer = FEToUIDataBinder.BindToUIData(_fe.RelSpeedDiffLimits[0].MaxTimeForLimit);
            ((NumericUIData<ushort>)_firstLimitExceedTimer.UIData).Interval = 4; //4 ms
            _firstLimitExceedTimer.UIData.Label = SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitMilliSecond;
            _firstLimitExceedTimer.UIData.PropertyChanged += OnFirstLimitExceedTimerUiDataOnPropertyChanged;
            _firstLimitExceedTimer.UIData.PropertyChanged += UiDataOnFirstLimitExceedTimerPropertyChanged;

            // The second timer is validated on every read by GetSecondLimitExceedTimer, and its
            // label follows the same zero rule as the first timer.
            _secondLimitExceedTimer = FEToUIDataBinder.BindToUIData(_fe.RelSpeedDiffLimits[1].MaxTimeForLimit);
            ((NumericUIData<ushort>)_secondLimitExceedTimer.UIData).Interval = 4; //4 ms
            _secondLimitExceedTimer.UIData.Label = SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitMilliSecond;
            _secondLimitExceedTimer.UIData.GetValueCallback += GetSecondLimitExceedTimer;
            _secondLimitExceedTimer.UIData.PropertyChanged += UiDataOnSecondLimitExceedTimerPropertyChanged;

            //update callback
            _fe.CompareCtrl.OutputMode.ValueChanged += OnModeOnValueChanged;

            // Called by hand with null arguments, which the handlers never read, so both timer
            // labels match the initial values before any change event arrives.
            UiDataOnFirstLimitExceedTimerPropertyChanged(this, null);
            UiDataOnSecondLimitExceedTimerPropertyChanged(this, null);

            UpdateSpeedLabels();

            // A change of the selected speed unit relabels the absolute limit through
            // UpdateSpeedLabels.
            MotionUiParameterAdapter.OnSelectedSpeedUnitChanged += MotionUiParameterAdapter_OnSelectedSpeedUnitChanged;

            // Passes the editable absolute-limit item together with its parameter to the adapter
            // so it can set that item's minimum and maximum speed values.
            MotionUiParameterAdapter.AutoAdjustSpeedMinMaxValues(
                                                                 AbsolutSpeedDifLimit, _fe.AbsSpeedDiffLimits,
                                                                 true,
                                                                 true,
                                                                 true
                                                                );
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Every handler is removed before the bindings and the adapter are disposed, so none of
        /// them runs against a disposed binding during teardown.
        /// </summary>
        public void Dispose()
        {
            _fe.CompareCtrl.OutputMode.ValueChanged -= OnModeOnValueChanged;
            _firstLimitExceedTimer.UIData.PropertyChanged -= OnFirstLimitExceedTimerUiDataOnPropertyChanged;
            _firstSpeedDifference.UIData.PropertyChanged -= OnFirstSpeedDiffUiDataOnPropertyChanged;
            _motionDelay.UIData.PropertyChanged -= OnMotionDelayUiDataOnPropertyChanged;
            _motionTimeOut.UIData.PropertyChanged -= OnMotionTimeOutUiDataOnPropertyChanged;
            _fe.CompareCtrl.OutputMode.ValueChanged -= OnOutputModeOnValueChanged;
            _fe.CompareCtrl.CompareEc2Mode.ValueChanged -= OnCompareEc2ModeOnValueChanged;
            _fe.AbsSpeedDiffLimits.ValueChanged -= OnAbsSpeedDiffLimitsOnValueChanged;
            _fe.RelSpeedDiffLimits[1].MaxTimeForLimit.ValueChanged -= OnTimeForLimitOnValueChanged;
            _fe.RelSpeedDiffLimits[0].MaxTimeForLimit.ValueChanged -= OnMaxTimeForLimitOnValueChanged;
            _fe.Ec2UpdateTime.ValueChanged -= OnEc2UpdateTimeOnValueChanged;
            _fe.CompareCtrl.AutoResetCondition.ValueChanged -= OnAutoResetConditionOnValueChanged;
            MotionUiParameterAdapter.OnSelectedSpeedUnitChanged -= MotionUiParameterAdapter_OnSelectedSpeedUnitChanged;
            _tempInOuts.BufferedInOutParamterChanged -= TempInOutsOnBufferedInOutParamterChanged;
            _firstLimitExceedTimer.UIData.PropertyChanged -= UiDataOnFirstLimitExceedTimerPropertyChanged;
            _secondLimitExceedTimer.UIData.PropertyChanged -= UiDataOnSecondLimitExceedTimerPropertyChanged;

            MotionUiParameterAdapter.Dispose();
            _motionTimeOut.Dispose();
            _motionDelay.Dispose();
            _firstSpeedDifference.Dispose();
            _secondSpeedDifference.Dispose();
            _thirdSpeedDifference.Dispose();
            _firstLimitExceedTimer.Dispose();
            _secondLimitExceedTimer.Dispose();
        }

        /// <summary>
        /// Raised for both SetSpeedOutputMode paths and for OutputMode changes made elsewhere, so
        /// listeners on this object re-read SpeedOutputMode.
        /// </summary>
        private void OnModeOnValueChanged(object sender, Interfaces.ValueChangedEventArgs e)
        {
            OnPropertyChanged("SpeedOutputMode");
        }

        /// <summary>
        /// Re-raising Value on the second timer makes its get callback rerun
        /// SecondLimitExceedTimerValid against the new first timer.
        /// </summary>
        private void OnFirstLimitExceedTimerUiDataOnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            _secondLimitExceedTimer.UIData.OnPropertyChanged("Value");
        }

        /// <summary>
        /// Both dependent differences are re-notified so their get callbacks revalidate them
        /// against the new first difference.
        /// </summary>
        private void OnFirstSpeedDiffUiDataOnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            _thirdSpeedDifference.UIData.OnPropertyChanged("Value");
            _secondSpeedDifference.UIData.OnPropertyChanged("Value");
        }

        /// <summary>
        /// Notifies both this object's MotionDelay and the on/off flag, because that flag is
        /// derived from the delay being non-zero.
        /// </summary>
        private void OnMotionDelayUiDataOnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            OnPropertyChanged("MotionDelay");
            ((UIData<bool>)SignalDelayActivated).OnPropertyChanged("Value");
        }

        /// <summary>
        /// Notifies MotionTimeOut and the flag derived from the timeout being non-zero, for example
        /// when the user types 0 ms or changes it back from 0 ms.
        /// </summary>
        private void OnMotionTimeOutUiDataOnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            OnPropertyChanged("MotionTimeOut");
            ((UIData<bool>)SignalTimeOutActivated).OnPropertyChanged("Value");
        }

        /// <summary>
        /// All three output-mode flags are re-notified because a single mode change flips two of
        /// them at once.
        /// </summary>
        private void OnOutputModeOnValueChanged(object sender, Interfaces.ValueChangedEventArgs e)
        {
            SpeedOutputModeMean.OnPropertyChanged("Value");
            SpeedOutputModeGreater.OnPropertyChanged("Value");
            SpeedOutputModeMotionIn1.OnPropertyChanged("Value");
        }

        /// <summary>
        /// All three compare-mode flags are re-notified, so whichever mode is now stored is the
        /// only one that reads true.
        /// </summary>
        private void OnCompareEc2ModeOnValueChanged(object sender, Interfaces.ValueChangedEventArgs e)
        {
            SpeedCompareModeWithoutSign.OnPropertyChanged("Value");
            SpeedCompareModeWithSign.OnPropertyChanged("Value");
            SpeedCompareModeDisabled.OnPropertyChanged("Value");
        }

        /// <summary>
        /// Both the editable and the read-only absolute items are derived from the same parameter,
        /// so both re-read it.
        /// </summary>
        private void OnAbsSpeedDiffLimitsOnValueChanged(object sender, Interfaces.ValueChangedEventArgs e)
        {
            AbsolutSpeedDifLimit.OnPropertyChanged("Value");
            BaseAbsolutSpeedDifLimit.OnPropertyChanged("Value");
        }

        /// <summary>
        /// The second timer's enable flag depends on RelSpeedDiffLimits[1].MaxTimeForLimit, so it
        /// is re-read whenever that value changes.
        /// </summary>
        private void OnTimeForLimitOnValueChanged(object sender, Interfaces.ValueChangedEventArgs e)
        {
            EnableSecondLimitExceedTimer.OnPropertyChanged("Value");
        }

        /// <summary>
        /// The first timer's enable flag depends on RelSpeedDiffLimits[0].MaxTimeForLimit, so it is
        /// re-read whenever that value changes.
        /// </summary>
        private void OnMaxTimeForLimitOnValueChanged(object sender, Interfaces.ValueChangedEventArgs e)
        {
            EnableFirstLimitExceedTimer.OnPropertyChanged("Value");
        }

        /// <summary>
        /// Keeps the timeout on/off flag in step when Ec2UpdateTime is changed outside this object.
        /// </summary>
        private void OnEc2UpdateTimeOnValueChanged(object sender, Interfaces.ValueChangedEventArgs e)
        {
            ((UIData<bool>)SignalTimeOutActivated).OnPropertyChanged("Value");
        }

        /// <summary>
        /// Keeps the AutoErrorReset flag in step when AutoResetCondition is changed outside this
        /// object.
        /// </summary>
        private void OnAutoResetConditionOnValueChanged(object sender, Interfaces.ValueChangedEventArgs e)
        {
            ((UIData<bool>)AutoErrorReset).OnPropertyChanged("Value");
        }

        /// <summary>
        /// A zero timer shows the millisecond unit followed by the resource text for an unlimited
        /// timer, and any other value shows the unit alone. The unboxing cast requires the item's
        /// Value to be a ushort.
        /// </summary>
        private void UiDataOnSecondLimitExceedTimerPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if ((ushort) _secondLimitExceedTimer.UIData.Value == 0)
            {
                _secondLimitExceedTimer.UIData.Label = string.Format("{0} {1}", SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitMilliSecond,
                                                                     SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimerEqualsInfinity);
            }
            else
            {
                _secondLimitExceedTimer.UIData.Label = SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitMilliSecond;
            }
        }

        /// <summary>
        /// Same labelling rule as the second timer. It is invoked once from the constructor and
        /// afterwards on every property change of the first timer item.
        /// </summary>
        private void UiDataOnFirstLimitExceedTimerPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            if ((ushort) _firstLimitExceedTimer.UIData.Value == 0)
            {
                _firstLimitExceedTimer.UIData.Label = string.Format("{0} {1}", SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitMilliSecond,
                                                                    SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimerEqualsInfinity);
            }
            else
            {
                _firstLimitExceedTimer.UIData.Label = SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralUnitMilliSecond;
            }
        }

        /// <summary>
        /// The buffered inputs 4 and 5 take part in both enable flags, so both are re-read whenever
        /// the buffered parameters change.
        /// </summary>
        private void TempInOutsOnBufferedInOutParamterChanged()
        {
            EnableFirstLimitExceedTimer.OnPropertyChanged("Value");
            EnableSecondLimitExceedTimer.OnPropertyChanged("Value");
        }

        /// <summary>
        /// When the second difference drops to 0 and _enableEnableLimit2 is false, the third
        /// difference is reset to its default. For example, ChangeSecondSpeedEnable(false) writes 0
        /// to the second difference, which resets the third. In every other case the third
        /// difference is only re-notified so its check reruns.
        /// </summary>
        private void OnSecondSpeedDifChanged(object sender, PropertyChangedEventArgs e)
        {
            if (SecondSpeedDifference.Value == 0 && !_enableEnableLimit2)
            {
                ThirdSpeedDifference.Value = ThirdSpeedDifference.DefaultValue;
            }

            else
            {
                _thirdSpeedDifference.UIData.OnPropertyChanged("Value");
            }
        }


        #endregion

        #region Callbacks

        /// <summary>
        /// Runs on every read and never changes the value returned. It only clears the item's
        /// errors or sets one UIDataError, depending on PlausiCheckToleranceLimits.
        /// </summary>
        private void GetSecondLimitExceedTimer(GetValue data)
        {
            if (PlausiCheckToleranceLimits.SecondLimitExceedTimerValid(_fe))
            {
                data.UIData.Errors.Clear();
            }
            else
            {
                data.UIData.Errors.Set(new UIDataError(new Exception("")));
            }
        }

        /// <summary>
        /// Same validation pattern for the second speed difference: the item's error state follows
        /// SecondSpeedDiffValid on each read.
        /// </summary>
        private void GetSecondSpeedDiff(GetValue data)
        {
            if (PlausiCheckToleranceLimits.SecondSpeedDiffValid(_fe))
            {
                data.UIData.Errors.Clear();
            }
            else
            {
                data.UIData.Errors.Set(new UIDataError(new Exception("")));
            }
        }

        /// <summary>
        /// Same validation pattern for the third speed difference: the item's error state follows
        /// ThirdSpeedDiffValid on each read.
        /// </summary>
        private void GetThirdSpeedDiff(GetValue data)
        {
            if (PlausiCheckToleranceLimits.ThirdSpeedDiffValid(_fe))
            {
                data.UIData.Errors.Clear();
            }
            else
            {
                data.UIData.Errors.Set(new UIDataError(new Exception("")));
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Disable first asks with a Yes/No message box. Only on Yes are all tolerance limits
        /// reset, and they are reset before the mode is written. On No nothing is stored, but
        /// SpeedCompareMode is still announced so listeners re-read the unchanged mode. Unsupported
        /// values throw before any write.
        /// </summary>
        public void ChangeSpeedCompareMode(SpeedCompareModeEnum speedCompareMode)
        {
            switch (speedCompareMode)
            {
                case SpeedCompareModeEnum.WithSign:
                {
                    _fe.CompareCtrl.CompareEc2Mode.Value = SccCompareCtrlCompareEc2ModeValues.Ec2Signed;
                }
                    break;

                case SpeedCompareModeEnum.WithoutSign:
                {
                    _fe.CompareCtrl.CompareEc2Mode.Value = SccCompareCtrlCompareEc2ModeValues.Ec2Unsigned;
                }
                    break;

                case SpeedCompareModeEnum.Disable:
                {
                    var mb = MessageBox.Show(SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeSetAllToleranceLimitsToDefault,
                                             string.Empty,
                                             MessageBoxButton.YesNo,
                                             MessageBoxImage.Question);

                    if (mb == MessageBoxResult.Yes)
                    {
                        SetAllToleranceLimitsToDefault();
                        _fe.CompareCtrl.CompareEc2Mode.Value = SccCompareCtrlCompareEc2ModeValues.Ec2Disabled;
                    }
                }


                    break;

                default:
                {
                    throw new ArgumentException("The speed compare mode enum value is not supportet");
                }
            }

            OnPropertyChanged("SpeedCompareMode");
        }

        /// <summary>
        /// Maps the stored CompareEc2Mode to the UI enum and throws ArgumentException for any
        /// stored value outside the three handled cases. The three compare-mode flag getters depend
        /// on it.
        /// </summary>
        public SpeedCompareModeEnum SpeedCompareMode
        {
            get
            {
                switch (_fe.CompareCtrl.CompareEc2Mode.Value)
                {
                    case SccCompareCtrlCompareEc2ModeValues.Ec2Signed:
                        return SpeedCompareModeEnum.WithSign;

                    case SccCompareCtrlCompareEc2ModeValues.Ec2Unsigned:
                        return SpeedCompareModeEnum.WithoutSign;

                    case SccCompareCtrlCompareEc2ModeValues.Ec2Disabled:
                        return SpeedCompareModeEnum.Disable;

                    default:
                    {
                        throw new ArgumentException("The speed compare mode enum value is not supportet");
                    }
                }
            }
        }

        /// <summary>
        /// Writes one of three OutputMode values and then announces SpeedOutputMode; an unsupported
        /// enum value throws before anything is written.
        /// </summary>
        public void ChangeSpeedOutputMode(SpeedOutputModeEnum speedOutputMode)
        {
            switch (speedOutputMode)
            {
                case SpeedOutputModeEnum.MotionIn1:
                {
                    _fe.CompareCtrl.OutputMode.Value = SccCompareCtrlOutputModeValues.Motionin1;
                }
                    break;
                case SpeedOutputModeEnum.Greater:
                {
                    _fe.CompareCtrl.OutputMode.Value = SccCompareCtrlOutputModeValues.Greater;
                }
                    break;
                case SpeedOutputModeEnum.Mean:
                {
                    _fe.CompareCtrl.OutputMode.Value = SccCompareCtrlOutputModeValues.Average;
                }
                    break;

                default:
                {
                    throw new ArgumentException("The speed output mode enum value is not supportet");
                }
            }

            OnPropertyChanged("SpeedOutputMode");
        }

        /// <summary>
        /// Assigned once in the constructor and disposed in Dispose; the absolute-limit items and
        /// speed labels depend on it.
        /// </summary>
        public MotionUiParameterAdapter MotionUiParameterAdapter { get; private set; }

        public IUIData<ushort> MotionTimeOut
        {
            get { return (IUIData<ushort>)_motionTimeOut.UIData; }
        }

        public IUIData<bool> SignalTimeOutActivated { get; private set; }

        /// <summary>
        /// When the new value equals the old one, the callback returns without committing.
        /// Otherwise on writes the timeout's DefaultValue (4) and off writes 0, through the bound
        /// UI item rather than the parameter. Value is then re-raised so editors of the timeout
        /// refresh.
        /// </summary>
        private void SetSignalTimeOutActCallback(SetValue data)
        {
            var value = (bool) data.NewValue;

            if (data.NewValue == data.OldValue)
            {
                return;
            }

            _motionTimeOut.UIData.Value = value ? (ushort) _motionTimeOut.UIData.DefaultValue : (ushort) 0;
            data.CommitValue();
            _motionTimeOut.UIData.OnPropertyChanged("Value");
        }

        /// <summary>
        /// Reads are always derived from Ec2UpdateTime being non-zero, so whatever was committed is
        /// overridden on read.
        /// </summary>
        private void GetSignalTimeOutActCallback(GetValue data)
        {
            data.OverrideReturnValue(_fe.Ec2UpdateTime.Value != 0);
        }

        public IUIData<byte> MotionDelay
        {
            get { return (IUIData<byte>)_motionDelay.UIData; }
        }

        public IUIData<bool> SignalDelayActivated { get; private set; }

        /// <summary>
        /// Unlike the timeout, the delay switch writes the parameter Ec2DelayTime directly: on
        /// writes the delay's DefaultValue (4) and off writes 0.
        /// </summary>
        private void SetSignalDelayActCallback(SetValue data)
        {
            var value = (bool) data.NewValue;

            if (data.NewValue == data.OldValue)
            {
                return;
            }

            _fe.Ec2DelayTime.Value = value ? (byte) _motionDelay.UIData.DefaultValue : (byte) 0;
            data.CommitValue();
        }

        private void GetSignalDelayActCallback(GetValue data)
        {
            data.OverrideReturnValue(_fe.Ec2DelayTime.Value != 0);
        }

        /// <summary>
        /// Read-only companion of AbsolutSpeedDifLimit, refreshed by SetAbsolutValueCallback and
        /// OnAbsSpeedDiffLimitsOnValueChanged.
        /// </summary>
        public NumericUIData<double> BaseAbsolutSpeedDifLimit { get; private set; }

        /// <summary>
        /// A new adapter is created on every read, and the label is overwritten on every read as
        /// well, so the shown unit always follows the current speed selection.
        /// </summary>
        private void GetBaseAbsolutValueCallback(GetValue data)
        {
            var motionUiParameterAdapter = new MotionUiParameterAdapter(MotionUiParameterAdapter.IsSpeedLinear(MotionUiParameterAdapter.SelectedSpeed));

            var value = motionUiParameterAdapter.FromNormalizedSpeedValue(_fe.AbsSpeedDiffLimits.Value);

            data.UIData.Label = motionUiParameterAdapter.SelectedSpeedUnitString;

            data.OverrideReturnValue(value);
        }

        public NumericUIData<double> AbsolutSpeedDifLimit { get; private set; }

        /// <summary>
        /// Converts the normalized parameter to the unit of the shared adapter each time it is
        /// read.
        /// </summary>
        private void GetAbsolutValueCallback(GetValue data)
        {
            var value = MotionUiParameterAdapter
                .FromNormalizedSpeedValue(_fe.AbsSpeedDiffLimits.Value);

            data.OverrideReturnValue(value);
        }

        /// <summary>
        /// After the converter stores the value, the read-only view is re-notified, because it
        /// shows the same parameter.
        /// </summary>
        private void SetAbsolutValueCallback(SetValue data)
        {
            UiValueToParameterConverter.SetSpeedValue(_fe.AbsSpeedDiffLimits, data, MotionUiParameterAdapter);

            BaseAbsolutSpeedDifLimit.OnPropertyChanged("Value");
        }

        public IUIData<byte> FirstSpeedDifference
        {
            get { return (IUIData<byte>)_firstSpeedDifference.UIData; }
        }

        /// <summary>
        /// Has no set callback, so its state is only ever what GetEnableFirstExceedTimerCallback
        /// derives.
        /// </summary>
        public UIData<bool> EnableFirstLimitExceedTimer { get; private set; }

        /// <summary>
        /// Example: MaxTimeForLimit 0 and input 4 inactive gives false; MaxTimeForLimit 8 or an
        /// activated input 4 gives true.
        /// </summary>
        private void GetEnableFirstExceedTimerCallback(GetValue data)
        {
            var value = _fe.RelSpeedDiffLimits[0].MaxTimeForLimit.Value != 0 || _tempInOuts.Inputs[4].Activated;
            data.OverrideReturnValue(value);
        }

        public IUIData<ushort> FirstLimitExceedTimer
        {
            get { return (IUIData<ushort>)_firstLimitExceedTimer.UIData; }
        }

        /// <summary>
        /// Exposed as NumericUIData so that ChangeSecondSpeedEnable and ChangeThirdSpeedEnable can
        /// read MaxValue.
        /// </summary>
        public NumericUIData<byte> SecondSpeedDifference
        {
            get { return (NumericUIData<byte>)_secondSpeedDifference.UIData; }
        }

        public UIData<bool> EnableSecondLimitExceedTimer { get; private set; }

        /// <summary>
        /// Same rule as the first flag, using the second limit's maximum time and buffered input 5.
        /// </summary>
        private void GetEnableSecondExceedTimerCallback(GetValue data)
        {
            var value = _fe.RelSpeedDiffLimits[1].MaxTimeForLimit.Value != 0 || _tempInOuts.Inputs[5].Activated;
            data.OverrideReturnValue(value);
        }

        public IUIData<ushort> SecondLimitExceedTimer
        {
            get { return (IUIData<ushort>)_secondLimitExceedTimer.UIData; }
        }

        public NumericUIData<byte> ThirdSpeedDifference
        {
            get { return (NumericUIData<byte>)_thirdSpeedDifference.UIData; }
        }

        /// <summary>
        /// Mapped onto AutoResetCondition: true is stored as enum value 1 and false as 0, and any
        /// non-zero stored value reads as true.
        /// </summary>
        public IUIData<bool> AutoErrorReset { get; private set; }

        private void SetAutoErrorReseCallback(SetValue data)
        {
            var value = (bool) data.NewValue;

            _fe.CompareCtrl.AutoResetCondition.Value = (SccCompareCtrlAutoResetConditionValues) (value ? 1 : 0);
            data.CommitValue();
        }

        private void GetAutoErrorResetCallback(GetValue data)
        {
            // The cast to uint compares the enum's numeric value, so any non-zero condition counts
            // as enabled.
            data.OverrideReturnValue((uint) _fe.CompareCtrl.AutoResetCondition.Value != 0);
        }

        /// <summary>
        /// Maps the stored OutputMode to the UI enum and throws for unknown values; the three
        /// output-mode flags call it on every read.
        /// </summary>
        public SpeedOutputModeEnum SpeedOutputMode
        {
            get
            {
                switch (_fe.CompareCtrl.OutputMode.Value)
                {
                    case SccCompareCtrlOutputModeValues.Motionin1:
                        return SpeedOutputModeEnum.MotionIn1;

                    case SccCompareCtrlOutputModeValues.Greater:
                        return SpeedOutputModeEnum.Greater;

                    case SccCompareCtrlOutputModeValues.Average:
                        return SpeedOutputModeEnum.Mean;

                    default:
                        throw new ArgumentException("The speed output mode enum value is not supportet");
                }
            }
        }

        public UIData<bool> SpeedOutputModeMean { get; private set; }

        private void GetSpeedOutputModeMean(GetValue data)
        {
            data.OverrideReturnValue(SpeedOutputMode == SpeedOutputModeEnum.Mean);
        }

        /// <summary>
        /// ChangeSpeedOutputMode stores the mode. The flag's own Value is then re-raised so its
        /// getter reports the stored mode rather than the committed boolean.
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
        /// Switching off clears the second difference and also the first limit's exceed timer, and
        /// the zero difference then triggers the reset of the third difference in
        /// OnSecondSpeedDifChanged. Switching on proposes one more than the first difference,
        /// capped at MaxValue. For example, a first difference of 10 gives 11, and with a MaxValue
        /// of 20 and a first difference of 20 the result stays 20.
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
                var value = (byte)(FirstSpeedDifference.Value + 1);
                SecondSpeedDifference.Value = Math.Min(value, SecondSpeedDifference.MaxValue);
            }
        }

        /// <summary>
        /// Switching off clears the third difference and the second limit's exceed timer. Switching
        /// on proposes the second difference plus one, capped at the third difference's MaxValue.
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
                var value = (byte)(SecondSpeedDifference.Value + 1);
                ThirdSpeedDifference.Value = Math.Min(value, ThirdSpeedDifference.MaxValue);
            }
        }

        public UIData<bool> SpeedCompareModeWithSign { get; set; }

        private void GetSpeedCompareModeWithSign(GetValue data)
        {
            data.OverrideReturnValue(SpeedCompareMode == SpeedCompareModeEnum.WithSign);
        }

        /// <summary>
        /// ChangeSpeedCompareMode already announces SpeedCompareMode, and it is raised again here.
        /// Value is re-raised so the flag reads back the stored mode.
        /// </summary>
        private void SetSpeedCompareModeWithSign(SetValue data)
        {
            ChangeSpeedCompareMode(SpeedCompareModeEnum.WithSign);
            data.CommitValue();
            OnPropertyChanged("SpeedCompareMode");
            SpeedCompareModeWithSign.OnPropertyChanged("Value");
        }

        public UIData<bool> SpeedCompareModeWithoutSign { get; set; }

        private void GetSpeedCompareModeWithoutSign(GetValue data)
        {
            data.OverrideReturnValue(SpeedCompareMode == SpeedCompareModeEnum.WithoutSign);
        }

        private void SetSpeedCompareModeWithoutSign(SetValue data)
        {
            ChangeSpeedCompareMode(SpeedCompareModeEnum.WithoutSign);
            data.CommitValue();
            OnPropertyChanged("SpeedCompareMode");
            SpeedCompareModeWithoutSign.OnPropertyChanged("Value");
        }

        public UIData<bool> SpeedCompareModeDisabled { get; set; }

        private void GetSpeedCompareModeDisabled(GetValue data)
        {
            data.OverrideReturnValue(SpeedCompareMode == SpeedCompareModeEnum.Disable);
        }

        /// <summary>
        /// If the user answers No in the confirmation box, the mode stays unchanged. The Value
        /// notification then makes this flag read false again even though a value was committed.
        /// </summary>
        private void SetSpeedCompareModeDisabled(SetValue data)
        {
            ChangeSpeedCompareMode(SpeedCompareModeEnum.Disable);
            data.CommitValue();
            OnPropertyChanged("SpeedCompareMode");
            SpeedCompareModeDisabled.OnPropertyChanged("Value");
        }

        /// <summary>
        /// Writes go through the UI items rather than the parameters, so each item's set callback
        /// and change handlers run as for user input. The final notification, named after the
        /// method, signals the bulk reset to listeners.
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

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            // Raised through EventHelper with this object as sender, for SpeedCompareMode,
            // SpeedOutputMode, MotionDelay, MotionTimeOut and the bulk-reset name.
            EventHelper.Fire(PropertyChanged, this, propertyName);
        }

        /// <summary>
        /// Only the editable absolute limit is labelled here; the read-only view sets its own label
        /// in its get callback.
        /// </summary>
        private void UpdateSpeedLabels()
        {
            AbsolutSpeedDifLimit.Label = MotionUiParameterAdapter.SelectedSpeedUnitString;
        }

        /// <summary>
        /// Subscribed in the constructor and removed in Dispose, so labels follow unit changes only
        /// while this object is in use.
        /// </summary>
        private void MotionUiParameterAdapter_OnSelectedSpeedUnitChanged(object sender)
        {
            UpdateSpeedLabels();
        }

        #endregion
    }
}
