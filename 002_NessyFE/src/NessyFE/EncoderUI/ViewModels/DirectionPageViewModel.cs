/*
 * View model for the counting-direction page. It exposes the IsNormalDirection flag kept on FE,
 * plus four pictures and a visibility flag chosen from FE.Type. Whenever FE is replaced or the
 * direction changes, UpdateImage reloads the picture set so the bound view shows matching images.
 * Each setter raises PropertyChanged only when its value or reference actually differs.
 */
using System.Reflection;
using System.Windows.Media.Imaging;
using lib.ResourceManagement;
using lib.ResourceManagement.WpfExtensions;
using NessyFE.Encoder.Contracts;
using NessyFE.EncoderUI.Views;

namespace NessyFE.EncoderUI.ViewModels
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    internal sealed class DirectionPageViewModel : BasePageViewModel<DirectionPage>
    {
        private bool _areImagesVisible;
        private BitmapSource _imageNormal;
        private BitmapSource _imageNormalPopUp;
        private BitmapSource _imageInverted;
        private BitmapSource _imageInvertedPopUp;

        public DirectionPageViewModel(IResourcePackage resources)
            : base(resources)
        {
        }

        public bool IsNormalDirection
        {
            // Reads false when FE is null, instead of throwing.
            get { return FE != null && FE.IsNormalDirection; }
            set
            {
                // Writes are dropped while FE is null or the value is unchanged. Otherwise the
                // images are refreshed before the property notification is raised.
                if (FE != null && (FE.IsNormalDirection != value))
                {
                    FE.IsNormalDirection = value;
                    UpdateImage();
                    OnPropertyChanged("IsNormalDirection");
                }
            }
        }

        public bool AreImagesVisible
        {
            get { return _areImagesVisible; }
            // The setter is private, so only UpdateImage decides whether the pictures are shown.
            private set
            {
                if (_areImagesVisible != value)
                {
                    _areImagesVisible = value;
                    OnPropertyChanged("AreImagesVisible");
                }
            }
        }

        public BitmapSource ImageNormal
        {
            get { return _imageNormal; }
            set
            {
                // This compares references, so any different bitmap object raises a notification,
                // even if it depicts the same picture.
                if (!ReferenceEquals(_imageNormal, value))
                {
                    _imageNormal = value;
                    OnPropertyChanged("ImageNormal");
                }
            }
        }

        public BitmapSource ImageNormalPopUp
        {
            get { return _imageNormalPopUp; }
            set
            {
                if (!ReferenceEquals(_imageNormalPopUp, value))
                {
                    _imageNormalPopUp = value;
                    OnPropertyChanged("ImageNormalPopUp");
                }
            }
        }

        public BitmapSource ImageInverted
        {
            get { return _imageInverted; }
            set
            {
                if (!ReferenceEquals(_imageInverted, value))
                {
                    _imageInverted = value;
                    OnPropertyChanged("ImageInverted");
                }
            }
        }


        public BitmapSource ImageInvertedPopUp
        {
            get { return _imageInvertedPopUp; }
            set
            {
                if (!ReferenceEquals(_imageInvertedPopUp, value))
                {
                    _imageInvertedPopUp = value;
                    OnPropertyChanged("ImageInvertedPopUp");
                }
            }
        }

        /// <summary>
        /// HeadLine repeats this localized title, while HeadText supplies the page's info text.
        /// </summary>
        public override string Title => Resources.Strings.cl0DorrerenFunctionElementsEncoderUIDirectionConfigPage;

        public override string HeadLine => Title;

        public override string HeadText => Resources.Strings.cl0DorrerenFunctionElementsEncoderUIDirectionConfigPage_Info;

        /// <summary>
        /// Runs from the base class hook when FE changes, rebuilding the image set for the new
        /// encoder type.
        /// </summary>
        protected override void OnFEChanged()
            => UpdateImage();

        /// <summary>
        /// Chooses one of three cases. Ssi gets the SinCos diagrams, and PlausiPulseInput and
        /// NormalInc get the AB diagrams. Any other type, or a null FE, hides the images. For
        /// example, a NormalInc FE sets AreImagesVisible to true and loads
        /// CountingDirection_AB_normal into ImageNormal.
        /// </summary>
        private void UpdateImage()
        {
            if (FE != null && FE.Type == EncoderType.Ssi)
            {
                AreImagesVisible = true;
                ImageNormal = Resources.Bin.CountingDirection_SinCos_normal.ToBitmapSource();
                ImageNormalPopUp = Resources.Bin.CountingDirection_SinCos_normal_Tooltip.ToBitmapSource();
                ImageInverted = Resources.Bin.CountingDirection_SinCos_inverted.ToBitmapSource();
                ImageInvertedPopUp = Resources.Bin.CountingDirection_SinCos_inverted_Tooltip.ToBitmapSource();
            }
            else if (FE != null && (FE.Type == EncoderType.PlausiPulseInput || FE.Type == EncoderType.NormalInc))
            {
                AreImagesVisible = true;
                ImageNormal = Resources.Bin.CountingDirection_AB_normal.ToBitmapSource();
                ImageNormalPopUp = Resources.Bin.CountingDirection_AB_normal_Tooltip.ToBitmapSource();
                ImageInverted = Resources.Bin.CountingDirection_AB_inverted.ToBitmapSource();
                ImageInvertedPopUp = Resources.Bin.CountingDirection_AB_inverted_Tooltip.ToBitmapSource();
            }
            else
            {
                // Nulling all four images keeps pictures from an earlier encoder type from
                // lingering in the bindings.
                AreImagesVisible = false;
                ImageNormal = null;
                ImageNormalPopUp = null;
                ImageInverted = null;
                ImageInvertedPopUp = null;
            }
        }
    }
}
