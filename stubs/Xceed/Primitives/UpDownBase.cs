// Stand-in for the Extended WPF Toolkit (assembly WPFToolkit.Extended): a small replacement written from
// the callers in this repository, not the maker's code. Base of the up/down controls: a typed Value kept in
// step with the shown Text, a spinner that calls OnIncrement/OnDecrement, and the hooks the derived
// controls override to parse, format, and enable the spin directions.
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Xceed.Wpf.Toolkit.Primitives
{
    [TemplatePart(Name = "PART_TextBox", Type = typeof(TextBox))]
    [TemplatePart(Name = "PART_Spinner", Type = typeof(ButtonSpinner))]
    public abstract class UpDownBase<T> : Control
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            "Value", typeof(T), typeof(UpDownBase<T>),
            new FrameworkPropertyMetadata(default(T), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnValuePropertyChanged));

        public static readonly DependencyProperty DefaultValueProperty = DependencyProperty.Register(
            "DefaultValue", typeof(T), typeof(UpDownBase<T>), new FrameworkPropertyMetadata(default(T)));

        public static readonly DependencyProperty TextProperty = DependencyProperty.Register(
            "Text", typeof(string), typeof(UpDownBase<T>),
            new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnTextPropertyChanged));

        public static readonly DependencyProperty CultureInfoProperty = DependencyProperty.Register(
            "CultureInfo", typeof(CultureInfo), typeof(UpDownBase<T>),
            new FrameworkPropertyMetadata(CultureInfo.CurrentCulture, OnCultureInfoPropertyChanged));

        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(
            "IsReadOnly", typeof(bool), typeof(UpDownBase<T>), new FrameworkPropertyMetadata(false, OnIsReadOnlyPropertyChanged));

        public static readonly RoutedEvent ValueChangedEvent = EventManager.RegisterRoutedEvent(
            "ValueChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<object>), typeof(UpDownBase<T>));

        private TextBox _textBox;
        private bool _isSyncing;

        public T Value
        {
            get { return (T)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        /// <summary>
        /// The value a spin sets when Value is empty.
        /// </summary>
        public T DefaultValue
        {
            get { return (T)GetValue(DefaultValueProperty); }
            set { SetValue(DefaultValueProperty, value); }
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public CultureInfo CultureInfo
        {
            get { return (CultureInfo)GetValue(CultureInfoProperty); }
            set { SetValue(CultureInfoProperty, value); }
        }

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        public event RoutedPropertyChangedEventHandler<object> ValueChanged
        {
            add { AddHandler(ValueChangedEvent, value); }
            remove { RemoveHandler(ValueChangedEvent, value); }
        }

        /// <summary>
        /// The spinner of the template; null until the template is applied.
        /// </summary>
        protected ButtonSpinner Spinner { get; private set; }

        protected abstract void OnIncrement();

        protected abstract void OnDecrement();

        protected abstract T ConvertTextToValue(string text);

        protected abstract string ConvertValueToText();

        protected abstract void SetValidSpinDirection();

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            if (_textBox != null)
            {
                _textBox.LostFocus -= TextBox_LostFocus;
                _textBox.KeyDown -= TextBox_KeyDown;
            }
            if (Spinner != null)
                Spinner.Spin -= Spinner_Spin;

            _textBox = GetTemplateChild("PART_TextBox") as TextBox;
            Spinner = GetTemplateChild("PART_Spinner") as ButtonSpinner;

            if (_textBox != null)
            {
                _textBox.Text = Text;
                _textBox.IsReadOnly = IsReadOnly;
                _textBox.LostFocus += TextBox_LostFocus;
                _textBox.KeyDown += TextBox_KeyDown;
            }
            if (Spinner != null)
            {
                Spinner.IsEnabled = !IsReadOnly;
                Spinner.Spin += Spinner_Spin;
            }

            SetValidSpinDirection();
        }

        /// <summary>
        /// Brings Text and Value into line. From TextProperty the text is parsed into Value; either
        /// way Text is then formatted again from Value.
        /// </summary>
        protected void SyncTextAndValueProperties(DependencyProperty p, string text)
        {
            if (_isSyncing)
                return;

            _isSyncing = true;
            try
            {
                if (p == TextProperty)
                    Value = ConvertTextToValue(text);

                Text = ConvertValueToText();
                if (_textBox != null && _textBox.Text != Text)
                    _textBox.Text = Text;
            }
            finally
            {
                _isSyncing = false;
            }
        }

        protected virtual void OnValueChanged(T oldValue, T newValue)
        {
            SyncTextAndValueProperties(ValueProperty, null);
            SetValidSpinDirection();

            RaiseEvent(new RoutedPropertyChangedEventArgs<object>(oldValue, newValue, ValueChangedEvent));
        }

        protected virtual void OnCultureInfoChanged(CultureInfo oldValue, CultureInfo newValue)
        {
            SyncTextAndValueProperties(ValueProperty, null);
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            if (Spinner != null && !IsReadOnly && (e.Key == Key.Up || e.Key == Key.Down))
            {
                CommitText();
                Spinner.OnSpin(e.Key == Key.Up ? SpinDirection.Increase : SpinDirection.Decrease);
                e.Handled = true;
                return;
            }

            base.OnPreviewKeyDown(e);
        }

        private void Spinner_Spin(object sender, SpinEventArgs e)
        {
            if (IsReadOnly)
                return;

            CommitText();
            if (e.Direction == SpinDirection.Increase)
                OnIncrement();
            else
                OnDecrement();
        }

        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            CommitText();
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
                CommitText();
        }

        /// <summary>
        /// Takes over what the user typed; setting Text parses it into Value.
        /// </summary>
        private void CommitText()
        {
            if (_textBox != null && _textBox.Text != Text)
                Text = _textBox.Text;
        }

        private static void OnValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((UpDownBase<T>)d).OnValueChanged((T)e.OldValue, (T)e.NewValue);
        }

        private static void OnTextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((UpDownBase<T>)d).SyncTextAndValueProperties(TextProperty, (string)e.NewValue);
        }

        private static void OnCultureInfoPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((UpDownBase<T>)d).OnCultureInfoChanged((CultureInfo)e.OldValue, (CultureInfo)e.NewValue);
        }

        private static void OnIsReadOnlyPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (UpDownBase<T>)d;
            if (control._textBox != null)
                control._textBox.IsReadOnly = (bool)e.NewValue;
            if (control.Spinner != null)
                control.Spinner.IsEnabled = !(bool)e.NewValue;
        }
    }
}
