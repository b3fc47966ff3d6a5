/*
 * Code-behind for SsiEncoderSettingsPage; it only runs InitializeComponent to load its XAML.
 */
namespace NessyFE.EncoderUI.Views
{
    internal sealed partial class SsiEncoderSettingsPage
    {
        public SsiEncoderSettingsPage()
        {
            InitializeComponent();
        }
    }
}
