/*
 * Holds four dependency properties that the control's markup can bind to: a bit index plus
 * low-bit, high-bit and invalid flags. The CLR properties only read and write the registered
 * values, so bindings, styles and code all go through the dependency property system.
 */
namespace NessyFE.EncoderUI.Views
{
    using System.Windows;
    using System.Windows.Controls;

    internal sealed partial class ErrorBitControl
    {
        /// <summary>
        /// Defaults to 0 when nothing sets the index.
        /// </summary>
        public static readonly DependencyProperty BitIndexProperty =
            DependencyProperty.Register("BitIndex", typeof(int), typeof(ErrorBitControl), new PropertyMetadata(default(int)));

        /// <summary>
        /// Each flag defaults to false, so a new control starts with neither bit set and not
        /// invalid.
        /// </summary>
        public static readonly DependencyProperty IsLowBitSetProperty =
            DependencyProperty.Register("IsLowBitSet", typeof(bool), typeof(ErrorBitControl), new PropertyMetadata(false));

        public static readonly DependencyProperty IsHighBitSetProperty =
            DependencyProperty.Register("IsHighBitSet", typeof(bool), typeof(ErrorBitControl), new PropertyMetadata(false));

        public static readonly DependencyProperty IsInvalidProperty =
            DependencyProperty.Register("IsInvalid", typeof(bool), typeof(ErrorBitControl), new PropertyMetadata(false));

        public ErrorBitControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// These wrappers must stay plain GetValue/SetValue calls, because WPF bindings set the
        /// dependency property directly and bypass these setters.
        /// </summary>
        public int BitIndex
        {
            get => (int)this.GetValue(BitIndexProperty);

            set => this.SetValue(BitIndexProperty, value);
        }

        public bool IsLowBitSet
        {
            get => (bool)this.GetValue(IsLowBitSetProperty);

            set => this.SetValue(IsLowBitSetProperty, value);
        }

        public bool IsHighBitSet
        {
            get => (bool)this.GetValue(IsHighBitSetProperty);

            set => this.SetValue(IsHighBitSetProperty, value);
        }

        public bool IsInvalid
        {
            get => (bool)this.GetValue(IsInvalidProperty);

            set => this.SetValue(IsInvalidProperty, value);
        }
    }
}
