/*
 * Code-behind that only loads the page's markup when constructed.
 */
namespace NessyFE.EncoderUI.Views
{
    internal sealed partial class MaxPosJumpAndErrorMsgPage
    {
        public MaxPosJumpAndErrorMsgPage()
        {
            InitializeComponent();
        }
    }
}
