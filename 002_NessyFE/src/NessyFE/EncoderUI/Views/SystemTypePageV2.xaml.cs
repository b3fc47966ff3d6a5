/*
 * Code-behind whose constructor only loads the page's markup content.
 */
namespace NessyFE.EncoderUI.Views
{
    internal sealed partial class SystemTypePageV2
    {
        public SystemTypePageV2()
        {
            InitializeComponent();
        }
    }
}
