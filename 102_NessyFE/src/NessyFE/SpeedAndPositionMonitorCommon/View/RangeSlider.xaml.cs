/*
 * Keeps a pair of WPF sliders, LowerSlider and UpperSlider, as an ordered range over the positions
 * counted by SpeedAndPositionMatrixVM.ActualPositionCount. Each slider's ValueChanged handler
 * clamps its own value and then moves the other slider so that the upper value stays at least one
 * step above the lower. The handlers are hooked up only while a DataContext is set. Setting the
 * other slider's value raises that slider's handler in turn, so the two handlers settle each
 * other's values.
 */
namespace NessyFE.SpeedAndPositionMonitorCommon.View
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Threading;
    using NessyFE.SpeedAndPositionMonitorCommon.ViewModels;

    /// <summary>
    ///     Interaction logic for RangeSlider.xaml.
    /// </summary>
    public partial class RangeSlider : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RangeSlider"/> class.
        /// </summary>
        public RangeSlider()
        {
            this.InitializeComponent();

            this.DataContextChanged += this.RangeSlider_DataContextChanged;
        }

        /// <summary>
        /// Subscribing is queued at Loaded priority rather than done at once, so slider values
        /// applied as the control loads do not pass through the clamping handlers. A null
        /// DataContext removes both handlers.
        /// </summary>
        private void RangeSlider_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (this.DataContext != null)
            {
                this.Dispatcher.BeginInvoke(DispatcherPriority.Loaded, new Action(() =>
                {
                    this.LowerSlider.ValueChanged += this.LowerSlider_ValueChanged;
                    this.UpperSlider.ValueChanged += this.UpperSlider_ValueChanged;
                }));
            }
            else
            {
                this.LowerSlider.ValueChanged -= this.LowerSlider_ValueChanged;
                this.UpperSlider.ValueChanged -= this.UpperSlider_ValueChanged;
            }
        }

        private void LowerSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // The lower value is capped at ActualPositionCount - 1 so that there is room for the
            // upper value above it. For example, with a count of 10 and the lower slider dragged
            // to 12, it becomes 9.
            if (this.LowerSlider.Value > SpeedAndPositionMatrixVM.ActualPositionCount - 1)
            {
                this.LowerSlider.Value = SpeedAndPositionMatrixVM.ActualPositionCount - 1;
            }

            // Values within 0.1 of each other count as equal, and the upper slider is pushed up by
            // one. Otherwise the upper value is raised to lower + 1 only if it sits below that.
            // For example, with lower 6.5 and upper 7, the upper value becomes 7.5.
            if (Math.Abs(this.UpperSlider.Value - this.LowerSlider.Value) < 0.1)
            {
                this.UpperSlider.Value++;
            }
            else
            {
                this.UpperSlider.Value = Math.Max(this.UpperSlider.Value, this.LowerSlider.Value + 1);
            }
        }

        private void UpperSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // The upper value is clamped to the range 1 to ActualPositionCount.
            if (this.UpperSlider.Value > SpeedAndPositionMatrixVM.ActualPositionCount)
            {
                this.UpperSlider.Value = SpeedAndPositionMatrixVM.ActualPositionCount;
            }

            if (this.UpperSlider.Value < 1)
            {
                this.UpperSlider.Value = 1;
            }

            // This mirrors the lower handler. When the two values meet, the lower slider drops by
            // one. Otherwise the lower value is pulled down to upper - 1 only if it is above that.
            // For example, with a count of 10, the upper slider set to 10 and the lower at 9,
            // nothing moves.
            if (Math.Abs(this.UpperSlider.Value - this.LowerSlider.Value) < 0.1)
            {
                this.LowerSlider.Value--;
            }
            else
            {
                var newVal = Math.Min(this.UpperSlider.Value - 1, this.LowerSlider.Value);
                this.LowerSlider.Value = newVal;
            }
        }
    }
}
