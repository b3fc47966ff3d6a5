/*
 * Page on BasePage whose code-behind only loads its markup.
 */
namespace NessyFE.EncoderUI.Views
{
    internal sealed partial class ErrorEvaluationPage : BasePage
    {
        public ErrorEvaluationPage()
        {
            InitializeComponent();
        }
    }
}
