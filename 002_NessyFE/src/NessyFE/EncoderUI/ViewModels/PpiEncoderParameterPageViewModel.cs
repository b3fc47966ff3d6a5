/*
 * View model for the PPI encoder parameter page. It stores the given view adapter, exposes the
 * adapter's FilterTime field for binding, and takes its page title from the localized string
 * resources.
 */
using System.Reflection;
using lib.ResourceManagement;
using lib.WpfExtensions.Core.Data;
using NessyFE.EncoderUI.BL;
using NessyFE.EncoderUI.Views;

namespace NessyFE.EncoderUI.ViewModels
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    internal sealed class PpiEncoderParameterPageViewModel : BasePageViewModel<PpiEncoderParameterPage>
    {
        private readonly PpiEncoderParameterViewAdapter _viewAdapter;

        public PpiEncoderParameterPageViewModel(PpiEncoderParameterViewAdapter viewAdapter, IResourcePackage resources)
            : base(resources)
        {
            _viewAdapter = viewAdapter;
        }

        public IUIData FilterTime => _viewAdapter.FilterTime;

        public override string Title => Resources.Strings.cl0DorrerenFunctionElementsEncoderUIPpiEncoderParameterPage;
    }
}
