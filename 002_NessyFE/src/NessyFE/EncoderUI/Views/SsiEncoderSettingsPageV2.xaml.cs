/*
 * Page on BasePage; the constructor only loads the markup.
 */
namespace NessyFE.EncoderUI.Views
{
    internal sealed partial class SsiEncoderSettingsPageV2 : BasePage
    {
        public SsiEncoderSettingsPageV2()
        {
            InitializeComponent();
        }
    }
}
