/*
 * Code-behind that only loads the control's markup when constructed.
 */
namespace NessyFE.EncoderUI.Views
{
    internal sealed partial class DataBitsControl
    {
        public DataBitsControl()
        {
            InitializeComponent();
        }
    }
}
