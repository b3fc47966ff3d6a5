/*
 * A spinner-style numeric input for nullable decimals built on the toolkit's BaseUpDown: the
 * static constructor sets per-type defaults, and the overrides define clamping, stepping, text
 * conversion and which spin buttons are enabled. Typed text goes through ConvertTextToValue, which
 * parses and then runs CoerceValue. Spin clicks go through OnIncrement and OnDecrement, which
 * either clamp at the limits or refuse a step that would overshoot, depending on
 * AllowValueToSpinToLimits. Changing Increment recomputes the enabled spin directions, since
 * whether a step fits below Maximum or above Minimum depends on the step size.
 */
namespace lib.WpfExtensions.Core.Controls
{
    using System;
    using System.Windows;

    using Xceed.Wpf.Toolkit;

    public class DecimalUpDown : BaseUpDown<Nullable<Decimal>>
    {
        /// <summary>
        /// Overrides the inherited metadata for this type only, so here Increment defaults to 1 and
        /// the limits span the full decimal range.
        /// </summary>
        static DecimalUpDown()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(DecimalUpDown),
                new FrameworkPropertyMetadata(typeof(DecimalUpDown)));

            DefaultValueProperty.OverrideMetadata(typeof(DecimalUpDown),
                new FrameworkPropertyMetadata(default(Decimal)));

            // The callback ties Increment changes to SetValidSpinDirection so the spinner buttons
            // match the new step size.
            IncrementProperty.OverrideMetadata(typeof(DecimalUpDown),
                new FrameworkPropertyMetadata(1M, OnIncrementChanged));

            MaximumProperty.OverrideMetadata(typeof(DecimalUpDown),
                new FrameworkPropertyMetadata(Decimal.MaxValue));

            MinimumProperty.OverrideMetadata(typeof(DecimalUpDown),
                new FrameworkPropertyMetadata(Decimal.MinValue));
        }

        private static void OnIncrementChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var upDown = (DecimalUpDown)d;
            upDown.SetValidSpinDirection();
        }

        /// <summary>
        /// Null stays null; otherwise the value is first clamped into [Minimum, Maximum], and a
        /// null limit leaves that side open because lifted comparisons with null are false. The
        /// clamped number then goes to Calculations together with the limits (nulls replaced by the
        /// decimal extremes), Increment and IntervalBaseValue, and that call's result is what is
        /// returned.
        /// </summary>
        protected override Nullable<Decimal> CoerceValue(Nullable<Decimal> value)
        {
            if (!value.HasValue)
            {
                return null;
            }

            var newValue = value.Value;
            if (value.Value < this.Minimum)
            {
                newValue = this.Minimum.Value;
            }
            else if (value > this.Maximum)
            {
                newValue = this.Maximum.Value;
            }

            var valueDecimal = Calculations.CalculateMultipleOfForDecimal(
                newValue,
                this.Minimum ?? Decimal.MinValue,
                this.Maximum ?? Decimal.MaxValue,
                this.Increment,
                IntervalBaseValue);

            return valueDecimal;
        }

        /// <summary>
        /// With a value present, the step either clamps at Maximum or is refused, depending on
        /// AllowValueToSpinToLimits; with no value, the first click just loads DefaultValue.
        /// </summary>
        protected override void OnIncrement()
        {
            if (this.Value != null)
            {
                if (this.AllowValueToSpinToLimits)
                {
                    // With an interval base set, this empty branch falls through to the ordinary
                    // bounded step below.
                    if (IntervalBaseValue != null)
                    {
                        /* Do nothing */
                    }
                    else if (this.Maximum != null && this.Increment != null)
                    {
                        // Example: Value 9.5, Increment 1, Maximum 10 gives 10.5, so Math.Min
                        // settles on 10.
                        var newValue = this.Value.Value + this.Increment.Value;
                        var max = this.Maximum.Value;
                        var newValueOrMax = Math.Min(newValue, max);

                        this.Value = newValueOrMax;
                        return;
                    }
                    else
                    {
                        // Spinning to limits without a Maximum or an Increment leaves the value
                        // unchanged.
                        return;
                    }
                }

                // Ordinary step: Value 9.5, Increment 1, Maximum 10 gives 10.5, which fails the
                // check, so the value stays 9.5. A null Increment makes the sum null and the
                // candidate falls back to zero.
                var incValue = this.Value + this.Increment;
                var value = incValue ?? default(Decimal);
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
        /// Mirror of OnIncrement, subtracting Increment and bounding by Minimum; e.g. Value 0.5,
        /// Increment 1, Minimum 0 becomes 0 when spinning to limits and stays 0.5 otherwise.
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
                        var newValue = this.Value.Value - this.Increment.Value;
                        var min = this.Minimum.Value;
                        var newValueOrMin = Math.Max(newValue, min);

                        this.Value = newValueOrMin;
                        return;
                    }
                    else
                    {
                        return;
                    }
                }

                var decValue = this.Value - this.Increment;
                var value = decValue ?? default(Decimal);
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
        /// set. Otherwise the text is parsed as a percent if FormatString holds the percent symbol,
        /// else as a plain decimal, and then coerced. If parsing or coercion throws, the box text
        /// is rewritten from the current Value and that Value is returned, so the bad input is
        /// discarded.
        /// </summary>
        protected override Nullable<Decimal> ConvertTextToValue(String text)
        {
            var result = default(Nullable<Decimal>);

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
                              ? ParsePercent(text, this.CultureInfo)
                              : ParseDecimal(text, this.CultureInfo);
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
        /// Sets IsInfinity as a side effect before formatting; because that needs a non-null
        /// InfinityValue, a null Value is never shown as infinity and formats as the empty string.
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

            return this.Value.Value.ToString(this.FormatString, this.CultureInfo);
        }

        /// <summary>
        /// When spinning to limits without an interval base, a direction is enabled only while the
        /// value is strictly inside the limits, with null limits taken as the decimal extremes.
        /// Otherwise each direction needs the next step to move the right way and stay within
        /// bounds; e.g. Increment -1 makes Value plus Increment smaller than Value, so Increase is
        /// off. In this second branch a null Value enables both directions.
        /// </summary>
        protected override void SetValidSpinDirection()
        {
            var validDirections = ValidSpinDirections.None;

            if (this.AllowValueToSpinToLimits && IntervalBaseValue == null)
            {
                var m = this.Maximum ?? Decimal.MaxValue;
                var n = this.Minimum ?? Decimal.MinValue;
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
                var incrValue = (this.Value + this.Increment) ?? 1M;
                if ((incrValue >= this.Value && incrValue <= this.Maximum) || this.Value == null)
                {
                    validDirections = validDirections | ValidSpinDirections.Increase;
                }

                var decrValue = (this.Value - this.Increment) ?? 1M;
                if ((decrValue <= this.Value && decrValue >= this.Minimum) || this.Value == null)
                {
                    validDirections = validDirections | ValidSpinDirections.Decrease;
                }
            }

            // Spinner can be null, in which case the computed directions are discarded.
            if (this.Spinner != null)
            {
                this.Spinner.ValidSpinDirection = validDirections;
            }
        }

        /// <summary>
        /// Assigns only when coercion changes the value, so an already valid value does not set
        /// Value again.
        /// </summary>
        protected override void ValidateValue(Nullable<Decimal> value)
        {
            var coerceValue = this.CoerceValue(value);
            if (this.Value != coerceValue)
            {
                this.Value = coerceValue;
            }
        }
    }
}
