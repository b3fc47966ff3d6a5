/*
 * Provides a spin box for nullable doubles. Typed text goes through ConvertTextToValue and then
 * CoerceValue, which clamps the value to Minimum and Maximum and passes it to
 * Calculations.CalculateMultipleOfDouble. ConvertValueToText maps the value back to text and shows
 * the infinity marker when Value equals InfinityValue. OnIncrement and OnDecrement step the value,
 * and SetValidSpinDirection enables or disables the spinner buttons; it reruns whenever Increment
 * changes. AllowValueToSpinToLimits together with a null IntervalBaseValue chooses steps that stop
 * at a bound instead of steps that are refused when they would leave the range.
 */
namespace lib.WpfExtensions.Core.Controls
{
    using System;
    using System.Globalization;
    using System.Windows;

    using Xceed.Wpf.Toolkit;

    /// <summary>
    /// Double counterpart of DecimalUpDown with the same clamping, stepping and infinity rules; the snap onto
    /// the Increment grid goes through Calculations.CalculateMultipleOfDouble.
    /// </summary>
    public class DoubleUpDown : BaseUpDown<Nullable<Double>>
    {
        /// <summary>
        /// Overrides the base class defaults for this type: DefaultValue 0, Increment 1, and a
        /// range that covers all finite doubles.
        /// </summary>
        static DoubleUpDown()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(DoubleUpDown),
                new FrameworkPropertyMetadata(typeof(DoubleUpDown)));

            DefaultValueProperty.OverrideMetadata(typeof(DoubleUpDown),
                new FrameworkPropertyMetadata(default(Double)));

            // The step size decides whether Value ± Increment stays in range, so the spinner
            // buttons are recomputed whenever Increment changes.
            IncrementProperty.OverrideMetadata(typeof(DoubleUpDown),
                new FrameworkPropertyMetadata(1d, OnIncrementChanged));

            MaximumProperty.OverrideMetadata(typeof(DoubleUpDown),
                new FrameworkPropertyMetadata(Double.MaxValue));

            MinimumProperty.OverrideMetadata(typeof(DoubleUpDown),
                new FrameworkPropertyMetadata(Double.MinValue));
        }

        private static void OnIncrementChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var upDown = (DoubleUpDown)d;
            upDown.SetValidSpinDirection();
        }

        protected override Nullable<Double> CoerceValue(Nullable<Double> value)
        {
            if (!value.HasValue)
            {
                return null;
            }

            var newValue = value.Value;
            // A lifted comparison with a null bound is false, so a null bound means no clamping on
            // that side. It also means Minimum.Value or Maximum.Value is read only when that bound
            // is set.
            if (value.Value < this.Minimum)
            {
                newValue = this.Minimum.Value;
            }
            else if (value > this.Maximum)
            {
                newValue = this.Maximum.Value;
            }

            // Null bounds are replaced by the extreme doubles before snapping, so the calculation
            // always receives finite limits.
            return Calculations.CalculateMultipleOfDouble(
                newValue,
                this.Minimum ?? Double.MinValue,
                this.Maximum ?? Double.MaxValue,
                this.Increment,
                IntervalBaseValue);
        }

        protected override void OnIncrement()
        {
            if (this.Value != null)
            {
                // In limit mode with no IntervalBaseValue, a step that would pass Maximum lands on
                // it: Value 9.5, Increment 1, Maximum 10 gives 10. If Maximum or Increment is
                // null, the value is left unchanged. When IntervalBaseValue is set, the code falls
                // through to the normal step below.
                if (this.AllowValueToSpinToLimits)
                {
                    if (IntervalBaseValue != null)
                    {
                        /* Do nothing */
                    }
                    else if (this.Maximum != null && this.Increment != null)
                    {
                        this.Value = Math.Min(this.Value.Value + this.Increment.Value, this.Maximum.Value);
                        return;
                    }
                    else
                    {
                        return;
                    }
                }

                // In the normal path the step is taken only if the result stays ≤ Maximum: 9.5 + 1
                // = 10.5 against a Maximum of 10 is refused and the value stays 9.5. With a null
                // Maximum the comparison is false and nothing changes.
                var value = (this.Value + this.Increment) ?? default(Double);
                if (value <= this.Maximum)
                {
                    this.Value = value;
                }
            }
            else
            {
                // An empty control starts from DefaultValue on its first spin instead of stepping.
                this.Value = this.DefaultValue;
            }
        }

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
                        // Mirrors the increment case: Value 0.5, Increment 1, Minimum 0 gives 0.
                        this.Value = Math.Max(this.Value.Value - this.Increment.Value, this.Minimum.Value);
                        return;
                    }
                    else
                    {
                        return;
                    }
                }

                // A step is taken only if the result stays ≥ Minimum; 0.5 − 1 = −0.5 against a
                // Minimum of 0 is refused.
                var value = (this.Value - this.Increment) ?? default(Double);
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

        protected override Nullable<Double> ConvertTextToValue(String text)
        {
            var result = default(Nullable<Double>);

            if (String.IsNullOrEmpty(text))
            {
                return result;
            }

            // The marker maps to InfinityValue only when one is set; otherwise the text goes on to
            // normal parsing.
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
                // Typed values are coerced, so they follow the same range and snapping rules as
                // spun values.
                result = this.FormatString.Contains(BaseUpDown.PercentSymbol)
                              ? (Double)ParsePercent(text, this.CultureInfo)
                              : ParseDouble(text, this.CultureInfo);
                result = this.CoerceValue(result);
            }
            catch
            {
                // On any parse failure the text is rebuilt from the current Value and that Value
                // is returned, so bad input is discarded instead of thrown.
                this.Text = this.ConvertValueToText();
                return this.Value;
            }

            return result;
        }

        private static Double ParseDouble(String text, IFormatProvider cultureInfo)
        {
            return Double.Parse(text, NumberStyles.Any, cultureInfo);
        }

        protected override String ConvertValueToText()
        {
            // IsInfinity is refreshed on every conversion so that it follows the current Value.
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

        protected override void SetValidSpinDirection()
        {
            var validDirections = ValidSpinDirections.None;

            // In limit mode each direction depends only on whether Value lies strictly inside the
            // bounds, and a null Value enables neither direction. In the other mode a null Value
            // enables both directions. Otherwise a direction is enabled only when its step stays
            // in range: Value 9.5, Increment 1, Maximum 10 gives 10.5, so Increase is off.
            if (this.AllowValueToSpinToLimits && IntervalBaseValue == null)
            {
                var m = this.Maximum ?? Double.MaxValue;
                var n = this.Minimum ?? Double.MinValue;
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
                var incrValue = (this.Value + this.Increment) ?? 1d;
                if ((incrValue >= this.Value && incrValue <= this.Maximum) || this.Value == null)
                {
                    validDirections = validDirections | ValidSpinDirections.Increase;
                }

                var decrValue = (this.Value - this.Increment) ?? 1d;
                if ((decrValue <= this.Value && decrValue >= this.Minimum) || this.Value == null)
                {
                    validDirections = validDirections | ValidSpinDirections.Decrease;
                }
            }

            // The computed directions are dropped when no Spinner exists.
            if (this.Spinner != null)
            {
                this.Spinner.ValidSpinDirection = validDirections;
            }
        }

        /// <summary>
        /// The value is coerced the same way as typed text, and Value is written back only when
        /// coercion changed it, which avoids a redundant set.
        /// </summary>
        protected override void ValidateValue(Nullable<Double> value)
        {
            var coerceValue = this.CoerceValue(value);
            if (this.Value != coerceValue)
            {
                this.Value = coerceValue;
            }
        }
    }
}
