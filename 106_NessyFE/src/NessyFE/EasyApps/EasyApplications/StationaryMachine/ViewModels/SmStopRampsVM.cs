/*
 * Page view model for the stationary machine's stop ramps, laid out like the speed-limit
 * transitions page but built on a SmStopRampsBL. The ramp speed, time and base slope properties
 * hand out that BL's IUIData objects. The checkbox-style EnableRampN setters, the IsRampN flags
 * and the ramp-select header text are all derived from SlopeCount. BL change events are relayed so
 * that these derived bindings refresh. The constructor wires the BL, footer and four stop-ramp
 * diagrams, and Dispose undoes the BL subscription before disposing the BL.
 */
using System.ComponentModel;
using Dorreren.FE.Common.FooterData;
using Dorreren.FE.Common.ViewModels;
using Dorreren.AppEditor.LogicEditor.Common.Helper;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.BL;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.FooterData;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.View;
using NessyFE.EasyAppStationaryMachine;
using Norvatec.Nessy.Misc.Utils;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using lib.ResourceManagement.WpfExtensions;
using lib.WpfExtensions.Core.Data;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.ViewModels
{
    internal sealed class SmStopRampsVM : BaseFePageViewModel<SmStopRampsView>
    {
        #region Fields
        /// <summary>
        /// The stop-ramp logic; every ramp property below reads from it.
        /// </summary>
        private readonly SmStopRampsBL _stopRampsBL;
        /// <summary>
        /// Its only use here is to expose ReactionTime.
        /// </summary>
        private readonly SmReactionTimeBL _reactionTimeBL;

        private string _toolTipHeadImage;
        private EasyAppStationaryMachineFE _appStationaryMachineFE;
        #endregion Fields

        #region ctor
        /// <summary>
        /// The BL is created first because the change handler, the footer and every ramp property
        /// depend on it.
        /// </summary>
        public SmStopRampsVM(EasyAppStationaryMachineFE appStationaryMachineFE)
            : base(EasyAppsResourcePackage.Resources)
        {
            _stopRampsBL = new SmStopRampsBL(appStationaryMachineFE);

            _stopRampsBL.PropertyChanged += NotifyPropertyChanged;
            _appStationaryMachineFE = appStationaryMachineFE;
            _reactionTimeBL = new SmReactionTimeBL(appStationaryMachineFE);

            // The footer shares the same BL instance as the page, so both see the same ramp
            // values.
            FooterProvider = new StopRampsFooter(_stopRampsBL, appStationaryMachineFE);

            PrepareImages();
        }

        /// <summary>
        /// Builds the two stop-ramp diagrams and their tooltip variants: each resource goes through
        /// OverlayImage with its XML descriptor name and the resource package, and the result is
        /// loaded into a BitmapSource by ImageHelper.LoadBitmap.
        /// </summary>
        private void PrepareImages()
        {
            var bitmap = EasyAppsResourcePackage.Resources.Bin.Diagramm_EasyApps_StationaryMachine_StopRamps2.OverlayImage("NessyFE.EasyApp.StopRamps.xml", EasyAppsResourcePackage.Resources);
            StopRamps2Image = Dorreren.AppEditor.LogicEditor.Common.Helper.ImageHelper.LoadBitmap(bitmap);

            var bitmapTooltip = EasyAppsResourcePackage.Resources.Bin.Diagramm_EasyApps_StationaryMachine_StopRamps2_Tooltip.OverlayImage("NessyFE.EasyApp.StopRamps.Tooltip.xml", EasyAppsResourcePackage.Resources);
            StopRamps2ImageTooltip = Dorreren.AppEditor.LogicEditor.Common.Helper.ImageHelper.LoadBitmap(bitmapTooltip);

            var bitmap1 = EasyAppsResourcePackage.Resources.Bin.Diagramm_EasyApps_StationaryMachine_StopRamps1.OverlayImage("NessyFE.EasyApp.StopRamps1.xml", EasyAppsResourcePackage.Resources);
            StopRamps1 = Dorreren.AppEditor.LogicEditor.Common.Helper.ImageHelper.LoadBitmap(bitmap1);

            var bitmapTooltip1 = EasyAppsResourcePackage.Resources.Bin.Diagramm_EasyApps_StationaryMachine_StopRamps1_Tooltip.OverlayImage("NessyFE.EasyApp.StopRamps1.Tooltip.xml", EasyAppsResourcePackage.Resources);
            StopRamps1ImageTooltip = Dorreren.AppEditor.LogicEditor.Common.Helper.ImageHelper.LoadBitmap(bitmapTooltip1);
        }

        #endregion ctor

        #region Dispose
        /// <summary>
        /// The base page is disposed first, then the handler is removed before the BL is disposed,
        /// so no event from the BL reaches this page afterwards.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            _stopRampsBL.PropertyChanged -= NotifyPropertyChanged;
            _stopRampsBL.Dispose();
        }
        #endregion Dispose

        #region implement abstract properties

        public override bool IsEasyAppDialog => true;

        public override string GetPageTitle()
        {
            return EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_StopRampsPageTitle;
        }

        public override string HeadLine => EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_StopRampsHeaderTitle;

        public override ImageSource HeadImage => EasyAppsResourcePackage.Resources.Bin.EasyAppComponentsFocusOnSafeStop.ToBitmapSource();
        public override ImageSource HeadImagePopup => EasyAppsResourcePackage.Resources.Bin.EasyAppComponentsFocusOnSafeStop_ToolTip.ToBitmapSource();

        /// <summary>
        /// The stored text is the general head-image tooltip template filled with the assigned
        /// value through SafeFormat; the getter returns that formatted text.
        /// </summary>
        public override string ToolTipHeadImage
        {
            get { return _toolTipHeadImage; }
            set
            {
                _toolTipHeadImage = EasyAppsResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralHeadImageToolTip.SafeFormat(value);
            }
        }
        #endregion

        #region public Properties
        /// <summary>
        /// Each property returns the BL's IUIData object itself, so edits made through a binding go
        /// straight to the stop-ramp values; index N refers to the same ramp in the speed, time and
        /// base slope groups.
        /// </summary>
        public IUIData RampCount => _stopRampsBL.SlopeCount;

        public IUIData RampSpeed1 => _stopRampsBL.SlopeSpeed1;
        public IUIData RampSpeed2 => _stopRampsBL.SlopeSpeed2;
        public IUIData RampSpeed3 => _stopRampsBL.SlopeSpeed3;
        public IUIData RampSpeed4 => _stopRampsBL.SlopeSpeed4;

        public IUIData RampTime1 => _stopRampsBL.SlopeTime1;
        public IUIData RampTime2 => _stopRampsBL.SlopeTime2;
        public IUIData RampTime3 => _stopRampsBL.SlopeTime3;
        public IUIData RampTime4 => _stopRampsBL.SlopeTime4;

        public IUIData DecRampValue1 => _stopRampsBL.BaseSlopeValue1;
        public IUIData DecRampValue2 => _stopRampsBL.BaseSlopeValue2;
        public IUIData DecRampValue3 => _stopRampsBL.BaseSlopeValue3;
        public IUIData DecRampValue4 => _stopRampsBL.BaseSlopeValue4;

        /// <summary>
        /// Checking ramp N sets SlopeCount to N and unchecking it sets N minus 1, which keeps the
        /// enabled ramps contiguous from ramp 1. Example: at count 4, unchecking ramp 3 writes 2,
        /// so ramps 3 and 4 become disabled.
        /// </summary>
        public bool EnableRamp1
        {
            get => IsRamp1Enabled;
            set => _stopRampsBL.SlopeCount.Value = (byte)(value ? 1 : 0);
        }
        public bool EnableRamp2
        {
            get => IsRamp2Enabled;
            set => _stopRampsBL.SlopeCount.Value = (byte)(value ? 2 : 1);
        }
        public bool EnableRamp3
        {
            get => IsRamp3Enabled;
            set => _stopRampsBL.SlopeCount.Value = (byte)(value ? 3 : 2);
        }
        public bool EnableRamp4
        {
            get => IsRamp4Enabled;
            set => _stopRampsBL.SlopeCount.Value = (byte)(value ? 4 : 3);
        }

        /// <summary>
        /// True when SlopeCount is at least N; at count 1 only ramp 1 is enabled.
        /// </summary>
        public bool IsRamp1Enabled => (byte)_stopRampsBL.SlopeCount.Value > 0;
        public bool IsRamp2Enabled => (byte)_stopRampsBL.SlopeCount.Value > 1;
        public bool IsRamp3Enabled => (byte)_stopRampsBL.SlopeCount.Value > 2;
        public bool IsRamp4Enabled => (byte)_stopRampsBL.SlopeCount.Value > 3;

        public IUIData ReactionTime => _reactionTimeBL.ReactionTime;

        public BitmapSource StopRamps2Image { get; private set; }
        public BitmapSource StopRamps2ImageTooltip { get; private set; }
        public BitmapSource StopRamps1 { get; private set; }
        public BitmapSource StopRamps1ImageTooltip { get; private set; }

        /// <summary>
        /// A count of 2 selects the single-select header, 3 or 4 select the more-than-two header,
        /// and every other count falls to the none header.
        /// </summary>
        public string RampSelectInputInfo
        {
            get
            {
                var count = (byte)_stopRampsBL.SlopeCount.Value;

                switch (count)
                {
                    case 2: return EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_StopRampsRampColumnHeaderSlopeSel;
                    case 3:
                    case 4: return EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_StopRampsRampColumnHeaderSlopeSelMoreThan2;
                    default: return EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_StopRampsRampColumnHeaderSlopeSelNone;
                }
            }
        }
        #endregion public Properties

        #region public methods
        /// <summary>
        /// Re-raises the derived ramp properties when the BL reports RampCount, since each of them
        /// is computed from SlopeCount on read; a WithDelay report raises the delay and info-image
        /// names used by the view.
        /// </summary>
        private void NotifyPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("WithDelay"))
            {
                OnPropertyChanged("DelayVisibility");
                OnPropertyChanged("IsDelayEnabled");
                OnPropertyChanged("InfoImage");
                OnPropertyChanged("InfoImageTooltip");
            }
            if (e.PropertyName.Equals("RampCount"))
            {
                OnPropertyChanged(nameof(EnableRamp1));
                OnPropertyChanged(nameof(EnableRamp2));
                OnPropertyChanged(nameof(EnableRamp3));
                OnPropertyChanged(nameof(EnableRamp4));
                OnPropertyChanged(nameof(IsRamp1Enabled));
                OnPropertyChanged(nameof(IsRamp2Enabled));
                OnPropertyChanged(nameof(IsRamp3Enabled));
                OnPropertyChanged(nameof(IsRamp4Enabled));
                OnPropertyChanged(nameof(RampSelectInputInfo));
            }
        }

        /// <summary>
        /// NavigateToContent forwards the view's content string to subscribers of this event
        /// through UnsafeFire.
        /// </summary>
        public override event OnJumpToContentHandler OnJumpToContent;
        public void NavigateToContent(string content)
        {
            OnJumpToContent.UnsafeFire(content);
        }
        #endregion
    }
}
