/*
 * Connects a position range configuration view to the encoder function element's parameters. Each
 * view property is a UI data object whose get and set callbacks read and write those parameters,
 * converting between normalized position values and the selected display unit through the motion
 * adapter. The getters for period and offset rebuild their error lists from the plausibility
 * checks on every read and feed one aggregated error summary. Parameter and unit change events,
 * subscribed in the constructor, only re-raise property changes so the view reads the getters
 * again. Dispose removes the same subscriptions and disposes the motion adapter, so the adapter
 * must not be used afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using lib.ResourceManagement;
using lib.WpfExtensions.Core.Data;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Interfaces;
using NessyFE.Encoder.Contracts;
using NessyFE.EncoderUI.Contracts;
using static NessyFE.EncoderUI.Properties.FE_EncoderUI;
using Norvatec.Nessy.Misc.Utils;
using static NessyFE.EncoderUI.BL.SsiV2EncoderPlausibilityCheck;


namespace NessyFE.EncoderUI.BL
{
    internal sealed class PositionRangeViewAdapter : IPositionRangeViewAdapter, IDisposable
    {
        /// <summary>
        /// Built once in the constructor and reused by GetWrapAroundPeriod, because its text
        /// depends only on resources and not on current values.
        /// </summary>
        private readonly UIDataError _errorMaxEncIncNotMultiple;

        private readonly IEncoderSsiv2FE _fe;
        private readonly ExtendedMotionUiParameterAdapter _motionAdapter;
        private readonly StringsRP _resources;

        public PositionRangeViewAdapter(IEncoderSsiv2FE fe, ExtendedMotionUiParameterAdapter motionAdapter, IResourcePackage resources)
        {
            _fe = fe;
            _motionAdapter = motionAdapter;
            _resources = new StringsRP(resources);

            // The exception carries no message; the visible text is UIText, a resource template
            // filled with the names of the maximum increments info and the wrap around period
            // parameter.
            _errorMaxEncIncNotMultiple = new UIDataError(new Exception(""))
            {
                UIText = StringHelper.SafeFormat(_resources.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderMaxEncoderIncrements,
                    _resources.cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_InfoMaxEncIncRange,
                    _resources.cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParameterWrapAroundPeriod)
            };

            OffsetMachineDigit = new NumericUIData<double>
            {
                GetValueCallback = GetOffsetMachineDigit,
                SetValueCallback = SetOffsetMachineDigit,
                MaxValue = 0.0
            };

            WrapAroundPeriod = new NumericUIData<double>
            {
                GetValueCallback = GetWrapAroundPeriod,
                SetValueCallback = SetWrapAroundPeriod
            };

            WrapAroundPeriodEnabled = new ChoiceUIData<bool>
            {
                GetValueCallback = GetWrapAroundPeriodEnabled,
                SetValueCallback = SetWrapAroundPeriodEnabled
            };

            PositionUnitLabel = new StringUIData
            {
                GetValueCallback = GetPositionUnitLabel
            };

            PositionRange = new StringUIData
            {
                GetValueCallback = GetPositionRange
            };

            // this.GetType binds to the private GetType(GetValue) overload below, not
            // object.GetType, because only that overload matches the callback's delegate
            // signature.
            Type = new UIData<SsiType>
            {
                GetValueCallback = this.GetType,
                SetValueCallback = SetType
            };


            // The offset gets its minimum and interval from the parameter, not its maximum; the
            // period below gets all limits and starts at one.
            _motionAdapter.AutoAdjustPositionMinMaxValues(OffsetMachineDigit, 
                _fe.UIWrapAroundOffset,
                true, false, 
                true, false);

            _motionAdapter.AutoAdjustPositionMinMaxValues(WrapAroundPeriod,
                _fe.MotionScaling.WrapAround.Period,
                true, true, 
                true, true);

            // The filter is applied to the combined period and offset errors, so the summary can
            // differ from the per-field error lists.
            var errorFilter = new ErrorFilter(resources);


            ErrorSummary = new AggregatingUIDataErrorCollection(errorFilter.Filter, 
                WrapAroundPeriod.Errors, OffsetMachineDigit.Errors);

            // Every subscription here has a matching removal in Dispose; add or remove handlers in
            // both places, or the function element keeps this adapter alive and keeps calling it.
            _fe.OffsetMachineDigit.ValueChanged += UpdatePositionRange;
            _fe.UIWrapAroundPeriodEnabled.ValueChanged += UIWrapAroundPeriodEnabled_ValueChanged;
            _fe.MotionScaling.WrapAround.Period.ValueChanged += UpdatePositionRange;
            _fe.MotionScaling.WrapAround.Offset.ValueChanged += UpdatePositionRange;
            _fe.MotionScaling.AxisType.ValueChanged += AxisType_ValueChanged;
            _fe.PosDataWidth.ValueChanged += PosDataWidth_ValueChanged;
            _fe.PosNumerator.ValueChanged += PosNumeratorOrDenominator_ValueChanged;
            _fe.PosDenominator.ValueChanged += PosNumeratorOrDenominator_ValueChanged;
            _fe.MaxEncoderIncrements.ValueChanged += MaxEncoderIncrements_ValueChanged;


            // Position and speed unit changes share one handler because both change how displayed
            // values are converted.
            _motionAdapter.OnSelectedPositionUnitChanged += MotionAdapter_SelectedSpeedOrPositionUnitChanged;
            _motionAdapter.OnSelectedSpeedUnitChanged += MotionAdapter_SelectedSpeedOrPositionUnitChanged;
        }

        public void Dispose()
        {
            _fe.OffsetMachineDigit.ValueChanged -= UpdatePositionRange;
            _fe.UIWrapAroundPeriodEnabled.ValueChanged -= UIWrapAroundPeriodEnabled_ValueChanged;
            _fe.MotionScaling.WrapAround.Period.ValueChanged -= UpdatePositionRange;
            _fe.MotionScaling.WrapAround.Offset.ValueChanged -= UpdatePositionRange;
            _fe.MotionScaling.AxisType.ValueChanged -= AxisType_ValueChanged;
            _fe.PosDataWidth.ValueChanged -= PosDataWidth_ValueChanged;
            _fe.PosNumerator.ValueChanged -= PosNumeratorOrDenominator_ValueChanged;
            _fe.PosDenominator.ValueChanged -= PosNumeratorOrDenominator_ValueChanged;
            _fe.MaxEncoderIncrements.ValueChanged -= MaxEncoderIncrements_ValueChanged;

            // The motion adapter is disposed here, so this class owns it even though it is passed
            // in.
            if (_motionAdapter != null)
            {
                _motionAdapter.OnSelectedPositionUnitChanged -= MotionAdapter_SelectedSpeedOrPositionUnitChanged;
                _motionAdapter.OnSelectedSpeedUnitChanged -= MotionAdapter_SelectedSpeedOrPositionUnitChanged;
                _motionAdapter.Dispose();
            }
        }

        public IUIDataErrorCollection ErrorSummary { get; private set; }

        /// <summary>
        /// The counter span is numerator / denominator times the increment count, falling back to
        /// 2^PosDataWidth when MaxEncoderIncrements is 0; e.g. 1/4 with width 12 and no maximum
        /// gives 4096 / 4 = 1024. The cast to double keeps the ratio from being truncated.
        /// </summary>
        private double MaxEncoderCounterDigitValue =>
            (double)_fe.PosNumerator.Value / _fe.PosDenominator.Value *
            (_fe.MaxEncoderIncrements.Value == 0u ? Math.Pow(2.0, _fe.PosDataWidth.Value) : _fe.MaxEncoderIncrements.Value);

        public StringUIData PositionRange { get; private set; }

        private void GetPositionRange(GetValue data)
        {
            double offset;
            double maxPosVeryFine;

            // In wrap mode the range is the wrap offset plus one period; otherwise it is the
            // machine offset plus the counter span, clamped to int.MaxValue. E.g. machine offset
            // 100 and span 1024 give "≥ 100 ... < 1124" before unit conversion, the upper bound
            // being exclusive.
            if (_fe.UIWrapAroundPeriodEnabled.Value)
            {
                offset = _fe.UIWrapAroundOffset.Value;
                maxPosVeryFine = offset + _fe.MotionScaling.WrapAround.Period.Value;
            }
            else
            {
                offset = _fe.OffsetMachineDigit.Value;
                maxPosVeryFine = Math.Min(int.MaxValue, offset + MaxEncoderCounterDigitValue);
            }

            var displayOffset = _motionAdapter.FromNormalizedPositionValue(offset);
            var displayMaxPosVeryFine = _motionAdapter.FromNormalizedPositionValue(maxPosVeryFine);

            var returnValue = $"≥ {displayOffset} ... < {displayMaxPosVeryFine}";

            data.OverrideReturnValue(returnValue);
        }

        public StringUIData PositionUnitLabel { get; set; }

        private void GetPositionUnitLabel(GetValue data)
        {
            data.OverrideReturnValue(_motionAdapter.SelectedPositionUnitString);
        }

        public NumericUIData<double> WrapAroundPeriod { get; private set; }

        /// <summary>
        /// Writes the period, derives the enabled flag from it (a period of 0 turns wrap mode off)
        /// and stores a UI copy so re-enabling can restore the last period. If the new period fails
        /// the multiple or integer checks, it is moved to the next valid value in the direction of
        /// the edit: raising 10 to 11 steps upwards with +1, lowering steps with -1.
        /// </summary>
        private void SetWrapAroundPeriod(SetValue data)
        {
            UiValueToParameterConverter.SetPositionValue(_fe.MotionScaling.WrapAround.Period, data, _motionAdapter);

            // Changing this flag raises UIWrapAroundPeriodEnabled_ValueChanged, which
            // redistributes the offset between the two offset parameters.
            _fe.UIWrapAroundPeriodEnabled.Value = _fe.MotionScaling.WrapAround.Period.Value > 0;
            _fe.UIWrapAroundPeriod.Value = _fe.MotionScaling.WrapAround.Period.Value;

            if (MaxIncMultipleOfWrapAroundPeriodIsValid(_fe) == false || WrapAroundPeriodIncrementIsInteger(_fe) == false)
            {
                // When old and new values are equal there is no direction to step in, so no
                // adjustment is made.
                if ((double)data.NewValue != (double)data.OldValue)
                {
                    var currentViewValue = (double)data.NewValue > (double)data.OldValue;

                    AdjustWrapAroundToNextValidValue(_fe, currentViewValue ? 1 : -1);
                }
            }
        }

        private void GetWrapAroundPeriod(GetValue data)
        {
            //We only want one set of errors to be present at any one time.
            //In the same type of error is detected again then we do not want it listed multiple times.
            data.UIData.Errors.Clear();

            var errors = new List<UIDataError>();
            // An offset larger than the period is reported alone; the other checks only run once
            // that relation holds.
            if (!WrapAroundOffsetIsSmallerOrEqualToWrapAroundPeriod(_fe))
            {
                var error = new UIDataError(new InvalidParameterException("WrapAround offset and period are invalid!",
                    InvalidParameter.WrapAroundOffsetIsSmallerOrEqualToWrapAroundPeriod));
                errors.Add(error);
            }
            else
            {
                if(OffsetPlusWrapAroundPeriodIsValid(_fe) == false)
                {
                    var error = new UIDataError(new Exception("")) { UIText = _resources.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderWrapAroundPeriodPlusOffsetTooHigh };
                    errors.Add(error);
                }

                if (WrapAroundPeriodIsValid(_fe) == false || MaxIncMultipleOfWrapAroundPeriodIsValid(_fe) == false)
                {
                    errors.Add(_errorMaxEncIncNotMultiple);
                }

                if (WrapAroundPeriodIncrementIsInteger(_fe) == false)
                {
                    var error = new UIDataError(new Exception("")) { UIText = _resources.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderWrapAroundPeriodIsNoIntValue };
                    errors.Add(error);
                }
            }

            data.UIData.Errors.Set(errors);

            // While wrap mode is off the period parameter is 0, so the view shows the remembered
            // UI period instead, which lets the field keep its last value.
            var displayValue = _fe.UIWrapAroundPeriodEnabled.Value 
                ? _fe.MotionScaling.WrapAround.Period.Value 
                : _fe.UIWrapAroundPeriod.Value;

            var returnValue = _motionAdapter.FromNormalizedPositionValue(displayValue);

            data.OverrideReturnValue(returnValue);
        }

        public ChoiceUIData<bool> WrapAroundPeriodEnabled { get; private set; }

        /// <summary>
        /// Enabling restores the remembered period through the WrapAroundPeriod UI data, using at
        /// least 1 in display units, so a remembered 0 becomes 1. Disabling only zeroes the period
        /// parameter and keeps the UI copy.
        /// </summary>
        private void SetWrapAroundPeriodEnabled(SetValue data)
        {
            var newValue = (bool)data.NewValue;

            _fe.UIWrapAroundPeriodEnabled.Value = newValue;
            if (newValue)
            {
                WrapAroundPeriod.Value = _motionAdapter.FromNormalizedPositionValue(_fe.UIWrapAroundPeriod.Value) < 1 ? 1 : _motionAdapter.FromNormalizedPositionValue(_fe.UIWrapAroundPeriod.Value);
            }
            else
            {
                _fe.MotionScaling.WrapAround.Period.Value = 0;
            }

            // Committed after the parameters are written, so the view gets the new value once the
            // model already matches it.
            data.CommitValue(newValue);
        }

        private void GetWrapAroundPeriodEnabled(GetValue data)
        {
            data.OverrideReturnValue(_fe.UIWrapAroundPeriodEnabled.Value);
        }

        public NumericUIData<double> OffsetMachineDigit { get; private set; }

        private void GetOffsetMachineDigit(GetValue data)
        {
            //We only want one set of errors to be present at any one time.
            //In the same type of error is detected again then we do not want it listed multiple times.
            data.UIData.Errors.Clear();

            var errors = new List<UIDataError>();

            // Same ordering as the period getter: the offset and period relation is checked first
            // and hides the other offset errors while it fails.
            if (!WrapAroundOffsetIsSmallerOrEqualToWrapAroundPeriod(_fe))
            {
                var error = new UIDataError(new InvalidParameterException("WrapAround offset and period are invalid!",
                    InvalidParameter.WrapAroundOffsetIsSmallerOrEqualToWrapAroundPeriod));
                errors.Add(error);
            }
            else
            {
                // Only in wrap mode is the UI offset bound by the wrap offset parameter's limits;
                // the message shows those limits in the selected unit.
                if (_fe.UIWrapAroundPeriodEnabled.Value &&
                    (_fe.UIWrapAroundOffset.Value < _fe.MotionScaling.WrapAround.Offset.MinValue ||
                     _fe.UIWrapAroundOffset.Value > _fe.MotionScaling.WrapAround.Offset.MaxValue))
                {
                    var outOfRangeWarningText = "When Wrap Around Period is activated the valid Position Offset range is: " +
                                                $"{_motionAdapter.FromNormalizedPositionValue(_fe.MotionScaling.WrapAround.Offset.MinValue)} " +
                                                $"{_motionAdapter.SelectedPositionUnitString} - {_motionAdapter.FromNormalizedPositionValue(_fe.MotionScaling.WrapAround.Offset.MaxValue)} " +
                                                $"{_motionAdapter.SelectedPositionUnitString}";

                    errors.Add(new UIDataError(new Exception("")) { UIText = outOfRangeWarningText });
                }

                if (OffsetPlusWrapAroundPeriodIsValid(_fe) == false)
                {
                    errors.Add(new UIDataError(new Exception("")) { UIText = _resources.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderWrapAroundPeriodPlusOffsetTooHigh });
                }

                if (MachineOffsetIsValid(_fe) == false)
                {
                    errors.Add(new UIDataError(new Exception("")) { UIText = _resources.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderMachineOffset} );
                }
            }

            data.UIData.Errors.Set(errors);

            // The offset shown is the wrap offset in wrap mode and the machine offset otherwise,
            // matching where SetOffsetParameters puts the value.
            var displayValue = _fe.UIWrapAroundPeriodEnabled.Value 
                ? _fe.UIWrapAroundOffset.Value 
                : _fe.OffsetMachineDigit.Value;

            var returnValue = _motionAdapter.FromNormalizedPositionValue(displayValue);

            data.OverrideReturnValue(returnValue);
        }

        /// <summary>
        /// The entered offset is always stored in UIWrapAroundOffset first, whatever the mode, and
        /// then split between the two offset parameters.
        /// </summary>
        private void SetOffsetMachineDigit(SetValue data)
        {
            UiValueToParameterConverter.SetPositionValue(_fe.UIWrapAroundOffset, data, _motionAdapter);
            SetOffsetParameters(_fe.UIWrapAroundOffset.Value);
        }

        public IUIData Type { get; private set; }

        private void GetType(GetValue data)
        {
            data.OverrideReturnValue(_fe.SsiType);
        }

        /// <summary>
        /// Switching to Relative asks for confirmation; answering No returns before CommitValue, so
        /// both the parameter and the view keep the old type. After a confirmed switch, offsets,
        /// period and reference position are reset.
        /// </summary>
        private void SetType(SetValue data)
        {
            var newSsiType = (SsiType)data.NewValue;

            if (newSsiType == SsiType.Relative)
            {
                var result = MessageBox.Show(_resources.cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_SSiTypeRelativeDialogWarningTxt,
                    _resources.cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_SSiTypeRelativeDialogWarningCaption,
                    MessageBoxButton.YesNo, MessageBoxImage.Question);

                if (result == MessageBoxResult.No) //if the user decides not to give up the specified offset
                    return;
            }

            _fe.SsiType = newSsiType;
            data.CommitValue();

            if (_fe.SsiType == SsiType.Relative)
                SetSsiTypeRelatedParamsDefault();
        }

        /// <summary>
        /// Only one of the two offset parameters carries the value: with wrap mode on, the machine
        /// offset is 0 and the wrap offset gets newValue; with it off, the reverse. The wrap offset
        /// parameter is only written when newValue lies inside its limits, e.g. with limits 0..1000
        /// and newValue 1500 it keeps its old value in either mode, and GetOffsetMachineDigit
        /// reports the range.
        /// </summary>
        private void SetOffsetParameters(int newValue)
        {
            _fe.OffsetMachineDigit.Value = _fe.UIWrapAroundPeriodEnabled.Value ? 0 : newValue;

            var offsetParameter = _fe.MotionScaling.WrapAround.Offset;

            if (newValue >= offsetParameter.MinValue && newValue <= offsetParameter.MaxValue)
            {
                offsetParameter.Value = _fe.UIWrapAroundPeriodEnabled.Value ? newValue : 0;
            }

            // The range text depends on both offsets, so it is refreshed after they change.
            PositionRange.OnPropertyChanged("Value");
        }

        /// <summary>
        /// Period and offset are reset through their UI data rather than the parameters, period
        /// first, so that a period of 0 also turns wrap mode off before the offset is written.
        /// </summary>
        private void SetSsiTypeRelatedParamsDefault()
        {
            WrapAroundPeriod.Value = 0.0;
            OffsetMachineDigit.Value = 0.0;
            _fe.RefPosEncodeRaw.Value = 0u;
            _fe.UIRefPosEncodeRaw.Value = 0.0;
            _fe.InputUseTeachRefPos = false;
        }

        /// <summary>
        /// The handlers below only raise property changes; the view then calls the getters again,
        /// which recompute values and errors.
        /// </summary>
        private void AxisType_ValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            PositionUnitLabel.OnPropertyChanged("Value");
            WrapAroundPeriod.OnPropertyChanged("Value");
        }

        private void MotionAdapter_SelectedSpeedOrPositionUnitChanged(object sender)
        {
            PositionUnitLabel.OnPropertyChanged("Value");
            PositionRange.OnPropertyChanged("Value");
            WrapAroundPeriod.OnPropertyChanged("Value");
            OffsetMachineDigit.OnPropertyChanged("Value");
            PositionRange.OnPropertyChanged("Value");
        }

        private void PosDataWidth_ValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            PositionRange.OnPropertyChanged("Value");
            WrapAroundPeriod.OnPropertyChanged("Value");
        }

        private void PosNumeratorOrDenominator_ValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            WrapAroundPeriod.OnPropertyChanged("Value");
            PositionRange.OnPropertyChanged("Value");
        }

        private void MaxEncoderIncrements_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            PositionRange.OnPropertyChanged("Value");
            WrapAroundPeriod.OnPropertyChanged("Value");
        }

        /// <summary>
        /// Toggling wrap mode moves the stored UI offset to the parameter that applies in the new
        /// mode, then refreshes the offset and the checkbox.
        /// </summary>
        private void UIWrapAroundPeriodEnabled_ValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            SetOffsetParameters(_fe.UIWrapAroundOffset.Value);
            OffsetMachineDigit.OnPropertyChanged("Value");
            WrapAroundPeriodEnabled.OnPropertyChanged("Value");
        }

        /// <summary>
        /// Shared by the machine offset, wrap period and wrap offset parameters, since each of them
        /// affects the range text and both validated fields.
        /// </summary>
        private void UpdatePositionRange(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            PositionRange.OnPropertyChanged("Value");
            OffsetMachineDigit.OnPropertyChanged("Value");
            WrapAroundPeriod.OnPropertyChanged("Value");
        }
    }
}
