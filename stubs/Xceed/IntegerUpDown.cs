// Stand-in for the Extended WPF Toolkit (assembly WPFToolkit.Extended): a small replacement written from
// the callers in this repository, not the maker's code. Up/down control for a nullable int.
using System;
using System.Globalization;
using System.Windows;

namespace Xceed.Wpf.Toolkit
{
    public class IntegerUpDown : NumericUpDown<int?>
    {
        static IntegerUpDown()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(IntegerUpDown), new FrameworkPropertyMetadata(typeof(IntegerUpDown)));
            DefaultValueProperty.OverrideMetadata(typeof(IntegerUpDown), new FrameworkPropertyMetadata(0));
            IncrementProperty.OverrideMetadata(typeof(IntegerUpDown), new FrameworkPropertyMetadata(1));
            MinimumProperty.OverrideMetadata(typeof(IntegerUpDown), new FrameworkPropertyMetadata(int.MinValue));
            MaximumProperty.OverrideMetadata(typeof(IntegerUpDown), new FrameworkPropertyMetadata(int.MaxValue));
        }

        protected override int? CoerceValue(int? value)
        {
            if (value == null)
                return null;
            if (Minimum != null && value < Minimum)
                return Minimum;
            if (Maximum != null && value > Maximum)
                return Maximum;
            return value;
        }

        protected override void ValidateValue(int? value)
        {
            var coerced = CoerceValue(value);
            if (coerced != Value)
                Value = coerced;
        }

        /// <summary>
        /// Steps by Increment, stopping at Maximum; an empty value takes DefaultValue.
        /// </summary>
        protected override void OnIncrement()
        {
            if (Value == null)
                Value = DefaultValue;
            else
                Value = CoerceValue((int)Math.Min((long)Value.Value + (Increment ?? 0), int.MaxValue));
        }

        protected override void OnDecrement()
        {
            if (Value == null)
                Value = DefaultValue;
            else
                Value = CoerceValue((int)Math.Max((long)Value.Value - (Increment ?? 0), int.MinValue));
        }

        /// <summary>
        /// Empty text gives an empty value; text that does not parse keeps the current value.
        /// </summary>
        protected override int? ConvertTextToValue(string text)
        {
            if (string.IsNullOrEmpty(text))
                return null;

            try
            {
                return CoerceValue(FormatString.Contains("P")
                    ? decimal.ToInt32(ParsePercent(text, CultureInfo))
                    : ParseInt(text, CultureInfo));
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException)
            {
                return Value;
            }
        }

        protected override string ConvertValueToText()
        {
            return Value == null ? string.Empty : Value.Value.ToString(FormatString, CultureInfo);
        }

        protected override void SetValidSpinDirection()
        {
            if (Spinner == null)
                return;

            var directions = ValidSpinDirections.None;
            if (Value == null || Maximum == null || Value < Maximum)
                directions |= ValidSpinDirections.Increase;
            if (Value == null || Minimum == null || Value > Minimum)
                directions |= ValidSpinDirections.Decrease;
            Spinner.ValidSpinDirection = directions;
        }
    }
}
