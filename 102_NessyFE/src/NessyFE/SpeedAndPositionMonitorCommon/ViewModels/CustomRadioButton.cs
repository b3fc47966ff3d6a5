/*
 * A RadioButton subclass whose OnChecked and OnToggle overrides only call the base methods, so it
 * behaves like a plain RadioButton.
 */
namespace NessyFE.SpeedAndPositionMonitorCommon.ViewModels
{
    using System.Windows;
    using System.Windows.Controls;

    public class CustomRadioButton : RadioButton
    {
        protected override void OnChecked(RoutedEventArgs e)
        {
            base.OnChecked(e);
        }

        protected override void OnToggle()
        {
            base.OnToggle();
        }
    }
}
