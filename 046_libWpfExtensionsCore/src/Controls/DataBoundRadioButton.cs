using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace lib.WpfExtensions.Core.Controls
{
    // <summary>
    // Radio button that refreshes its bound IsChecked property when it gets checked.
    // </summary>
    public class DataBoundRadioButton : RadioButton
    {
        /// <summary>
        /// base.OnChecked is not called, so the Checked event is not raised and group unchecking
        /// from the RadioButton base is skipped. Only the binding is refreshed.
        /// </summary>
        protected override void OnChecked(RoutedEventArgs e)
        {
            ControlExtensions.ForceUpdateOfBoundProperty(this, ToggleButton.IsCheckedProperty);
        }
    }
}
