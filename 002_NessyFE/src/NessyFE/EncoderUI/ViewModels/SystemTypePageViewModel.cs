/*
 * Lets a page read and write the encoder system type held by an adapter and supplies a title. The
 * setter writes through to the adapter's field and raises a notification only when the value
 * differs.
 */
using lib.ResourceManagement;

using NessyFE.EncoderUI.Contracts;
using NessyFE.EncoderUI.Views;

namespace NessyFE.EncoderUI.ViewModels
{
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
    internal sealed class SystemTypePageViewModel : BasePageViewModel<SystemTypePage>
    {
        private readonly ISystemTypeViewAdapter _viewAdapter;

        public SystemTypePageViewModel(ISystemTypeViewAdapter viewAdapter, IResourcePackage resources)
            : base(resources)
        {
            _viewAdapter = viewAdapter;
        }

        /// <summary>
        /// Holds no copy: the getter reads the adapter each time, so a change made elsewhere shows
        /// on the next read, but this class does not announce it.
        /// </summary>
        public EncoderSystemType SystemType
        {
            get
            {
                return _viewAdapter.SystemType.Value;
            }

            set
            {
                if (_viewAdapter.SystemType.Value != value)
                {
                    _viewAdapter.SystemType.Value = value;
                    this.OnPropertyChanged(nameof(this.SystemType));
                }
            }
        }

        public override string Title
        {
            get
            {
                return Resources.Strings.cl0DorrerenFunctionElementsEncoderUISystemTypeConfigPage;
            }
        }
    }
}
