/*
 * Page on BasePage; the constructor only loads the markup.
 */
namespace NessyFE.EncoderUI.Views
{
    internal sealed partial class PpiEncoderParameterPage : BasePage
    {
        public PpiEncoderParameterPage()
        {
            InitializeComponent();
        }
    }
}
