/*
 * Extends the toolkit's generic numeric up-down with optional keystroke filtering, an infinity
 * flag and value, an interval base value, and binding refresh. The constructor sets the formatting
 * culture to the current culture, and a later culture change resyncs the displayed text from
 * Value. Each change of Value re-reads the bound source through a binding UpdateTarget. A flag
 * stops a value change raised during that refresh from refreshing again. Toggling
 * AllowValueToSpinToLimits recomputes which spin directions are allowed.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Input;
using Xceed.Wpf.Toolkit;
using Xceed.Wpf.Toolkit.Primitives;

namespace lib.WpfExtensions.Core.Controls
{
    //// Provides extended functionality of the NumericUpDown control
    public abstract class BaseUpDown<T> : NumericUpDown<T>
    {
        internal const string Infinity = "∞";

        /// <summary>
        /// Set only while OnValueChanged refreshes the binding. A nested OnValueChanged raised by
        /// that refresh sees it and skips its own refresh, which stops re-entry.
        /// </summary>
        private bool _inValueChanged;

        public BaseUpDown()
        {
            // Text parsing and the decimal separator filter both read CultureInfo, so it starts as
            // the thread's current culture.
            CultureInfo = CultureInfo.CurrentCulture;
        }

        #region AllowValueToSpinToLimits dependency property

        public static readonly DependencyProperty AllowValueToSpinToLimitsProperty =
            DependencyProperty.Register("AllowValueToSpinToLimits", typeof (bool), typeof (BaseUpDown<T>),
                new PropertyMetadata(false, OnAllowValueToSpinToLimitsChanged));

        public bool AllowValueToSpinToLimits
        {
            get { return (bool) GetValue(AllowValueToSpinToLimitsProperty); }
            set { SetValue(AllowValueToSpinToLimitsProperty, value); }
        }

        private static void OnAllowValueToSpinToLimitsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (BaseUpDown<T>) d;
            // Recomputes the allowed spin directions on the toolkit base, so the buttons reflect
            // the new setting without waiting for a value change.
            control.SetValidSpinDirection();
        }

        #endregion

        #region IntervalBaseValue dependency property
        public static readonly DependencyProperty IntervalBaseValueProperty =
            DependencyProperty.Register("IntervalBaseValue", typeof(T), typeof(BaseUpDown<T>), new PropertyMetadata(default(T)));

        public T IntervalBaseValue
        {
            get { return (T) GetValue(IntervalBaseValueProperty); }
            set { SetValue(IntervalBaseValueProperty, value); }
        }
        #endregion

        #region TextFilterMode dependency property

        public static readonly DependencyProperty TextFilterModeProperty =
            DependencyProperty.Register("TextFilterMode", typeof (TextFilterMode), typeof (BaseUpDown<T>), new PropertyMetadata(TextFilterMode.None));

        public TextFilterMode TextFilterMode
        {
            get { return (TextFilterMode) GetValue(TextFilterModeProperty); }
            set { SetValue(TextFilterModeProperty, value); }
        }

        /// <summary>
        /// Each incoming text chunk is checked before the base sees it. Marking the event handled
        /// drops the input, so it never reaches the text box. Only the chunk is tested, not the
        /// full text it produces. Mode None lets everything through.
        /// </summary>
        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            if (TextFilterMode == TextFilterMode.AllowIntegralNumbers)
            {
                if (!IsIntegralNumber(e.Text))
                {
                    e.Handled = true;
                    return;
                }
            }
            else if (TextFilterMode == TextFilterMode.AllowFloatingPointNumbers)
            {
                if (!IsFloatingPointNumber(e.Text))
                {
                    e.Handled = true;
                    return;
                }
            }

            base.OnPreviewTextInput(e);
        }

        /// <summary>
        /// Matches strings made only of digits and '-'. Because the pattern uses *, an empty string
        /// also matches. In .NET, \d also matches non-ASCII Unicode digits.
        /// </summary>
        private static bool IsIntegralNumber(string text)
        {
            //// Allow number and symbol '-'
            return Regex.IsMatch(text, "^[-\\d]*$");
        }

        private bool IsFloatingPointNumber(string text)
        {
            // Regex.Escape stops a separator such as '.' from acting as a wildcard. With '.' the
            // pattern becomes ^[-\d\.]*$, and with ',' it becomes ^[-\d,]*$.
            string decSeparator = CultureInfo.NumberFormat.NumberDecimalSeparator;

            //// Allow number and symbol '-' and decimal separator
            string regular = string.Format("^[-\\d{0}]*$", Regex.Escape(decSeparator));

            return Regex.IsMatch(text, regular);
        }

        #endregion

        #region InfinityValue dependency property

        public static readonly DependencyProperty InfinityValueProperty =
            DependencyProperty.Register("InfinityValue", typeof (T), typeof (BaseUpDown<T>), new PropertyMetadata(null));

        public T InfinityValue
        {
            get { return (T) GetValue(InfinityValueProperty); }
            set { SetValue(InfinityValueProperty, value); }
        }

        #endregion

        #region IsInfinity dependency property

        public static readonly DependencyProperty IsInfinityProperty =
            DependencyProperty.Register("IsInfinity", typeof (bool), typeof (BaseUpDown<T>), new PropertyMetadata(false));

        public bool IsInfinity
        {
            get { return (bool) GetValue(IsInfinityProperty); }
            // The CLR setter is internal, so code outside this assembly can read and bind
            // IsInfinity but not assign it through the property.
            internal set { SetValue(IsInfinityProperty, value); }
        }

        #endregion

        /// <summary>
        /// The base handling runs first, so Value and the text are settled. Then the target is
        /// re-read from the source, so a source that coerces or rejects the value shows its own
        /// value in the control.
        /// </summary>
        protected override void OnValueChanged(T oldValue, T newValue)
        {
            base.OnValueChanged(oldValue, newValue);

            if (_inValueChanged) return;

            _inValueChanged = true;
            try
            {
                // UpdateTarget may set Value again and re-enter this method. The flag makes that
                // nested call return after the base step.
                this.ForceUpdateOfBoundProperty(ValueProperty);
            }
            finally
            {
                // Reset in finally, so an exception during the refresh does not leave later
                // refreshes switched off.
                _inValueChanged = false;
            }
        }

        protected override void OnCultureInfoChanged(CultureInfo oldValue, CultureInfo newValue)
        {
            base.OnCultureInfoChanged(oldValue, newValue);

            // Resync text with value, because the text depends on culture info
            SyncTextAndValueProperties(ValueProperty, string.Empty);
        }
    }
}
