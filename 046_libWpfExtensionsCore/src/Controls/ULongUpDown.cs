/*
 * Provides a spinner control for nullable 64-bit unsigned integers, with the same structure as the
 * signed variant but a floor of 0. The static constructor sets the defaults and ties Increment
 * changes to a refresh of the enabled spin directions. Text is parsed and clamped through
 * ConvertTextToValue and CoerceValue. Spinning either saturates at the bounds or steps only when
 * the result stays in range, and SetValidSpinDirection applies the same rule to the Spinner.
 */
using System;
using System.Windows;
using Xceed.Wpf.Toolkit;

namespace lib.WpfExtensions.Core.Controls
{
    public class ULongUpDown : BaseUpDown<ulong?>
    {
        static ULongUpDown()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ULongUpDown), new FrameworkPropertyMetadata(typeof(ULongUpDown)));

            DefaultValueProperty.OverrideMetadata(typeof(ULongUpDown), new FrameworkPropertyMetadata((ulong)0));
            IncrementProperty.OverrideMetadata(typeof(ULongUpDown), new FrameworkPropertyMetadata((ulong)1, OnIncrementChanged));
            MaximumProperty.OverrideMetadata(typeof(ULongUpDown), new FrameworkPropertyMetadata(ulong.MaxValue));
            // Minimum defaults to 0, the smallest ulong, while Maximum defaults to ulong.MaxValue
            // and the step to 1.
            MinimumProperty.OverrideMetadata(typeof(ULongUpDown), new FrameworkPropertyMetadata((ulong)0));
        }

        private static void OnIncrementChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var ctrl = (ULongUpDown)d;
            ctrl.SetValidSpinDirection();
        }

        /// <summary>
        /// Null stays null; otherwise the value is clamped to the non-null bounds and passed to
        /// Calculations.CalculateMultipleOfDouble, with both bounds as double, Increment and
        /// IntervalBaseValue, before being cast back to ulong.
        /// </summary>
        protected override ulong? CoerceValue(ulong? value)
        {
            if (value == null)
                return null;

            var val = value.Value;
            double minimum = Minimum ?? ulong.MinValue;
            double maximum = Maximum ?? ulong.MaxValue;

            if (val < Minimum) val = Minimum.Value;
            else if (value > Maximum) val = Maximum.Value;

            return (ulong)Calculations.CalculateMultipleOfDouble(val, minimum, maximum, Increment, IntervalBaseValue);
        }

        protected override void OnIncrement()
        {
            if (Value != null)
            {
                // Saturating mode caps the result at Maximum; e.g. Value 95, Increment 10, Maximum
                // 100 gives 100.
                if (AllowValueToSpinToLimits && IntervalBaseValue == null)
                {
                    if (Maximum != null && Increment != null)
                    {
                        // The check against the increment stops ulong from wrapping past MaxValue.
                        // For example, MaxValue - 1 + 5 gives MaxValue instead of 3.
                        ulong tempValue = Value.Value <= ulong.MaxValue - Increment.Value ? Value.Value + Increment.Value : ulong.MaxValue;
                        Value = Math.Min(tempValue, Maximum.Value);
                    }
                }
                else
                {
                    // A null Increment gives a null sum and a candidate of 0. The step is applied
                    // only when the candidate does not exceed a non-null Maximum.
                    var val = Value.Value + Increment;
                    ulong tempValue = val ?? 0;
                    if (tempValue <= Maximum)
                        Value = tempValue;
                }
            }
            else Value = DefaultValue;
        }

        protected override void OnDecrement()
        {
            if (Value != null)
            {
                if (AllowValueToSpinToLimits && IntervalBaseValue == null)
                {
                    if (Minimum != null && Increment != null)
                    {
                        // Comparing against Increment before subtracting keeps ulong from wrapping
                        // below zero. For example, Value 3 with Increment 5 gives 0 instead of a
                        // huge number, and Math.Max then raises that to Minimum if needed.
                        var tempValue = Value.Value >= Increment.Value ? Value.Value - Increment.Value : ulong.MinValue;

                        Value = Math.Max(tempValue, Minimum.Value);
                    }
                }
                else
                {
                    var val = Value.Value - Increment;
                    ulong tempValue = val ?? 0;
                    // A null Minimum makes this comparison false, so the value is left unchanged.
                    if (tempValue >= Minimum)
                        Value = tempValue;
                }
            }
            else Value = DefaultValue;
        }

        protected override ulong? ConvertTextToValue(string text)
        {
            ulong? result = null;

            if (string.IsNullOrEmpty(text))
                return result;

            // The infinity symbol bypasses parsing and coercion and returns InfinityValue
            // directly.
            if (text == "∞" && InfinityValue != null)
                return InfinityValue;

            try
            {
                // On the plain path ulong.Parse throws on a negative number, so such input ends up
                // in the catch below.
                result = FormatString.Contains("P") ? decimal.ToUInt64(ParsePercent(text, CultureInfo)) : ParseULong(text, CultureInfo);

                result = CoerceValue(result);
            }
            catch
            {
                // Failed input is replaced by the text of the current value, and that value is
                // returned unchanged.
                Text = ConvertValueToText();

                return Value;
            }

            return result;
        }

        private static ulong ParseULong(string text, IFormatProvider cultureInfo)
        {
            return ulong.Parse(text, System.Globalization.NumberStyles.Any, cultureInfo);
        }

        protected override string ConvertValueToText()
        {
            // Rendering also refreshes IsInfinity as a side effect.
            IsInfinity = InfinityValue != null && Value == InfinityValue;
            if (IsInfinity)
                return "∞";

            return Value?.ToString(FormatString, CultureInfo) ?? string.Empty;
        }

        protected override void SetValidSpinDirection()
        {
            var validDirections = ValidSpinDirections.None;

            if (AllowValueToSpinToLimits && IntervalBaseValue == null)
            {
                var maximum = Maximum ?? ulong.MaxValue;
                var minimum = Minimum ?? ulong.MinValue;

                // A null Value compares false here, so both directions stay disabled while the
                // control is empty.
                if (Value < maximum) validDirections |= ValidSpinDirections.Increase;
                if (Value > minimum) validDirections |= ValidSpinDirections.Decrease;
            }
            else
            {
                var tempValue = (Value + Increment) ?? 1;

                if ((tempValue >= Value && tempValue <= Maximum) || Value == null)
                    validDirections |= ValidSpinDirections.Increase;

                // For ulong, the tempValue <= Value test catches a subtraction that wrapped below
                // zero in an unchecked context. For example, Value 3 with Increment 5 wraps to a
                // huge number, so Decrease stays off.
                tempValue = (Value - Increment) ?? 1;

                if ((tempValue <= Value && tempValue >= Minimum) || Value == null)
                    validDirections |= ValidSpinDirections.Decrease;
            }

            if (Spinner != null)
                Spinner.ValidSpinDirection = validDirections;
        }

        protected override void ValidateValue(ulong? value)
        {
            var coercedValue = CoerceValue(value);

            // Writes back only when coercion changed the value.
            if (Value != coercedValue)
                Value = coercedValue;
        }
    }
}
