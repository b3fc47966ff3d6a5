// Stand-in for the Extended WPF Toolkit (assembly WPFToolkit.Extended): a small replacement written from
// the callers in this repository, not the maker's code. The spinner beside the text of an up/down control:
// two repeat buttons that report a spin, each enabled only while its direction is valid.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Xceed.Wpf.Toolkit
{
    /// <summary>
    /// Directions in which a spinner may currently spin.
    /// </summary>
    [Flags]
    public enum ValidSpinDirections
    {
        None = 0,
        Increase = 1,
        Decrease = 2
    }

    public enum SpinDirection
    {
        Increase,
        Decrease
    }

    public class SpinEventArgs : EventArgs
    {
        public SpinEventArgs(SpinDirection direction)
        {
            Direction = direction;
        }

        public SpinDirection Direction { get; private set; }
    }

    /// <summary>
    /// Shows its content (the text box of an up/down control) beside the template parts
    /// PART_IncreaseButton and PART_DecreaseButton.
    /// </summary>
    [TemplatePart(Name = "PART_IncreaseButton", Type = typeof(ButtonBase))]
    [TemplatePart(Name = "PART_DecreaseButton", Type = typeof(ButtonBase))]
    public class ButtonSpinner : ContentControl
    {
        public static readonly DependencyProperty ValidSpinDirectionProperty = DependencyProperty.Register(
            "ValidSpinDirection", typeof(ValidSpinDirections), typeof(ButtonSpinner),
            new PropertyMetadata(ValidSpinDirections.Increase | ValidSpinDirections.Decrease, OnValidSpinDirectionChanged));

        private ButtonBase _increaseButton;
        private ButtonBase _decreaseButton;

        static ButtonSpinner()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ButtonSpinner), new FrameworkPropertyMetadata(typeof(ButtonSpinner)));
        }

        public ValidSpinDirections ValidSpinDirection
        {
            get { return (ValidSpinDirections)GetValue(ValidSpinDirectionProperty); }
            set { SetValue(ValidSpinDirectionProperty, value); }
        }

        public event EventHandler<SpinEventArgs> Spin;

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            if (_increaseButton != null) _increaseButton.Click -= IncreaseButton_Click;
            if (_decreaseButton != null) _decreaseButton.Click -= DecreaseButton_Click;

            _increaseButton = GetTemplateChild("PART_IncreaseButton") as ButtonBase;
            _decreaseButton = GetTemplateChild("PART_DecreaseButton") as ButtonBase;

            if (_increaseButton != null) _increaseButton.Click += IncreaseButton_Click;
            if (_decreaseButton != null) _decreaseButton.Click += DecreaseButton_Click;

            UpdateButtons();
        }

        /// <summary>
        /// Raises Spin if the direction is currently valid.
        /// </summary>
        public void OnSpin(SpinDirection direction)
        {
            var needed = direction == SpinDirection.Increase ? ValidSpinDirections.Increase : ValidSpinDirections.Decrease;
            if ((ValidSpinDirection & needed) == 0)
                return;

            var handler = Spin;
            if (handler != null)
                handler(this, new SpinEventArgs(direction));
        }

        private void IncreaseButton_Click(object sender, RoutedEventArgs e)
        {
            OnSpin(SpinDirection.Increase);
        }

        private void DecreaseButton_Click(object sender, RoutedEventArgs e)
        {
            OnSpin(SpinDirection.Decrease);
        }

        private static void OnValidSpinDirectionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((ButtonSpinner)d).UpdateButtons();
        }

        private void UpdateButtons()
        {
            if (_increaseButton != null)
                _increaseButton.IsEnabled = (ValidSpinDirection & ValidSpinDirections.Increase) != 0;
            if (_decreaseButton != null)
                _decreaseButton.IsEnabled = (ValidSpinDirection & ValidSpinDirections.Decrease) != 0;
        }
    }
}
