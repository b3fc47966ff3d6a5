/*
 * Page on BasePage; the constructor only loads the markup.
 */
namespace NessyFE.EncoderUI.Views
{
    internal sealed partial class UnitPage : BasePage
    {
        public UnitPage()
        {
            InitializeComponent();
        }
    }
}
