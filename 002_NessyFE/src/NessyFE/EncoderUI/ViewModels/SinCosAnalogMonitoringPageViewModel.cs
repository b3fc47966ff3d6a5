/*
 * View model for the SinCos analog-monitoring page. It passes the adapter's VoltageCheck and
 * IncreaseResolutionEnabled fields through for binding. For each field it keeps a small picture
 * and a pop-up picture in step with the field's value. The constructor sets all four pictures
 * once, then listens for "Value" changes on both fields and swaps the pictures on each change;
 * Dispose removes these listeners. Changes to IsReadOnly are forwarded to the adapter through
 * OnIsReadOnlyChanged.
 */
using System.ComponentModel;
using System.Reflection;
using System.Windows.Media;
using lib.ResourceManagement.WpfExtensions;
using lib.WpfExtensions.Core.Data;
using NessyFE.EncoderUI.Views;
using NessyFE.EncoderUI.Contracts;
using lib.ResourceManagement;

namespace NessyFE.EncoderUI.ViewModels
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    internal sealed class SinCosAnalogMonitoringPageViewModel : BasePageViewModel<SinCosAnalogMonitoringPage>
    {
        private ImageSource _voltageCheckImage;
        private ImageSource _increaseResolutionImage;
        private ImageSource _voltageCheckImagePopUp;
        private ImageSource _increaseResolutionImagePopUp;
        private readonly ISinCosAnalogMonitoringPageViewAdapter _viewAdapter;

        public SinCosAnalogMonitoringPageViewModel(ISinCosAnalogMonitoringPageViewAdapter viewAdapter,
            IResourcePackage resources)
            : base(resources)
        {
            _viewAdapter = viewAdapter;
            // The images are set before subscribing, so the initial pictures come from the current
            // values instead of waiting for the first change.
            UpdateVoltageCheckImage();
            UpdateIncreaseResolutionImage();
            _viewAdapter.VoltageCheck.PropertyChanged += VoltageCheck_PropertyChanged;
            _viewAdapter.IncreaseResolutionEnabled.PropertyChanged += IncreaseResolutionEnabled_PropertyChanged;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // base.Dispose runs first and disposes Resources when disposing is true. The adapter
            // fields then stop referencing this view model once the handlers are removed.
            _viewAdapter.VoltageCheck.PropertyChanged -= VoltageCheck_PropertyChanged;
            _viewAdapter.IncreaseResolutionEnabled.PropertyChanged -= IncreaseResolutionEnabled_PropertyChanged;
        }

        private void VoltageCheck_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other property names on the field are ignored, because only a change of Value alters
            // which picture applies.
            if (e.PropertyName == "Value")
                UpdateVoltageCheckImage();
        }
        private void IncreaseResolutionEnabled_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Value")
                UpdateIncreaseResolutionImage();
        }

        public IUIData IncreaseResolutionEnabled => _viewAdapter.IncreaseResolutionEnabled;

        public IUIData VoltageCheck => _viewAdapter.VoltageCheck;

        public ImageSource VoltageCheckImage
        {
            get { return _voltageCheckImage; }
            private set
            {
                // This compares references, so a different bitmap object notifies even when it
                // depicts the same on/off state.
                if (!ReferenceEquals(_voltageCheckImage, value))
                {
                    _voltageCheckImage = value;
                    OnPropertyChanged("VoltageCheckImage");
                }
            }
        }

        public ImageSource IncreaseResolutionImage
        {
            get { return _increaseResolutionImage; }
            private set
            {
                if (!ReferenceEquals(_increaseResolutionImage, value))
                {
                    _increaseResolutionImage = value;
                    OnPropertyChanged("IncreaseResolutionImage");
                }
            }
        }

        public ImageSource VoltageCheckImagePopUp
        {
            get { return _voltageCheckImagePopUp; }
            private set
            {
                if (!ReferenceEquals(_voltageCheckImagePopUp, value))
                {
                    _voltageCheckImagePopUp = value;
                    OnPropertyChanged("VoltageCheckImagePopUp");
                }
            }
        }

        public ImageSource IncreaseResolutionImagePopUp
        {
            get { return _increaseResolutionImagePopUp; }
            private set
            {
                if (!ReferenceEquals(_increaseResolutionImagePopUp, value))
                {
                    _increaseResolutionImagePopUp = value;
                    OnPropertyChanged("IncreaseResolutionImagePopUp");
                }
            }
        }

        /// <summary>
        /// By the time this runs, the base class has already stored the new IsReadOnly value, so
        /// the adapter receives the updated flag.
        /// </summary>
        protected override void OnIsReadOnlyChanged()
        {
            base.OnIsReadOnlyChanged();
            _viewAdapter.SetReadOnly(IsReadOnly);
        }

        public override string Title
            => Resources.Strings.cl0DorrerenFunctionElementsEncoderUISinCosAnalogMonitoringPage;

        /// <summary>
        /// When VoltageCheck.Value is true, this loads the _On pair; otherwise it loads the plain
        /// pair. The small image and its pop-up follow the same value; for example, true loads
        /// SIN_COS_Analog_Monitoring_Analog_Voltage_Check_On and its _Tooltip variant.
        /// </summary>
        private void UpdateVoltageCheckImage()
        {
            VoltageCheckImage = _viewAdapter.VoltageCheck.Value
                ? Resources.Bin.SIN_COS_Analog_Monitoring_Analog_Voltage_Check_On.ToBitmapSource()
                : Resources.Bin.SIN_COS_Analog_Monitoring_Analog_Voltage_Check.ToBitmapSource();

            VoltageCheckImagePopUp = _viewAdapter.VoltageCheck.Value
                ? Resources.Bin.SIN_COS_Analog_Monitoring_Analog_Voltage_Check_On_Tooltip.ToBitmapSource()
                : Resources.Bin.SIN_COS_Analog_Monitoring_Analog_Voltage_Check_Tooltip.ToBitmapSource();
        }

        /// <summary>
        /// Same pattern as the voltage check. The Small resource feeds the inline picture and the
        /// Large one the pop-up, with Enabled or Disabled chosen from the field's Value.
        /// </summary>
        private void UpdateIncreaseResolutionImage()
        {
            IncreaseResolutionImage = _viewAdapter.IncreaseResolutionEnabled.Value
                ? Resources.Bin.NF13004_Vx_BasicEncoder_EnhancedResolution_Enabled_Small.ToBitmapSource()
                : Resources.Bin.NF13004_Vx_BasicEncoder_EnhancedResolution_Disabled_Small.ToBitmapSource();

            IncreaseResolutionImagePopUp = _viewAdapter.IncreaseResolutionEnabled.Value
                ? Resources.Bin.NF13004_Vx_BasicEncoder_EnhancedResolution_Enabled_Large.ToBitmapSource()
                : Resources.Bin.NF13004_Vx_BasicEncoder_EnhancedResolution_Disabled_Large.ToBitmapSource();
        }
    }
}
