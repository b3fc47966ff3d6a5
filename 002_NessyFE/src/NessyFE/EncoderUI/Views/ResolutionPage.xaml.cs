/*
 * Code-behind for ResolutionPage that only loads its XAML-defined layout.
 */
namespace NessyFE.EncoderUI.Views
{
    internal sealed partial class ResolutionPage
    {
        public ResolutionPage()
            => InitializeComponent();
    }
}
