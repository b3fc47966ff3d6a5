/*
 * Exposes the settings of an SSI v2 encoder function element as bindable UI data, adding max
 * encoder increments, a flag to derive them, the max encoder counter in the selected position
 * unit, a rounding indicator and a position unit label. Getter and setter callbacks read and write
 * the function element directly, so values are computed on every read rather than cached. The
 * constructor subscribes to change events on the function element and the motion adapter, and each
 * handler only raises PropertyChanged on the dependent UI data so the view reads them again.
 * Dispose removes the same subscriptions and disposes the motion adapter.
 */
using lib.ResourceManagement;
using lib.WpfExtensions.Core.Data;
using NessyFE.Encoder.Contracts;
using NessyFE.EncoderUI.Contracts;
using NessyFE.EncoderUI.Properties;
using System;
using System.Collections.Generic;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Interfaces;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.EncoderUI.BL
{
    internal sealed class SsiEncoderSettingsViewAdapterV2 : SsiEncoderSettingsViewAdapter,
        ISsiEncoderSettingsViewAdapterV2
    {
        /// <summary>
        /// Same instance as the one handed to the base constructor, kept here under the v2
        /// interface for its v2-only members.
        /// </summary>
        private readonly IEncoderSsiv2FE _fe;
        private readonly ExtendedMotionUiParameterAdapter _motionAdapter;
        private readonly FE_EncoderUI.StringsRP _resources;
        /// <summary>
        /// Built once and reused by both the increments and the counter getters, so both fields
        /// show the same error object.
        /// </summary>
        private readonly UIDataError _errorMaxEncIncNotMultiple;

        public SsiEncoderSettingsViewAdapterV2(IEncoderSsiv2FE fe, uint logicCycleTime, ushort ssiMasterMinBaudrate,
            ExtendedMotionUiParameterAdapter motionAdapter, IResourcePackage resources)
            : base(fe, logicCycleTime, ssiMasterMinBaudrate)
        {
            _fe = fe;
            _motionAdapter = motionAdapter;
            _resources = new FE_EncoderUI.StringsRP(resources);
            // The exception carries an empty message; what the user sees is UIText, formatted from
            // the resource template with the range and wrap-around period names.
            _errorMaxEncIncNotMultiple = new UIDataError(new System.Exception(""))
             {
                 UIText = StringHelper.SafeFormat(_resources.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderMaxEncoderIncrements
                    , _resources.cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_InfoMaxEncIncRange,
                    _resources.cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParameterWrapAroundPeriod)
            };

            // DefaultValue 0 matches the derive mode, which is encoded as a stored value of zero.
            MaxEncoderIncrements = new NumericUIData<uint>()
            {
                GetValueCallback = GetMaxEncoderIncrements,
                SetValueCallback = SetMaxEncoderIncrements,
                MinValue = 10,
                MaxValue = fe.MaxEncoderIncrements.MaxValue,
                DefaultValue = 0
            };
            PositionUnitLabel = new StringUIData()
            {
                GetValueCallback = GetPositionUnitLabel,
            };
            MaxEncoderCounter = new NumericUIData<double>()
            {
                GetValueCallback = GetMaxEncoderCounter,
            };
            // Not callback-driven: GetMaxEncoderCounter writes it as a side effect, so it is
            // current only after MaxEncoderCounter has been read.
            DisplayedValueIsRounded = new UIData<bool>()
            {
                Value = false,
            };
            DeriveMaxEncIncEnabled = new ChoiceUIData<bool>()
            {
                GetValueCallback = GetDeriveMaxEncIncEnabled,
                SetValueCallback = SetDeriveMaxEncIncEnabled,
            };
            // Replaces the getter so that every read of DataTimeout runs the max speed jump check.
            DataTimeout.GetValueCallback = GetDataTimeout;

            var errorFilter = new ErrorFilter(resources);
            // The new summary wraps the previous ErrorSummary together with the field error lists
            // and passes them through the resource-based filter.
            ErrorSummary = new AggregatingUIDataErrorCollection(errorFilter.Filter, ErrorSummary,
                PositionUnitLabel.Errors, MaxEncoderCounter.Errors, MaxEncoderIncrements.Errors, PositionUnitLabel.Errors);

            // events
            _fe.UIWrapAroundPeriodEnabled.ValueChanged += UIWrapAroundPeriodEnabled_ValueChanged;
            // Each subscription here has a matching removal in Dispose; adding one without the
            // other leaves the function element holding a reference to this adapter.
            _fe.MaxEncoderIncrements.ValueChanged += MaxEncoderIncrements_ValueChanged;
            _fe.MotionScaling.AxisType.ValueChanged += AxisType_ValueChanged;
            // Wrap-around period changes reuse UpdateMaxEncoderIncrements directly, since its
            // signature matches the event.
            _fe.MotionScaling.WrapAround.Period.ValueChanged += UpdateMaxEncoderIncrements;
            _fe.PosDataWidth.ValueChanged += PosDataWidth_ValueChanged;
            _fe.PosNumerator.ValueChanged += PosNumeratorOrDenominator_ValueChanged;
            _fe.PosDenominator.ValueChanged += PosNumeratorOrDenominator_ValueChanged;
            _fe.MaxSpeedJump.ValueChanged += MaxSpeedJump_ValueChanged;
            _motionAdapter.OnSelectedPositionUnitChanged += MotionAdapter_SelectedSpeedOrPositionUnitChanged;
            _motionAdapter.OnSelectedSpeedUnitChanged += MotionAdapter_SelectedSpeedOrPositionUnitChanged;
        }

        // dispose

        public override void Dispose()
        {
            // Base cleanup runs first, then this class removes its own handlers.
            base.Dispose();

            _fe.UIWrapAroundPeriodEnabled.ValueChanged -= UIWrapAroundPeriodEnabled_ValueChanged;
            _fe.MaxEncoderIncrements.ValueChanged -= MaxEncoderIncrements_ValueChanged;
            _fe.MotionScaling.AxisType.ValueChanged -= AxisType_ValueChanged;
            _fe.MotionScaling.WrapAround.Period.ValueChanged -= UpdateMaxEncoderIncrements;
            _fe.PosDataWidth.ValueChanged -= PosDataWidth_ValueChanged;
            _fe.PosNumerator.ValueChanged -= PosNumeratorOrDenominator_ValueChanged;
            _fe.PosDenominator.ValueChanged -= PosNumeratorOrDenominator_ValueChanged;
            _fe.MaxSpeedJump.ValueChanged -= MaxSpeedJump_ValueChanged;

            // The motion adapter is disposed here, so it must not be used elsewhere after this
            // adapter is disposed.
            if (_motionAdapter != null)
            {
                _motionAdapter.OnSelectedPositionUnitChanged -= MotionAdapter_SelectedSpeedOrPositionUnitChanged;
                _motionAdapter.OnSelectedSpeedUnitChanged -= MotionAdapter_SelectedSpeedOrPositionUnitChanged;
                _motionAdapter.Dispose();
            }
        }

        #region public interface ISsiEncoderSettingsViewAdapterV2

        public ChoiceUIData<bool> DeriveMaxEncIncEnabled { get; private set; }

        private void GetDeriveMaxEncIncEnabled(GetValue data)
        {
            // No separate flag is stored: the checkbox reads true whenever the stored max encoder
            // increments are zero.
            data.OverrideReturnValue(_fe.MaxEncoderIncrements.Value == 0);
        }

        private void SetDeriveMaxEncIncEnabled(SetValue data)
        {
            var newValue = (bool)data.NewValue;
            // Turning derive on writes 0, which flows through SetMaxEncoderIncrements to the
            // function element and raises its ValueChanged, refreshing the dependent fields.
            data.CommitValue(newValue);
            if (true == newValue)
            {
                MaxEncoderIncrements.Value = 0;
            }
            else
            {
                // Turning derive off caps the shown value one below the function element's
                // maximum, e.g. with a maximum of 1000 a shown 1000 becomes 999, so the stored
                // value is never zero or the maximum.
                MaxEncoderIncrements.Value = Math.Min(_fe.MaxEncoderIncrements.MaxValue - 1, MaxEncoderIncrements.Value);
            }
        }

        public NumericUIData<uint> MaxEncoderIncrements { get; private set; }

        private void GetMaxEncoderIncrements(GetValue data)
        {
            // Errors are cleared on every read so stale messages disappear; the derive branch then
            // adds none.
            data.UIData.Errors.Clear();

            if (DeriveMaxEncIncEnabled.Value)
            {
                // Derived value is 2 to the power of the position data width, capped at the
                // maximum: a width of 12 gives 4096.
                var value = Math.Min(_fe.MaxEncoderIncrements.MaxValue,
                                    Math.Pow(2.0, PosDataWidth.Value));
                data.OverrideReturnValue(value);
            }
            else
            {
                List<UIDataError> errorsMaxEncoderIncrements = new List<UIDataError>();

                // Errors are collected first and set once below, so both messages can be shown
                // together.
                if (!SsiV2EncoderPlausibilityCheck.MaxIncSmallerPosDataIsValid(_fe))
                {
                    UIDataError uiDataError = new UIDataError(new System.Exception(""))
                    {
                        UIText = StringHelper.SafeFormat(
                            _resources.cl0DorrerenFunctionElementsEncoderUI_PlausiCheck_SsiV2EncoderMaxEncoderIncrementsNotSmallerPosData,
                            _resources.cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParameterMaxEncoderIncrements,
                            _resources.cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage_PosDataWidthV2
                        )
                    };

                    errorsMaxEncoderIncrements.Add(uiDataError);
                }

                // The multiple-of-period check is only consulted when the offset check passes.
                if (SsiV2EncoderPlausibilityCheck.WrapAroundOffsetIsSmallerOrEqualToWrapAroundPeriod(_fe))
                {
                    if (!SsiV2EncoderPlausibilityCheck.MaxIncMultipleOfWrapAroundPeriodIsValid(_fe))
                    {
                        errorsMaxEncoderIncrements.Add(_errorMaxEncIncNotMultiple);
                    }
                }

                data.UIData.Errors.Set(errorsMaxEncoderIncrements);

                // The stored value is returned even when errors were found; plausibility errors do
                // not reject it.
                data.OverrideReturnValue(_fe.MaxEncoderIncrements.Value);
            }
        }

        private void SetMaxEncoderIncrements(SetValue data)
        {
            // Convert.ToUInt32 throws for negative or too large input before anything is written.
            uint newValue = Convert.ToUInt32(data.NewValue);
            _fe.MaxEncoderIncrements.Value = newValue;
            data.CommitValue(newValue);
        }

        private void MaxEncoderIncrements_ValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            UpdateMaxEncoderIncrements(sender, valueChangedEventArgs);
            // The derive checkbox depends on whether the stored value is zero, so it is refreshed
            // with the counter.
            DeriveMaxEncIncEnabled.OnPropertyChanged("Value");
            MaxEncoderCounter.OnPropertyChanged("Value");
        }

        public NumericUIData<double> MaxEncoderCounter { get; private set; }

        public UIData<bool> DisplayedValueIsRounded { get; private set; }

        private void GetMaxEncoderCounter(GetValue data)
        {
            // The division is done in double, so a zero denominator yields infinity or NaN instead
            // of an exception.
            var relationOfMotionUnitAndEncInc = (_fe.PosNumerator.Value /
                                                  (double)_fe.PosDenominator.Value);

            // In derive mode this uses 2 to the power of the width without the cap applied in
            // GetMaxEncoderIncrements.
            double maxEncInc = (DeriveMaxEncIncEnabled.Value)
                ? Math.Pow(2.0, _fe.PosDataWidth.Value)
                : _fe.MaxEncoderIncrements.Value;

            data.UIData.Errors.Clear();
            // Same check as in GetMaxEncoderIncrements, setting the shared error on this field.
            if (SsiV2EncoderPlausibilityCheck.WrapAroundOffsetIsSmallerOrEqualToWrapAroundPeriod(_fe))
            {
                if (!SsiV2EncoderPlausibilityCheck.MaxIncMultipleOfWrapAroundPeriodIsValid(_fe))
                {
                    data.UIData.Errors.Set(_errorMaxEncIncNotMultiple);
                }
            }

            // Example: 4096 increments with numerator 360 and denominator 4096 give 360, which the
            // motion adapter then converts into the selected unit.
            var normalizedSpeedValue = maxEncInc * relationOfMotionUnitAndEncInc;

            data.OverrideReturnValue(_motionAdapter.FromNormalizedPositionValue(normalizedSpeedValue));

            // check if there is rounding going on in the background
            var roundedDisplayedValue = _motionAdapter.FromNormalizedPositionValue(normalizedSpeedValue);
            // The counter shows the rounded conversion; comparing it with the exact one tells
            // whether the display hides a fraction.
            var exactDisplayedValue = _motionAdapter.FromNormalizedPositionValueExact(normalizedSpeedValue);
            // Handlers raise PropertyChanged on this flag after the counter so the view picks up
            // the value set during the counter read.
            DisplayedValueIsRounded.Value = (exactDisplayedValue != roundedDisplayedValue);

        }

        public StringUIData PositionUnitLabel { get; private set; }

        private void GetPositionUnitLabel(GetValue data)
        {
            // The label text comes unchanged from the motion adapter's current selection.
            data.OverrideReturnValue(_motionAdapter.SelectedPositionUnitString);
        }

        private void AxisType_ValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            // An axis type change only refreshes the label text.
            PositionUnitLabel.OnPropertyChanged("Value");
        }

        private void MotionAdapter_SelectedSpeedOrPositionUnitChanged(object sender)
        {
            // A unit change alters both the label and the conversion behind the counter and the
            // rounding flag.
            PositionUnitLabel.OnPropertyChanged("Value");
            MaxEncoderCounter.OnPropertyChanged("Value");
            DisplayedValueIsRounded.OnPropertyChanged("Value");
        }

        private void PosDataWidth_ValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            // The width feeds the derived increments, so increments, counter and rounding flag are
            // all refreshed.
            UpdateMaxEncoderIncrements(sender, valueChangedEventArgs);
            MaxEncoderCounter.OnPropertyChanged("Value");
            MaxEncoderIncrements.OnPropertyChanged("Value");
            DisplayedValueIsRounded.OnPropertyChanged("Value");
        }

        private void PosNumeratorOrDenominator_ValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            // Numerator and denominator form the ratio used by the counter.
            MaxEncoderIncrements.OnPropertyChanged("Value");
            MaxEncoderCounter.OnPropertyChanged("Value");
            DisplayedValueIsRounded.OnPropertyChanged("Value");
        }

        private void UIWrapAroundPeriodEnabled_ValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            // The wrap-around enable state can change the plausibility result shown on the
            // counter.
            MaxEncoderCounter.OnPropertyChanged("Value");
            DisplayedValueIsRounded.OnPropertyChanged("Value");
        }

        private void UpdateMaxEncoderIncrements(object sender, ValueChangedEventArgs e)
        {
            // Shared refresh for the three fields that depend on the increments.
            MaxEncoderIncrements.OnPropertyChanged("Value");
            MaxEncoderCounter.OnPropertyChanged("Value");
            DisplayedValueIsRounded.OnPropertyChanged("Value");
        }

        private void MaxSpeedJump_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            // Only the error state of DataTimeout depends on the max speed jump, so it is re-read
            // when that changes.
            DataTimeout.OnPropertyChanged("Value");
        }

        private void GetDataTimeout(GetValue data)
        {
            // Only the error list is touched here; the error is set while the check fails and
            // cleared once it passes.
            if (_fe != null && !SsiV2EncoderPlausibilityCheck.IsMaxSpeedJumpValid(_fe))
            {
                // The enum value identifies the failing parameter alongside the fixed message
                // text.
                var e = new InvalidParameterException("MaxSpeedJump invalid!", InvalidParameter.MaxSpeedJumpIsInvalid);
                data.UIData.Errors.Set(new UIDataError(e));
            }
            else
            {
                data.UIData.Errors.Clear();
            }
        }

        #endregion
    }
}
