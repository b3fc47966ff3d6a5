// Stand-in for the Extended WPF Toolkit (assembly WPFToolkit.Extended): a small replacement written from
// the callers in this repository, not the maker's code. Numeric up/down base: limits, step and display
// format, plus the parse helpers the derived controls use.
using System;
using System.Globalization;
using System.Windows;
using Xceed.Wpf.Toolkit.Primitives;

namespace Xceed.Wpf.Toolkit
{
    public abstract class NumericUpDown<T> : UpDownBase<T>
    {
        public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register(
            "Minimum", typeof(T), typeof(NumericUpDown<T>), new FrameworkPropertyMetadata(default(T), OnLimitChanged));

        public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register(
            "Maximum", typeof(T), typeof(NumericUpDown<T>), new FrameworkPropertyMetadata(default(T), OnLimitChanged));

        public static readonly DependencyProperty IncrementProperty = DependencyProperty.Register(
            "Increment", typeof(T), typeof(NumericUpDown<T>), new FrameworkPropertyMetadata(default(T)));

        /// <summary>
        /// .NET numeric format of the shown text; "P" formats show and read a percentage.
        /// </summary>
        public static readonly DependencyProperty FormatStringProperty = DependencyProperty.Register(
            "FormatString", typeof(string), typeof(NumericUpDown<T>), new FrameworkPropertyMetadata(string.Empty, OnFormatStringChanged));

        public T Minimum
        {
            get { return (T)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }

        public T Maximum
        {
            get { return (T)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }

        public T Increment
        {
            get { return (T)GetValue(IncrementProperty); }
            set { SetValue(IncrementProperty, value); }
        }

        public string FormatString
        {
            get { return (string)GetValue(FormatStringProperty); }
            set { SetValue(FormatStringProperty, value); }
        }

        /// <summary>
        /// Returns the value brought within the limits.
        /// </summary>
        protected abstract T CoerceValue(T value);

        /// <summary>
        /// Called when a limit changes, so the current value can be brought back within them.
        /// </summary>
        protected abstract void ValidateValue(T value);

        /// <summary>
        /// Reads a percentage, with or without the culture's percent sign: "50 %" gives 0.5.
        /// </summary>
        protected static decimal ParsePercent(object text, IFormatProvider cultureInfo)
        {
            var numberFormat = NumberFormatInfo.GetInstance(cultureInfo);
            var number = Convert.ToString(text, cultureInfo).Replace(numberFormat.PercentSymbol, string.Empty);

            return decimal.Parse(number, NumberStyles.Any, numberFormat) / 100m;
        }

        protected static int ParseInt(string text, IFormatProvider cultureInfo)
        {
            return int.Parse(text, NumberStyles.Any, cultureInfo);
        }

        protected static decimal ParseDecimal(string text, IFormatProvider cultureInfo)
        {
            return decimal.Parse(text, NumberStyles.Any, cultureInfo);
        }

        private static void OnLimitChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (NumericUpDown<T>)d;
            control.ValidateValue(control.Value);
            control.SetValidSpinDirection();
        }

        private static void OnFormatStringChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((NumericUpDown<T>)d).SyncTextAndValueProperties(ValueProperty, null);
        }
    }
}
