/*
 * Provides a spinner control for nullable 64-bit signed integers, built on the toolkit's generic
 * up/down base. The static constructor sets the default bounds and step, and any change to
 * Increment recomputes which spin buttons are enabled. Typed text goes through ConvertTextToValue,
 * which parses it and then clamps it with CoerceValue, while ConvertValueToText renders the value
 * back. OnIncrement and OnDecrement either saturate at the limits or step only when the result
 * stays in range, depending on AllowValueToSpinToLimits and IntervalBaseValue, and
 * SetValidSpinDirection uses the same split to decide which directions the Spinner offers.
 */
using System.Windows;
using Xceed.Wpf.Toolkit;
using System;

namespace lib.WpfExtensions.Core.Controls
{
    public class LongUpDown : BaseUpDown<long?>
    {
        static LongUpDown()
        {
            // Points the default style key at this type, so the control looks up a style keyed to
            // LongUpDown rather than the base class's style.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(LongUpDown), new FrameworkPropertyMetadata(typeof(LongUpDown)));

            // By default an empty control spins to 0, steps by 1, and is bounded by the full long
            // range unless Minimum or Maximum are set.
            DefaultValueProperty.OverrideMetadata(typeof(LongUpDown), new FrameworkPropertyMetadata((long)0));
            // Changing Increment can change whether a step still fits within the bounds, so the
            // callback refreshes the enabled spin directions.
            IncrementProperty.OverrideMetadata(typeof(LongUpDown), new FrameworkPropertyMetadata((long)1, OnIncrementChanged));
            MaximumProperty.OverrideMetadata(typeof(LongUpDown), new FrameworkPropertyMetadata(long.MaxValue));
            MinimumProperty.OverrideMetadata(typeof(LongUpDown), new FrameworkPropertyMetadata(long.MinValue));
        }

        private static void OnIncrementChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var ctrl = (LongUpDown)d;
            ctrl.SetValidSpinDirection();
        }

        /// <summary>
        /// Returns null for null; otherwise it clamps into the non-null bounds and passes the value
        /// to Calculations.CalculateMultipleOfDouble, with both bounds as double (the full long
        /// range where a bound is null), Increment and IntervalBaseValue, then truncates the result
        /// back to long.
        /// </summary>
        protected override long? CoerceValue(long? value)
        {
            if (value == null)
                return null;

            var val = value.Value;
            double minimum = Minimum ?? long.MinValue;
            double maximum = Maximum ?? long.MaxValue;

            // A null bound makes the lifted comparison false, so that side is left unclamped.
            if (val < Minimum) val = Minimum.Value;
            else if (value > Maximum) val = Maximum.Value;

            return (long)Calculations.CalculateMultipleOfDouble(val, minimum, maximum, Increment, IntervalBaseValue);
        }

        protected override void OnIncrement()
        {
            if (Value != null)
            {
                // In saturating mode a step that would pass Maximum stops at Maximum instead of
                // being refused; e.g. Value 95, Increment 10, Maximum 100 gives 100.
                if (AllowValueToSpinToLimits && IntervalBaseValue == null)
                {
                    if (Maximum != null && Increment != null)
                    {
                        // The check against the increment stops long from wrapping past MaxValue.
                        // For example, long.MaxValue + 1 gives long.MaxValue instead of long.MinValue.
                        long tempValue = Value.Value <= long.MaxValue - Increment.Value ? Value.Value + Increment.Value : long.MaxValue;
                        Value = Math.Min(tempValue, Maximum.Value);
                    }
                }
                else
                {
                    // In stepping mode a null Increment makes the sum null, so the candidate
                    // becomes 0. The value changes only when the candidate is within Maximum, and
                    // a null Maximum makes the comparison false, so nothing changes.
                    var val = Value.Value + Increment;
                    long tempValue = val ?? 0;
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
                // Mirrors OnIncrement and saturates at Minimum; e.g. Value 3, Increment 10,
                // Minimum 0 gives 0.
                if (AllowValueToSpinToLimits && IntervalBaseValue == null)
                {
                    if (Minimum != null && Increment != null)
                    {
                        // The check against the increment stops long from wrapping past MinValue.
                        // For example, long.MinValue - 1 gives long.MinValue instead of long.MaxValue.
                        var tempValue = Value.Value >= long.MinValue + Increment.Value ? Value.Value - Increment.Value : long.MinValue;

                        Value = Math.Max(tempValue, Minimum.Value);
                    }
                }
                else
                {
                    var val = Value.Value - Increment;
                    long tempValue = val ?? 0;
                    if (tempValue >= Minimum)
                        Value = tempValue;
                }
            }
            else Value = DefaultValue;
        }

        protected override long? ConvertTextToValue(string text)
        {
            long? result = null;

            if (string.IsNullOrEmpty(text))
                return result;

            // The infinity symbol maps straight to InfinityValue without parsing or coercion,
            // matching what ConvertValueToText shows for that value.
            if (text == "∞" && InfinityValue != null)
                return InfinityValue;

            try
            {
                // A format string containing P switches to percent parsing, and decimal.ToInt64
                // truncates that decimal result toward zero. Otherwise NumberStyles.Any accepts
                // signs, group separators, currency symbols and similar for the given culture.
                result = FormatString.Contains("P") ? decimal.ToInt64(ParsePercent(text, CultureInfo)) : ParseLong(text, CultureInfo);

                result = CoerceValue(result);
            }
            catch
            {
                // On any parse or conversion failure the text is reset to the current value and
                // that value is kept, so bad input is discarded rather than stored.
                Text = ConvertValueToText();
                return Value;
            }

            return result;
        }

        private static long ParseLong(string text, IFormatProvider cultureInfo)
        {
            return long.Parse(text, System.Globalization.NumberStyles.Any, cultureInfo);
        }

        protected override string ConvertValueToText()
        {
            // Rendering the text also updates IsInfinity each time, as a side effect.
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
                var maximum = Maximum ?? long.MaxValue;
                var minimum = Minimum ?? long.MinValue;

                // Comparisons with a null Value are false, so neither direction is enabled here
                // while the control is empty.
                if (Value < maximum) validDirections |= ValidSpinDirections.Increase;
                if (Value > minimum) validDirections |= ValidSpinDirections.Decrease;
            }
            else
            {
                // The tempValue >= Value test rejects a sum that wrapped past long.MaxValue in an
                // unchecked context. When Value is null both directions are enabled, so that a
                // spin can set DefaultValue.
                var tempValue = (Value + Increment) ?? 1;

                if ((tempValue >= Value && tempValue <= Maximum) || Value == null)
                    validDirections |= ValidSpinDirections.Increase;

                tempValue = (Value - Increment) ?? 1;

                if ((tempValue <= Value && tempValue >= Minimum) || Value == null)
                    validDirections |= ValidSpinDirections.Decrease;
            }

            if (Spinner != null)
                Spinner.ValidSpinDirection = validDirections;
        }

        protected override void ValidateValue(long? value)
        {
            var coercedValue = CoerceValue(value);

            // Assigns only when coercion actually changed the value, avoiding a redundant property
            // change.
            if (Value != coercedValue)
                Value = coercedValue;
        }
    }
}
