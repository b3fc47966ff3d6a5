/*
 * A second version of the system-type page view model with the same write-through SystemType
 * property over the adapter. It adds a headline equal to the title, three icons and a warning
 * text. The icons come from the shared resource package through the static import, while the title
 * and texts come from the page's own resources.
 */
using System.Windows.Media;

using lib.ResourceManagement;
using lib.ResourceManagement.WpfExtensions;

using NessyFE.EncoderUI.Contracts;
using NessyFE.EncoderUI.Views;

namespace NessyFE.EncoderUI.ViewModels
{
    using static Dorreren.FE.Common.FeResourcePackage;

    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
    internal sealed class SystemTypePageViewModelV2 : BasePageViewModel<SystemTypePageV2>
    {
        private readonly ISystemTypeViewAdapter _viewAdapter;

        public SystemTypePageViewModelV2(ISystemTypeViewAdapter viewAdapter, IResourcePackage resources)
            : base(resources)
        {
            _viewAdapter = viewAdapter;
        }

        public override string HeadLine
        {
            get
            {
                return this.Title;
            }
        }

        /// <summary>
        /// Converted from the shared package's Bin resource on every get; this class stores no
        /// image.
        /// </summary>
        public ImageSource ImgArrow
        {
            get
            {
                return Bin.arrow.ToBitmapSource();
            }
        }

        public ImageSource ImgCircle
        {
            get
            {
                return Bin.circle_free.ToBitmapSource();
            }
        }

        public ImageSource ImgWarningIcon
        {
            get
            {
                return Bin.Icon_Navigation_Fehler.ToBitmapSource();
            }
        }

        public EncoderSystemType SystemType
        {
            get
            {
                return _viewAdapter.SystemType.Value;
            }

            set
            {
                // Writes straight into the adapter's field; a notification is raised only when the
                // new value differs from the stored one.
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
                // Uses the page's own resources, unlike the icons, which use the statically
                // imported shared package.
                return Resources.Strings.cl0DorrerenFunctionElementsEncoderUISystemTypeConfigPageTitleV2;
            }
        }

        /// <summary>
        /// Warning text from the page's resources; it is a fixed getter with no change
        /// notification.
        /// </summary>
        public string TxtInfoMotionType
        {
            get
            {
                return Resources.Strings.cl0DorrerenFunctionElementsEncoderUISystemTypeConfigPage_WarningV2;
            }
        }
    }
}
