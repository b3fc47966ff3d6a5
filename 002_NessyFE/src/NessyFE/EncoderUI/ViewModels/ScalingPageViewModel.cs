/*
 * Drives a scaling page whose field labels, system-type text and pictures, and optional assistant
 * all follow the adapter's encoder system type. The adapter's SystemTypeChanged event and an
 * element change run the same three refreshes in the same order: labels, system-type display, then
 * assistant. Each assistant rebuild disposes the previous assistant view model and asks the
 * adapter for a new assistant. It then re-points the aggregated error collection behind the footer
 * so that the collection includes or drops the assistant's errors. A language change refreshes
 * only the labels, and the read-only state is copied to the assistant whenever IsReadOnly changes.
 */
using System.Windows.Media.Imaging;

using lib.ResourceManagement;
using lib.ResourceManagement.WpfExtensions;
using lib.WpfExtensions.Core.Data;

using Dorreren.FE.Common.FooterData;

using NessyFE.EncoderUI.BL;
using NessyFE.EncoderUI.Contracts;
using NessyFE.EncoderUI.Views;

using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.EncoderUI.ViewModels
{
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
    internal sealed class ScalingPageViewModel : BasePageViewModel<ScalingPage>
    {
        /// <summary>
        /// Provides the system type, the position and speed fields, the error summary and the
        /// factory for the assistant.
        /// </summary>
        private readonly IScalingViewAdapter _viewAdapter;

        /// <summary>
        /// Text shown for the current system type; it keeps its last value when the type matches no
        /// case in UpdateSystemType.
        /// </summary>
        private string _systemType;

        private BitmapSource _systemTypeImage;

        private BitmapSource _systemTypeImagePopUp;

        /// <summary>
        /// Most recent assistant returned by the adapter, or null when the adapter returned none;
        /// replaced on every UpdateAssistant.
        /// </summary>
        private IScalingAssistantViewAdapter _assi;

        /// <summary>
        /// Owned by this page: it is disposed before each rebuild and again in Dispose.
        /// </summary>
        private ScalingAssistantViewModel _assiViewModel;

        /// <summary>
        /// At first it aggregates only the adapter's errors; UpdateAssistant widens or narrows the
        /// set of collections it aggregates.
        /// </summary>
        private readonly AggregatingUIDataErrorCollection _errorSummary;

        public ScalingPageViewModel(IScalingViewAdapter viewAdapter, IResourcePackage resources)
            : base(resources)
        {
            _viewAdapter = viewAdapter;

            // The constructor does no refresh of its own; labels, images and the assistant are
            // first filled by OnFEChanged or by this event.
            _viewAdapter.SystemTypeChanged += this.ViewAdapter_SystemTypeChanged;

            var errorFilter = new ErrorFilter(resources);

            _errorSummary = new AggregatingUIDataErrorCollection(
                errorFilter.Filter,
                _viewAdapter.ErrorSummary);

            this.FooterProvider = new ErrorCollectionFooter(_errorSummary);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {
                _viewAdapter.SystemTypeChanged -= this.ViewAdapter_SystemTypeChanged;
                // The assistant view model is disposed here with the page, because this page
                // created it in UpdateAssistant.
                MemberDisposer.Dispose(ref _assiViewModel);
                _errorSummary.Dispose();
            }
        }

        private void ViewAdapter_SystemTypeChanged()
        {
            this.UpdatePosNumeratorLabel();
            this.UpdateSystemType();
            this.UpdateAssistant();
        }

        public string SystemType
        {
            get
            {
                return _systemType;
            }

            set
            {
                if (_systemType != value)
                {
                    _systemType = value;
                    this.OnPropertyChanged(nameof(this.SystemType));
                }
            }
        }

        public BitmapSource SystemTypeImage
        {
            get
            {
                return _systemTypeImage;
            }

            set
            {
                if (_systemTypeImage != value)
                {
                    _systemTypeImage = value;
                    this.OnPropertyChanged(nameof(this.SystemTypeImage));
                }
            }
        }

        public BitmapSource SystemTypeImagePopUp
        {
            get
            {
                return _systemTypeImagePopUp;
            }

            set
            {
                if (_systemTypeImagePopUp != value)
                {
                    _systemTypeImagePopUp = value;
                    this.OnPropertyChanged(nameof(this.SystemTypeImagePopUp));
                }
            }
        }

        public IUIData PosNumerator
        {
            get
            {
                return _viewAdapter.PosNumerator;
            }
        }

        public IUIData PosDenominator
        {
            get
            {
                return _viewAdapter.PosDenominator;
            }
        }

        public IUIData SpeedAcquisitionResolution
        {
            get
            {
                return _viewAdapter.SpeedAcquisitionResolution;
            }
        }

        public override string Title
        {
            get
            {
                return Resources.Strings.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage;
            }
        }

        public override string HeadLine
        {
            get
            {
                return this.Title;
            }
        }

        /// <summary>
        /// Picks one of two tooltip texts from the adapter's IsSsiV2 flag on each read; this class
        /// raises no notification when the flag changes.
        /// </summary>
        public string TextInfoSpeedAqcResolution
        {
            get
            {
                return _viewAdapter.IsSsiV2
                           ? Resources.Strings.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_SpeedAcquisitionTooltipTextV2
                           : Resources.Strings.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_SpeedAcquisitionTooltipText;
            }
        }

        protected override void OnFEChanged()
        {
            base.OnFEChanged();
            this.UpdatePosNumeratorLabel();
            this.UpdateSystemType();
            this.UpdateAssistant();
        }

        protected override void OnLanguageChanged()
        {
            base.OnLanguageChanged();
            // Only the field labels are reassigned on a language change; the system-type text and
            // images are set only by UpdateSystemType.
            this.UpdatePosNumeratorLabel();
        }

        private void UpdatePosNumeratorLabel()
        {
            // Both linear types share one pair of label strings and Rotation uses another pair;
            // any other value leaves the labels as they were.
            switch (_viewAdapter.SystemType.Value)
            {
                case EncoderSystemType.LinearWithRotEncoder:
                case EncoderSystemType.LinearWithLinarEncoder:
                    // The label is stored on the adapter's field object, not on this page, so
                    // bindings to PosNumerator see it through that object.
                    _viewAdapter.PosNumerator.Label =
                        Resources.Strings.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_MM;
                    _viewAdapter.SpeedAcquisitionResolution.Label =
                        Resources.Strings.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_MMPerSec;
                    break;

                case EncoderSystemType.Rotation:
                    _viewAdapter.PosNumerator.Label =
                        Resources.Strings.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_Revolutions;
                    _viewAdapter.SpeedAcquisitionResolution.Label =
                        Resources.Strings.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_RevPerMin;
                    break;
            }
        }

        private void UpdateSystemType()
        {
            // Each case sets the text, the inline image and the pop-up image together so that all
            // three describe the same type; an unmatched value leaves all three unchanged.
            switch (_viewAdapter.SystemType.Value)
            {
                case EncoderSystemType.Rotation:
                    this.SystemType =
                        Resources.Strings.cl0DorrerenFunctionElementsEncoderUISystemTypeConfigPage_RevolutionalOutput;
                    this.SystemTypeImage = Resources.Bin.RotatoryMotion.ToBitmapSource();
                    this.SystemTypeImagePopUp = Resources.Bin.RotatoryMotion_Tooltip.ToBitmapSource();
                    break;

                case EncoderSystemType.LinearWithLinarEncoder:
                    this.SystemType =
                        Resources.Strings.cl0DorrerenFunctionElementsEncoderUISystemTypeConfigPage_LinearOutputAndLinearEncoder;
                    this.SystemTypeImage = Resources.Bin.LinearMotionAndLinearEncoder.ToBitmapSource();
                    this.SystemTypeImagePopUp = Resources.Bin.LinearMotionAndLinearEncoder_Tooltip.ToBitmapSource();
                    break;

                case EncoderSystemType.LinearWithRotEncoder:
                    this.SystemType =
                        Resources.Strings.cl0DorrerenFunctionElementsEncoderUISystemTypeConfigPage_LinearOutputAndRotEncoder;
                    this.SystemTypeImage = Resources.Bin.LinearMotionAndRotatoryEncoder.ToBitmapSource();
                    this.SystemTypeImagePopUp = Resources.Bin.LinearMotionAndRotatoryEncoder_Tooltip.ToBitmapSource();
                    break;
            }
        }

        private void UpdateAssistant()
        {
            // The old view model is disposed before a new one is built, so the page holds at most
            // one assistant view model at a time.
            MemberDisposer.Dispose(ref _assiViewModel);

            _assi = _viewAdapter.CreateAssistant();

            if (_assi != null)
            {
                // The assistant's errors are aggregated with the adapter's so that its validation
                // messages reach the footer.
                _errorSummary.SetAggregatedErrorCollections(_viewAdapter.ErrorSummary, _assi.ErrorSummary);

                _assiViewModel = new ScalingAssistantViewModel(_assi, Resources);
                // Copies the read-only state at creation; later changes reach the assistant
                // through OnPropertyChanged.
                _assiViewModel.IsReadOnly = this.IsReadOnly;
                this.View.SetAssistantViewModel(_assiViewModel);
            }
            else
            {
                // With no assistant, the error set falls back to the adapter's errors alone, and
                // the view is told to show no assistant.
                _errorSummary.SetAggregatedErrorCollections(_viewAdapter.ErrorSummary);
                _assiViewModel = null;

                this.View.SetAssistantViewModel(null);
            }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            // Base notification runs first, then an IsReadOnly change is forwarded to the
            // assistant view model when one exists.
            base.OnPropertyChanged(propertyName);
            if (propertyName == nameof(this.IsReadOnly) && _assiViewModel != null)
                _assiViewModel.IsReadOnly = this.IsReadOnly;
        }
    }
}
