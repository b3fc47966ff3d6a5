/*
 * Binds an encoder's teach reference position to UI data objects. The displayed value and the
 * enable flag read and write encoder parameters through get and set callbacks. A displayed value
 * is converted by the motion adapter into a normalized position, then, after offsets are removed
 * and the denominator/numerator ratio is applied, into a rounded raw increment. That increment is
 * stored in RefPosEncodeRaw, and UIRefPosEncodeRaw is recomputed from it. Changes to scaling
 * parameters, axis type, units or data width trigger change notifications or a recomputation.
 * Dispose removes the handlers added in the constructor and disposes the motion adapter.
 */
using System;
using System.Diagnostics;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using NessyFE.Encoder.Contracts;
using NessyFE.EncoderUI.Contracts;
using NessyFETypes.DMonMotionTypes;
using lib.WpfExtensions.Core.Data;
using Norvatec.Nessy.Misc.UIControls.UpDown;

namespace NessyFE.EncoderUI.BL
{
    /// <summary>
    /// Takes over the motion adapter passed in, because Dispose disposes it along with unhooking
    /// every encoder event.
    /// </summary>
    internal sealed class TeachPositionViewAdapter : ITeachPositionViewAdapter, IDisposable
    {
        private readonly IEncoderSsiv2FE _fe;
        private readonly ExtendedMotionUiParameterAdapter _motion;
        private readonly IFunctionBlockInOutParamter _inOutParameters;

        public TeachPositionViewAdapter(IEncoderSsiv2FE fe, ExtendedMotionUiParameterAdapter motionAdapter, IFunctionBlockInOutParamter inOutParameters)
        {
            _fe = fe;
            _motion = motionAdapter;
            _inOutParameters = inOutParameters;

            // Each UI data object gets its value only through its get callback, so displayed
            // values always come from the current encoder parameters rather than from a cached
            // copy.
            TeachPositionValue = new NumericUIData<double> { SetValueCallback = SetTeachPositionValue, GetValueCallback = GetTeachPositionValue };
            TeachPositionEnabled = new ChoiceUIData<bool>() { SetValueCallback = SetTeachPositionEnabled, GetValueCallback = GetTeachPositionEnabled };
            // The handler reads _fe and _motion from this instance in its constructor, so it must
            // be created after those fields are assigned.
            TeachPositionValueIncrementDecrementHandler = new TeachPositionValueIncrementDecrementHandlerImpl(this);
            PositionUnitLabel = new StringUIData { GetValueCallback = GetPositionUnitLabel };
            Type = new UIData<SsiType>() { GetValueCallback = GetType };
            ErrorSummary = new AggregatingUIDataErrorCollection(new[]
            {
                PositionUnitLabel.Errors, TeachPositionValue.Errors, TeachPositionEnabled.Errors, PositionUnitLabel.Errors, Type.Errors
            });

            // Any property change on the teach value, including the forced "Value" notifications
            // raised below, makes the UI re-read the enable flag as well.
            TeachPositionValue.PropertyChanged += RefPosEncodeRaw_ValueChanged;

            // Every handler added here has a matching removal in Dispose; a new subscription needs
            // one there too, or the encoder keeps this adapter alive.
            _fe.MotionScaling.AxisType.ValueChanged += AxisType_ValueChanged;
            _fe.MotionScaling.WrapAround.Offset.ValueChanged += ParameterThatAffectsRefPosEncodeRaw_ValuesChanged;
            _fe.OffsetMachineDigit.ValueChanged += ParameterThatAffectsRefPosEncodeRaw_ValuesChanged;
            _fe.ValuesChanged += FE_ValuesChanged;
            _fe.PosNumerator.ValueChanged += ParameterThatAffectsRefPosEncodeRaw_ValuesChanged;
            _fe.PosDenominator.ValueChanged += ParameterThatAffectsRefPosEncodeRaw_ValuesChanged;
            _fe.PosDataWidth.ValueChanged += PosDataWidthOnValueChanged;

            _motion.OnSelectedPositionUnitChanged += OnSelectedSpeedUnitChanged;
            _motion.OnSelectedSpeedUnitChanged += OnSelectedSpeedUnitChanged;
        }

        private void PosDataWidthOnValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            // A change of the PosDataWidth configuration parameter also is displayed in the refposencoderaw.
            // NOTE: This workaround implementation might lead to sideeffects, because even if the refposencoderaw
            // does not change, it will raise a change evenet in the TeachPositionValue ui data.
            TeachPositionValue.OnPropertyChanged("Value");
        }

        public void Dispose()
        {
            TeachPositionValue.PropertyChanged -= RefPosEncodeRaw_ValueChanged;
            _fe.MotionScaling.AxisType.ValueChanged -= AxisType_ValueChanged;
            _fe.MotionScaling.WrapAround.Offset.ValueChanged -= ParameterThatAffectsRefPosEncodeRaw_ValuesChanged;
            _fe.OffsetMachineDigit.ValueChanged -= ParameterThatAffectsRefPosEncodeRaw_ValuesChanged;
            _fe.ValuesChanged -= FE_ValuesChanged;
            _fe.PosNumerator.ValueChanged -= ParameterThatAffectsRefPosEncodeRaw_ValuesChanged;
            _fe.PosDenominator.ValueChanged -= ParameterThatAffectsRefPosEncodeRaw_ValuesChanged;
            _fe.PosDataWidth.ValueChanged -= PosDataWidthOnValueChanged;

            if (_motion != null)
            {
                _motion.OnSelectedPositionUnitChanged -= OnSelectedSpeedUnitChanged;
                _motion.OnSelectedSpeedUnitChanged -= OnSelectedSpeedUnitChanged;
                _motion.Dispose();
            }
        }

        #region IUIDataErrorSummary ErrorSummary

        public IUIDataErrorCollection ErrorSummary { get; private set; }

        /// <summary>
        /// Runs when an offset or the numerator/denominator changes. If teaching is enabled, the
        /// current UI value is assigned back through TeachPositionValue, which runs
        /// SetTeachPositionValue again so RefPosEncodeRaw follows the new scaling. If teaching is
        /// disabled, both raw values are zeroed and only a refresh is raised.
        /// </summary>
        private void ParameterThatAffectsRefPosEncodeRaw_ValuesChanged(object sender, ValueChangedEventArgs e)
        {
            if (TeachPositionEnabled.Value)
            {
                TeachPositionValue.Value = _motion.FromNormalizedPositionValue(_fe.UIRefPosEncodeRaw.Value);
            }
            else
            {
                _fe.RefPosEncodeRaw.Value = 0;
                _fe.UIRefPosEncodeRaw.Value = 0;
                TeachPositionValue.OnPropertyChanged("Value");
            }
        }

        #endregion

        #region AxisType

        private void AxisType_ValueChanged(object sender, ValueChangedEventArgs valueChangedEventArgs)
        {
            PositionUnitLabel.OnPropertyChanged("Value");
            TeachPositionValue.OnPropertyChanged("Value");
        }

        #endregion AxisType

        #region StringUIData PositionUnitLabel

        public StringUIData PositionUnitLabel { get; set; }

        private void GetPositionUnitLabel(GetValue data)
        {
            data.OverrideReturnValue(_motion.SelectedPositionUnitString);
        }

        #endregion

        #region ChoiceUIData<bool> TeachPositionEnabled 

        public ChoiceUIData<bool> TeachPositionEnabled { get; private set; }

        /// <summary>
        /// The flag is written to the encoder before the callback reads TeachPositionEnabled.Value,
        /// and GetTeachPositionEnabled reads that same encoder field. Turning teaching on resets
        /// the teach value to 0 through its setter. Turning it off zeroes both raw values directly.
        /// </summary>
        private void SetTeachPositionEnabled(SetValue data)
        {
            var value = (bool)data.NewValue;
            _fe.InputUseTeachRefPos = value;
            if (TeachPositionEnabled.Value)
            {
                TeachPositionValue.Value = 0;
            }
            else
            {
                _fe.RefPosEncodeRaw.Value = 0;
                _fe.UIRefPosEncodeRaw.Value = 0;
                TeachPositionValue.OnPropertyChanged("Value");
            }
            data.CommitValue(value);
        }

        private void GetTeachPositionEnabled(GetValue data)
        {
            data.OverrideReturnValue(_fe.InputUseTeachRefPos);
        }

        #endregion

        #region NumericUIData<double> TeachPositionValue

        public NumericUIData<double> TeachPositionValue { get; private set; }

        private void SetTeachPositionValue(SetValue data)
        {
            // OldValue is only used to decide the direction of the one-increment nudge below.
            var oldValue = ((double)data.OldValue);
            var newValue = ((double)data.NewValue);

            var normalizedNewValue = _motion.ToNormalizedRoundedPositionValue(newValue);

            // Example: a normalized value of 1050 with machine offset 50, wrap-around offset 0,
            // numerator 2 and denominator 1 gives (1050 - 50 - 0) * 1 / 2 = 500, and rounding
            // leaves 500.
            var refPosEncodeRaw = RoundIncrementValue(CalculateRefPosEncodeRaw(normalizedNewValue));

            // Increment the increment if teachspeedpositionvalue and refpospencoderaw are the same,
            // so that a change to teachspeedpositionvalue is detected.
            if (refPosEncodeRaw == _fe.RefPosEncodeRaw.Value)
            {
                // For example, if the stored raw value is 500 and a slightly larger entry still
                // rounds to 500, the result becomes 501. If the value is unchanged, no nudge is
                // applied.
                if (newValue > oldValue)
                { refPosEncodeRaw += 1; }
                if (newValue < oldValue)
                { refPosEncodeRaw -= 1; }
            }

            // Limit to max; a value below min is not written.
            if (refPosEncodeRaw > _fe.RefPosEncodeRaw.MaxValue)
            { refPosEncodeRaw = _fe.RefPosEncodeRaw.MaxValue; }
            // Even when the value is below the minimum and is not stored, UIRefPosEncodeRaw is
            // still recomputed from it on the next step.
            if (refPosEncodeRaw >= _fe.RefPosEncodeRaw.MinValue)
            {
                _fe.RefPosEncodeRaw.Value = (uint)refPosEncodeRaw;
            }

            // Continuing the example, 500 * 2 / 1 + 50 + 0 gives 1050, the same normalized value
            // the calculation started from.
            _fe.UIRefPosEncodeRaw.Value = CalculateUIRefPosEncodeRawFromFEParameters(refPosEncodeRaw);

            // Compare recalculated refposencoderaw with the refposencoderaw value before.
            // They must not differ by more than one increment.
            var refPosEncodeRawRecalculated = CalculateRefPosEncodeRaw(_fe.UIRefPosEncodeRaw.Value);
            var diff = Math.Abs(refPosEncodeRaw - refPosEncodeRawRecalculated);
            Debug.Assert(diff <= 1, string.Format("Convertion of digit value into increment value and back delivers different values! \nValue before: {0} \nValue afterwards: {1}", refPosEncodeRaw, refPosEncodeRawRecalculated));

            // Nothing is passed to CommitValue here, so what the UI shows afterwards comes from
            // GetTeachPositionValue, which converts UIRefPosEncodeRaw back.
            data.CommitValue();
        }

        private void GetTeachPositionValue(GetValue data)
        {
            // Errors are cleared on every read, so the list holds only the results of the two
            // plausibility checks below, from zero to two entries.
            data.UIData.Errors.Clear();

            if (!SsiV2EncoderPlausibilityCheck.RefPosEncodeRawIsValid(_fe))
            {
                var exception = new InvalidParameterException("RefPosEncodeRawIsValid invalid!", InvalidParameter.RefPosEncodeRawIsInvalid);
                data.UIData.Errors.Set(new UIDataError(exception));
            }

            if (SsiV2EncoderPlausibilityCheck.RefPosEncodeRawIsSmallerThanOffset(_fe))
            {
                var exception = new InvalidParameterException("RefPosEncodeRawIsValid is smaller than position offset!", InvalidParameter.RefPosEncodeRawIsSmallerPosOffset);
                data.UIData.Errors.Set(new UIDataError(exception));
            }

            // The shown value is derived from UIRefPosEncodeRaw, not from RefPosEncodeRaw, so a
            // change of units or scaling that only raises a notification still converts it
            // freshly.
            var newValue = _motion.FromNormalizedPositionValue(_fe.UIRefPosEncodeRaw.Value);
            data.OverrideReturnValue(newValue);
        }

        #endregion

        #region TeachPositionValueIncrementDecrementHandler

        public IIncrementDecrementOverride TeachPositionValueIncrementDecrementHandler { get; private set; }

        private sealed class TeachPositionValueIncrementDecrementHandlerImpl : IIncrementDecrementOverride
        {
            private readonly TeachPositionViewAdapter _viewAdapter;
            private readonly IEncoderSsiv2FE _fe;
            private readonly ExtendedMotionUiParameterAdapter _motionAdapter;

            public TeachPositionValueIncrementDecrementHandlerImpl(TeachPositionViewAdapter viewAdapter)
            {
                _viewAdapter = viewAdapter;
                _fe = _viewAdapter._fe;
                _motionAdapter = _viewAdapter._motion;
            }

            /// <summary>
            /// Moves by exactly one normalized step. The result is assigned through
            /// TeachPositionValue, so it passes through SetTeachPositionValue with its rounding,
            /// nudge and maximum clamp.
            /// </summary>
            public void Increment(double? currentValue)
            {
                var shortenedCurrentValue = _motionAdapter.ToNormalizedRoundedPositionValue(currentValue.Value);
                long newRefPosEncodeRaw = shortenedCurrentValue + 1;
                double newNormalizedMotionValue = _motionAdapter.FromNormalizedPositionValue(newRefPosEncodeRaw);
                _viewAdapter.TeachPositionValue.Value = newNormalizedMotionValue;
            }

            public void Decrement(double? currentValue)
            {
                var shortenedCurrentValue = _motionAdapter.ToNormalizedRoundedPositionValue(currentValue.Value);
                long newRefPosEncodeRaw = shortenedCurrentValue - 1;
                double newNormalizedMotionValue = _motionAdapter.FromNormalizedPositionValue(newRefPosEncodeRaw);
                _viewAdapter.TeachPositionValue.Value = newNormalizedMotionValue;
            }

            /// <summary>
            /// Checks the stored raw value rather than the displayed value, so the up arrow is
            /// disabled once RefPosEncodeRaw has reached its maximum.
            /// </summary>
            public bool CanIncrement(double? currentValue)
            {
                return (_fe.RefPosEncodeRaw.Value < _fe.RefPosEncodeRaw.MaxValue);
            }

            public bool CanDecrement(double? currentValue)
            {
                return (currentValue > int.MinValue);
            }
        }

        #endregion TeachPositionValueIncrementDecrementHandler

        #region UI Calculations

        private double CalculateUIRefPosEncodeRawFromFEParameters()
        {
            var refPosEncodeRaw = _fe.RefPosEncodeRaw.Value;

            return (refPosEncodeRaw * _fe.PosNumerator.Value / _fe.PosDenominator.Value)
                    + _fe.OffsetMachineDigit.Value
                    + _fe.MotionScaling.WrapAround.Offset.Value;
        }

        /// <summary>
        /// This is the inverse of CalculateRefPosEncodeRaw: the raw increment is scaled by
        /// numerator/denominator and both offsets are added back. SetTeachPositionValue asserts
        /// that the round trip differs by at most one increment.
        /// </summary>
        private double CalculateUIRefPosEncodeRawFromFEParameters(double refPosEncodeRaw)
        {
            return (refPosEncodeRaw * _fe.PosNumerator.Value / _fe.PosDenominator.Value)
                    + _fe.OffsetMachineDigit.Value
                    + _fe.MotionScaling.WrapAround.Offset.Value;
        }

        /// <summary>
        /// Both offsets are removed before the denominator/numerator scaling; the formula divides
        /// by the numerator.
        /// </summary>
        private double CalculateRefPosEncodeRaw(double normalizedValue)
        {
            var intermediateResult = normalizedValue - _fe.OffsetMachineDigit.Value - _fe.MotionScaling.WrapAround.Offset.Value;

            return intermediateResult * _fe.PosDenominator.Value / _fe.PosNumerator.Value;
        }

        /// <summary>
        /// Midpoint values round away from zero, so 2.5 becomes 3 and -2.5 becomes -3 instead of
        /// the even neighbour.
        /// </summary>
        private static long RoundIncrementValue(double incrValue)
        {
            var refPosEncodeRaw = Convert.ToInt64(Math.Round(incrValue, MidpointRounding.AwayFromZero));
            return refPosEncodeRaw;
        }

        #endregion

        public IUIData Type { get; private set; }

        private void GetType(GetValue data)
        {
            data.OverrideReturnValue(_fe.SsiType);
        }

        /// <summary>
        /// A unit change only alters how values are displayed, so both the label and the value are
        /// re-read from their get callbacks.
        /// </summary>
        private void OnSelectedSpeedUnitChanged(object sender)
        {
            PositionUnitLabel.OnPropertyChanged("Value");
            TeachPositionValue.OnPropertyChanged("Value");
        }

        private void RefPosEncodeRaw_ValueChanged(object sender, System.ComponentModel.PropertyChangedEventArgs propertyChangedEventArgs)
        {
            TeachPositionEnabled.OnPropertyChanged("Value");
        }

        /// <summary>
        /// Copies the teach flag into the activation state of the function-block input at
        /// InputTeachRefPosIndex. Without in/out parameters it does nothing. The change
        /// notification is raised only when the state actually differs, so repeated value events do
        /// not signal again.
        /// </summary>
        private void FE_ValuesChanged(object sender, ValuesChangedEventArgs e)
        {
            if (ReferenceEquals(_inOutParameters, null)) return;
            var inParam = _inOutParameters.Inputs[_fe.InputTeachRefPosIndex];
            if (inParam.Activated != _fe.InputUseTeachRefPos)
            {
                inParam.Activated = _fe.InputUseTeachRefPos;
                _inOutParameters.SetInOutParamterChanged();
            }
        }
    }
}
