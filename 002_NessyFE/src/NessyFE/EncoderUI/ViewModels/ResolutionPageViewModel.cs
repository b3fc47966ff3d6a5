/*
 * Supplies only a localized title for its page type; the page has no adapter, bound fields, footer
 * or dispose logic of its own beyond the base page class.
 */
using lib.ResourceManagement;

using NessyFE.EncoderUI.Views;

namespace NessyFE.EncoderUI.ViewModels
{
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
    internal sealed class ResolutionPageViewModel : BasePageViewModel<ResolutionPage>
    {
        public ResolutionPageViewModel(IResourcePackage resources)
            : base(resources)
        {
        }

        public override string Title
        {
            get
            {
                return Resources.Strings.cl0DorrerenFunctionElementsEncoderUIResolutionConfigPage;
            }
        }
    }
}
