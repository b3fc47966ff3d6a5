/*
 * A spinner-style numeric input for nullable Int32 built on the toolkit's BaseUpDown, laid out
 * like the decimal variant: per-type defaults in the static constructor, clamping in CoerceValue,
 * stepping in OnIncrement and OnDecrement, and parsing and formatting through CultureInfo and
 * FormatString. Spin-to-limits steps are computed in long, so a step near the Int32 extremes
 * clamps instead of wrapping. Increment changes recompute the enabled spin directions.
 */
namespace lib.WpfExtensions.Core.Controls
{
    using System;
    using System.Windows;

    using Xceed.Wpf.Toolkit;

    public class IntUpDown : BaseUpDown<Nullable<Int32>>
    {
        /// <summary>
        /// Defaults for this type only: Increment 1 and limits spanning the full Int32 range.
        /// </summary>
        static IntUpDown()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(IntUpDown), new FrameworkPropertyMetadata(typeof(IntUpDown)));

            DefaultValueProperty.OverrideMetadata(typeof(IntUpDown),
                new FrameworkPropertyMetadata(default(Int32)));

            IncrementProperty.OverrideMetadata(typeof(IntUpDown),
                new FrameworkPropertyMetadata(1, OnIncrementChanged));

            MaximumProperty.OverrideMetadata(typeof(IntUpDown),
                new FrameworkPropertyMetadata(Int32.MaxValue));

            MinimumProperty.OverrideMetadata(typeof(IntUpDown),
                new FrameworkPropertyMetadata(Int32.MinValue));
        }

        private static void OnIncrementChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var upDown = (IntUpDown)d;
            upDown.SetValidSpinDirection();
        }

        /// <summary>
        /// Null stays null; otherwise the value is clamped into [Minimum, Maximum], and a null
        /// limit leaves that side open because lifted comparisons with null are false. The clamped
        /// number then goes through Calculations.CalculateMultipleOfDouble with the limits (nulls
        /// replaced by the Int32 extremes), Increment and IntervalBaseValue, and the result is cast
        /// to Int32.
        /// </summary>
        protected override Nullable<Int32> CoerceValue(Nullable<Int32> value)
        {
            if (!value.HasValue)
            {
                return null;
            }

            var newValue = value.Value;
            if (value.Value < Minimum)
            {
                newValue = Minimum.Value;
            }
            else if (value > Maximum)
            {
                newValue = Maximum.Value;
            }

            return (Int32)Calculations.CalculateMultipleOfDouble(
                newValue,
                Minimum ?? Int32.MinValue,
                Maximum ?? Int32.MaxValue,
                Increment,
                IntervalBaseValue);
        }

        /// <summary>
        /// Spinning to limits clamps at Maximum, otherwise a step past Maximum is refused, and a
        /// null Value loads DefaultValue. An interval base makes the spin-to-limits branch fall
        /// through to the bounded step.
        /// </summary>
        protected override void OnIncrement()
        {
            if (this.Value != null)
            {
                if (this.AllowValueToSpinToLimits)
                {
                    if (IntervalBaseValue != null)
                    {
                        /* Do nothing */
                    }
                    else if (this.Maximum != null && this.Increment != null)
                    {
                        // Widening to long keeps the sum from overflowing: Value 2147483646 plus
                        // Increment 5 is 2147483651 in long, Math.Min picks 2147483647, and the
                        // cast back to int is then exact.
                        var newValue = (long)this.Value.Value + this.Increment.Value;
                        var max = this.Maximum.Value;
                        var newValueOrMax = (int)Math.Min(newValue, max);

                        this.Value = newValueOrMax;
                        return;
                    }
                    else
                    {
                        return;
                    }
                }

                // Ordinary step: Value 8, Increment 5, Maximum 10 gives 13, which fails the check,
                // so the value stays 8.
                var incValue = this.Value + this.Increment;
                var value = incValue ?? default(Int32);
                if (value <= this.Maximum)
                {
                    this.Value = value;
                }
            }
            else
            {
                this.Value = this.DefaultValue;
            }
        }

        /// <summary>
        /// Mirror of OnIncrement, subtracting Increment and bounding by Minimum.
        /// </summary>
        protected override void OnDecrement()
        {
            if (this.Value != null)
            {
                if (this.AllowValueToSpinToLimits)
                {
                    if (IntervalBaseValue != null)
                    {
                        /* Do nothing */
                    }
                    else if (this.Minimum != null && this.Increment != null)
                    {
                        // Example: Value -2147483647, Increment 5, Minimum Int32.MinValue gives
                        // -2147483652 in long, and Math.Max returns -2147483648.
                        var newValue = (long)this.Value.Value - this.Increment.Value;
                        var min = this.Minimum.Value;
                        var newValueOrMin = (int)Math.Max(newValue, min);

                        this.Value = newValueOrMin;
                        return;
                    }
                    else
                    {
                        return;
                    }
                }

                var decValue = this.Value - this.Increment;
                var value = decValue ?? default(Int32);
                if (value >= this.Minimum)
                {
                    this.Value = value;
                }
            }
            else
            {
                this.Value = this.DefaultValue;
            }
        }

        /// <summary>
        /// Empty text means no value, and the infinity marker maps to InfinityValue when one is
        /// set. A percent format parses through ParsePercent and Decimal.ToInt32, which drops any
        /// fraction (2.7 becomes 2) and throws for values beyond Int32. Any exception restores the
        /// box text from the current Value and returns that Value.
        /// </summary>
        protected override Nullable<Int32> ConvertTextToValue(String text)
        {
            var result = default(Nullable<Int32>);

            if (String.IsNullOrEmpty(text))
            {
                return result;
            }

            if (text == BaseUpDown.Infinity)
            {
                var inf = this.InfinityValue;
                if (inf != null)
                {
                    return this.InfinityValue;
                }
            }

            try
            {
                result = this.FormatString.Contains(BaseUpDown.PercentSymbol)
                              ? Decimal.ToInt32(ParsePercent(text, CultureInfo))
                              : ParseInt(text, CultureInfo);
                result = this.CoerceValue(result);
            }
            catch
            {
                this.Text = this.ConvertValueToText();
                return this.Value;
            }

            return result;
        }

        /// <summary>
        /// Updates IsInfinity as a side effect; a null InfinityValue keeps it false, so a null
        /// Value formats as the empty string.
        /// </summary>
        protected override String ConvertValueToText()
        {
            this.IsInfinity = this.InfinityValue != null && this.Value == this.InfinityValue;
            if (this.IsInfinity)
            {
                return BaseUpDown.Infinity;
            }

            if (this.Value == null)
            {
                return String.Empty;
            }

            return this.Value.Value.ToString(FormatString, CultureInfo);
        }

        /// <summary>
        /// In the bounded branch a step must move the right way and stay within the limits; e.g.
        /// Value 8, Increment 5, Maximum 10 gives 13, so Increase is off, while Decrease stays on
        /// if 3 is at least Minimum. A null Value enables both directions there, but none in the
        /// spin-to-limits branch.
        /// </summary>
        protected override void SetValidSpinDirection()
        {
            var validDirections = ValidSpinDirections.None;

            if (this.AllowValueToSpinToLimits && IntervalBaseValue == null)
            {
                var m = this.Maximum ?? Int32.MaxValue;
                var n = this.Minimum ?? Int32.MinValue;
                if (this.Value < m)
                {
                    validDirections = validDirections | ValidSpinDirections.Increase;
                }

                if (this.Value > n)
                {
                    validDirections = validDirections | ValidSpinDirections.Decrease;
                }
            }
            else
            {
                var i = (this.Value + this.Increment) ?? 1;
                if ((i >= this.Value && i <= this.Maximum) || this.Value == null)
                {
                    validDirections = validDirections | ValidSpinDirections.Increase;
                }

                var d = (this.Value - this.Increment) ?? 1;
                if ((d <= this.Value && d >= this.Minimum) || this.Value == null)
                {
                    validDirections = validDirections | ValidSpinDirections.Decrease;
                }
            }

            // Without a spinner the computed directions are dropped.
            if (this.Spinner != null)
            {
                this.Spinner.ValidSpinDirection = validDirections;
            }
        }

        /// <summary>
        /// Assigns the coerced value every time, even when it equals the current Value.
        /// </summary>
        protected override void ValidateValue(Nullable<Int32> value)
        {
            this.Value = this.CoerceValue(value);
        }
    }
}
