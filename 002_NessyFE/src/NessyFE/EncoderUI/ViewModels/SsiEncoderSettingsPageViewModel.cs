/*
 * Exposes an encoder's settings fields from an adapter for binding and keeps two pictures in step
 * with the clocking field. The constructor chooses the pictures at once, then chooses them again
 * on every property change of the clocking field. The adapter's errors pass through a filter into
 * an aggregated collection that backs the footer. Dispose unhooks the clocking handler and
 * disposes the error collection before calling the base.
 */
using System.ComponentModel;
using System.Windows.Media;

using lib.ResourceManagement;
using lib.ResourceManagement.WpfExtensions;
using lib.WpfExtensions.Core.Data;

using Dorreren.FE.Common.FooterData;

using NessyFE.EncoderUI.BL;
using NessyFE.EncoderUI.Contracts;
using NessyFE.EncoderUI.Views;

namespace NessyFE.EncoderUI.ViewModels
{
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
    internal sealed class SsiEncoderSettingsPageViewModel : BasePageViewModel<SsiEncoderSettingsPage>
    {
        /// <summary>
        /// Inline clocking picture; set only by UpdateClockingImage.
        /// </summary>
        private ImageSource _clockingImage;

        /// <summary>
        /// Larger pop-up variant of the clocking picture, chosen by the same rule as the inline
        /// one.
        /// </summary>
        private ImageSource _clockingImagePopUp;

        /// <summary>
        /// Source of every settings field; the getters return its field objects directly.
        /// </summary>
        private readonly ISsiEncoderSettingsViewAdapter _viewAdapter;

        private readonly AggregatingUIDataErrorCollection _errorSummary;

        public SsiEncoderSettingsPageViewModel(ISsiEncoderSettingsViewAdapter viewAdapter, IResourcePackage resources)
            : base(resources)
        {
            _viewAdapter = viewAdapter;

            // Runs before the handler is attached, so both pictures are set from the start.
            this.UpdateClockingImage();

            _viewAdapter.Clocking.PropertyChanged += this.Clocking_PropertyChanged;

            var errorFilter = new ErrorFilter(resources);

            _errorSummary = new AggregatingUIDataErrorCollection(
                errorFilter.Filter,
                _viewAdapter.ErrorSummary);

            this.FooterProvider = new ErrorCollectionFooter(_errorSummary);
        }

        protected override void Dispose(bool disposing)
        {
            // This page cleans up its own handler and collection first and calls base.Dispose
            // last.
            if (disposing)
            {
                _viewAdapter.Clocking.PropertyChanged -= this.Clocking_PropertyChanged;
                _errorSummary.Dispose();
            }

            base.Dispose(disposing);
        }

        public IUIData Code
        {
            get
            {
                return _viewAdapter.Code;
            }
        }

        public IUIData Baudrate
        {
            get
            {
                return _viewAdapter.Baudrate;
            }
        }

        public IUIData FrameWidth
        {
            get
            {
                return _viewAdapter.FrameWidth;
            }
        }

        public IUIData FirstPosBit
        {
            get
            {
                return _viewAdapter.FirstPosBit;
            }
        }

        public IUIData PosDataWidth
        {
            get
            {
                return _viewAdapter.PosDataWidth;
            }
        }

        public IUIData FirstRepPosBit
        {
            get
            {
                return _viewAdapter.FirstRepPosBit;
            }
        }

        public IUIData DataTimeout
        {
            get
            {
                return _viewAdapter.DataTimeout;
            }
        }

        public IUIData Clocking
        {
            get
            {
                return _viewAdapter.Clocking;
            }
        }

        public ImageSource ClockingImage
        {
            get
            {
                return _clockingImage;
            }

            private set
            {
                // Compares references, so a notification follows whenever a different image object
                // is assigned.
                if (_clockingImage != value)
                {
                    _clockingImage = value;
                    this.OnPropertyChanged(nameof(this.ClockingImage));
                }
            }
        }

        public ImageSource ClockingImagePopUp
        {
            get
            {
                return _clockingImagePopUp;
            }

            private set
            {
                if (_clockingImagePopUp != value)
                {
                    _clockingImagePopUp = value;
                    this.OnPropertyChanged(nameof(this.ClockingImagePopUp));
                }
            }
        }

        public override string Title
        {
            get
            {
                return Resources.Strings.cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage;
            }
        }

        /// <summary>
        /// Fires for any property of the clocking field, not only Value, and both pictures are
        /// chosen again each time.
        /// </summary>
        private void Clocking_PropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            this.UpdateClockingImage();
        }

        private void UpdateClockingImage()
        {
            // Only the value 0 selects the single pictures; every other value selects the double
            // ones. Example: Value 0 gives SSI_Settings_Single and its tooltip, and Value 1 gives
            // SSI_Settings_Double.
            this.ClockingImage = _viewAdapter.Clocking.Value == 0
                                     ? Resources.Bin.SSI_Settings_Single.ToBitmapSource()
                                     : Resources.Bin.SSI_Settings_Double.ToBitmapSource();
            this.ClockingImagePopUp = _viewAdapter.Clocking.Value == 0
                                          ? Resources.Bin.SSI_Settings_Single_Tooltip.ToBitmapSource()
                                          : Resources.Bin.SSI_Settings_Double_Tooltip.ToBitmapSource();
        }
    }
}
