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
        /// The RadioButton base unchecks the other buttons of the group and raises the Checked
        /// event; then the binding is refreshed.
        /// </summary>
        protected override void OnChecked(RoutedEventArgs e)
        {
            base.OnChecked(e);
            ControlExtensions.ForceUpdateOfBoundProperty(this, ToggleButton.IsCheckedProperty);
        }
    }
}
