using System;

namespace NessyFE.BasicEncoder.PO
{
    /// <summary>
    /// User control for the bit field MotionTypeParam.
    /// </summary>
    public partial class MotionTypeUI
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MotionTypeUI" /> class.
        /// </summary>
        public MotionTypeUI()
        {
            // This call attaches the XAML handlers for the sliders and checkboxes.
            InitializeComponent();
        }

        /// <summary>
        /// Value Changed Event
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// Invokes the ValueChanged Event
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnValueChanged(EventArgs e)
        {
            EventHandler eventHandler = ValueChanged;

            // With no subscribers the invoke is skipped, so raising the event before anyone
            // attaches does nothing.
            eventHandler?.Invoke(this, e);
        }

        /// <summary>
        /// Value change in a slider. Forward it to the parameters UI.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AnySlider_ValueChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<double> e)
        {
            // Every slider reports through this one handler with empty args, so listeners learn
            // only that something changed and must re-read the values themselves.
            OnValueChanged(EventArgs.Empty);
        }

        private void CheckBox_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            OnValueChanged(EventArgs.Empty);
        }

        /// <summary>
        /// Unchecking raises the same event as checking, so a toggle in either direction notifies
        /// listeners.
        /// </summary>
        private void CheckBox_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {
            OnValueChanged(EventArgs.Empty);
        }
    }
}
