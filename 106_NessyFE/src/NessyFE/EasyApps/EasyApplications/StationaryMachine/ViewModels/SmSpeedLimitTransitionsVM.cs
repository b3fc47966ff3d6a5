/*
 * Page view model for the stationary machine's speed-limit transition ramps, built on a
 * SmSpeedLimitTransitionsBL that holds the ramp values and a SmReactionTimeBL that supplies the
 * reaction time. The speed, time and base slope properties hand out the BL's IUIData objects
 * directly. EnableRampN, IsRampN and RampSelectInputInfo are all derived from the single
 * SlopeCount value. Change events from the transitions BL are relayed so that bindings on these
 * derived properties refresh. The constructor also builds the footer and four diagram bitmaps, and
 * Dispose detaches from and disposes the transitions BL.
 */
using System.ComponentModel;
using System.Windows.Media;
using Dorreren.FE.Common.FooterData;
using Dorreren.FE.Common.ViewModels;
using Dorreren.AppEditor.LogicEditor.Common.Helper;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.BL;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.FooterData;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.View;
using lib.ResourceManagement.WpfExtensions;
using lib.WpfExtensions.Core.Data;
using Norvatec.Nessy.Misc.Utils;
using System.Windows.Media.Imaging;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.ViewModels
{
    internal sealed class SmSpeedLimitTransitionsVM : BaseFePageViewModel<SmSpeedLimitTransitionsView>
    {
        #region Fields
        /// <summary>
        /// Created in the constructor, subscribed for change events there and disposed in Dispose.
        /// </summary>
        private readonly SmSpeedLimitTransitionsBL _speedLimitTransitionsBL;
        private readonly SmReactionTimeBL _reactionTimeBL;

        private string _toolTipHeadImage;
        #endregion Fields

        #region ctor
        /// <summary>
        /// Order matters: the BL must exist before the handler is attached and before the footer
        /// that receives it is created.
        /// </summary>
        public SmSpeedLimitTransitionsVM(EasyAppStationaryMachine.EasyAppStationaryMachineFE appStationaryMachineFE)
            : base(EasyAppsResourcePackage.Resources)
        {
            _speedLimitTransitionsBL = new SmSpeedLimitTransitionsBL(appStationaryMachineFE);

            _speedLimitTransitionsBL.PropertyChanged += NotifyPropertyChanged;
            _reactionTimeBL = new SmReactionTimeBL(appStationaryMachineFE);

            FooterProvider = new SpeedLimitTransitionsFooter(_speedLimitTransitionsBL, appStationaryMachineFE);

            // The diagrams are built once here, so the bitmap properties are already set when the
            // view first binds to them.
            PrepareImages();
        }

        /// <summary>
        /// Each diagram resource is passed through OverlayImage with a named XML descriptor and the
        /// resource package, then loaded into a BitmapSource by ImageHelper.LoadBitmap; two
        /// diagrams are prepared, each with a tooltip variant.
        /// </summary>
        private void PrepareImages()
        {
            var bitmap = EasyAppsResourcePackage.Resources.Bin.Diagramm_EasyApps_StationaryMachine_RampsForSpeedLimitTransition1.OverlayImage("NessyFE.EasyApp.RampsForSpeedLimitTransition1.xml", EasyAppsResourcePackage.Resources);
            RampsForSpeedLimitTransition1 = Dorreren.AppEditor.LogicEditor.Common.Helper.ImageHelper.LoadBitmap(bitmap);

            var bitmapTooltip = EasyAppsResourcePackage.Resources.Bin.Diagramm_EasyApps_StationaryMachine_RampsForSpeedLimitTransition1_Tooltip.OverlayImage("NessyFE.EasyApp.RampsForSpeedLimitTransition1.Tooltip.xml", EasyAppsResourcePackage.Resources);
            RampsForSpeedLimitTransition1Tooltip = Dorreren.AppEditor.LogicEditor.Common.Helper.ImageHelper.LoadBitmap(bitmapTooltip);

            var bitmap1 = EasyAppsResourcePackage.Resources.Bin.Diagramm_EasyApps_StationaryMachine_RampsForSpeedLimitTransition2.OverlayImage("NessyFE.EasyApp.RampsForSpeedLimitTransition2.xml", EasyAppsResourcePackage.Resources);
            RampsForSpeedLimitTransition2 = Dorreren.AppEditor.LogicEditor.Common.Helper.ImageHelper.LoadBitmap(bitmap1);

            var bitmapTooltip1 = EasyAppsResourcePackage.Resources.Bin.Diagramm_EasyApps_StationaryMachine_RampsForSpeedLimitTransition2_Tooltip.OverlayImage("NessyFE.EasyApp.RampsForSpeedLimitTransition2.Tooltip.xml",
                                                                                                                                   EasyAppsResourcePackage.Resources);
            RampsForSpeedLimitTransition2Tooltip = Dorreren.AppEditor.LogicEditor.Common.Helper.ImageHelper.LoadBitmap(bitmapTooltip1);
        }
        #endregion ctor

        #region Dispose
        /// <summary>
        /// The handler is removed before the BL is disposed, so no later change event from the BL
        /// reaches this page.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            _speedLimitTransitionsBL.PropertyChanged -= NotifyPropertyChanged;
            _speedLimitTransitionsBL.Dispose();
        }
        #endregion Dispose

        #region BL
        public SmSpeedLimitTransitionsBL TransitionBL => _speedLimitTransitionsBL;
        #endregion BL

        #region implement abstract properties

        public override bool IsEasyAppDialog => true;

        public override string GetPageTitle()
        {
            return EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsPageTitle;
        }

        public override string HeadLine => EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsHeaderTitle;

        public override ImageSource HeadImage => EasyAppsResourcePackage.Resources.Bin.EasyAppComponentsFocusOnSpeedDirMon.ToBitmapSource();
        public override ImageSource HeadImagePopup => EasyAppsResourcePackage.Resources.Bin.EasyAppComponentsFocusOnSpeedDirMon_ToolTip.ToBitmapSource();

        /// <summary>
        /// Setting a value fills the general head-image tooltip template through SafeFormat;
        /// reading returns the filled text, never the raw value that was passed in.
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
        /// Pass-throughs that return the BL's own IUIData objects, so an edit made through a
        /// binding changes the BL value directly; the digits 1 to 4 name the same ramp slot across
        /// speed, time and base slope.
        /// </summary>
        public IUIData RampCount => _speedLimitTransitionsBL.SlopeCount;

        public IUIData RampSpeed1 => _speedLimitTransitionsBL.SlopeSpeed1;
        public IUIData RampSpeed2 => _speedLimitTransitionsBL.SlopeSpeed2;
        public IUIData RampSpeed3 => _speedLimitTransitionsBL.SlopeSpeed3;
        public IUIData RampSpeed4 => _speedLimitTransitionsBL.SlopeSpeed4;

        public IUIData RampTime1 => _speedLimitTransitionsBL.SlopeTime1;
        public IUIData RampTime2 => _speedLimitTransitionsBL.SlopeTime2;
        public IUIData RampTime3 => _speedLimitTransitionsBL.SlopeTime3;
        public IUIData RampTime4 => _speedLimitTransitionsBL.SlopeTime4;

        public IUIData DecRampValue1 => _speedLimitTransitionsBL.BaseSlopeValue1;
        public IUIData DecRampValue2 => _speedLimitTransitionsBL.BaseSlopeValue2;
        public IUIData DecRampValue3 => _speedLimitTransitionsBL.BaseSlopeValue3;
        public IUIData DecRampValue4 => _speedLimitTransitionsBL.BaseSlopeValue4;

        /// <summary>
        /// The four EnableRampN setters act as ordered checkboxes over SlopeCount: checking ramp N
        /// writes N and unchecking it writes N minus 1, so all lower ramps end up enabled and all
        /// higher ones disabled. Example: at count 3, unchecking ramp 2 writes 1 and turns off
        /// ramps 2 and 3; checking ramp 4 from count 1 writes 4. The value is written as a byte
        /// because the getters read it back as a byte.
        /// </summary>
        public bool EnableRamp1
        {
            get => IsRamp1Enabled;
            set => _speedLimitTransitionsBL.SlopeCount.Value = (byte)(value ? 1 : 0);
        }
        public bool EnableRamp2
        {
            get => IsRamp2Enabled;
            set => _speedLimitTransitionsBL.SlopeCount.Value = (byte)(value ? 2 : 1);
        }
        public bool EnableRamp3
        {
            get => IsRamp3Enabled;
            set => _speedLimitTransitionsBL.SlopeCount.Value = (byte)(value ? 3 : 2);
        }
        public bool EnableRamp4
        {
            get => IsRamp4Enabled;
            set => _speedLimitTransitionsBL.SlopeCount.Value = (byte)(value ? 4 : 3);
        }

        /// <summary>
        /// Ramp N counts as enabled when SlopeCount is at least N: a count of 0 disables all four,
        /// and a count of 2 enables ramps 1 and 2.
        /// </summary>
        public bool IsRamp1Enabled => (byte)_speedLimitTransitionsBL.SlopeCount.Value > 0;
        public bool IsRamp2Enabled => (byte)_speedLimitTransitionsBL.SlopeCount.Value > 1;
        public bool IsRamp3Enabled => (byte)_speedLimitTransitionsBL.SlopeCount.Value > 2;
        public bool IsRamp4Enabled => (byte)_speedLimitTransitionsBL.SlopeCount.Value > 3;

        public IUIData ReactionTime => _reactionTimeBL.ReactionTime;

        /// <summary>
        /// Assigned only by PrepareImages; no change notification is raised for them.
        /// </summary>
        public BitmapSource RampsForSpeedLimitTransition1 { get; private set; }
        public BitmapSource RampsForSpeedLimitTransition1Tooltip { get; private set; }
        public BitmapSource RampsForSpeedLimitTransition2 { get; private set; }
        public BitmapSource RampsForSpeedLimitTransition2Tooltip { get; private set; }

        /// <summary>
        /// Chooses the header text for the ramp-select input from SlopeCount: 2 gives the
        /// single-select text, 3 or 4 give the more-than-two text, and any other value, including
        /// 0, 1 or anything above 4, gives the none text.
        /// </summary>
        public string RampSelectInputInfo
        {
            get
            {
                var count = (byte)_speedLimitTransitionsBL.SlopeCount.Value;

                switch (count)
                {
                    case 2: return EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsRampColumnHeaderSlopeSel;
                    case 3:
                    case 4: return EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsRampColumnHeaderSlopeSelMoreThan2;
                    default: return EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_SpeedLimitTransitionsRampColumnHeaderSlopeSelNone;
                }
            }
        }
        #endregion public Properties

        #region public methods
        /// <summary>
        /// Relays change events from the transitions BL. A RampCount change re-raises every
        /// property derived from the count, because those properties store nothing and their
        /// bindings would otherwise show stale values. A WithDelay change raises the four delay and
        /// info-image names for the view's bindings.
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
        /// NavigateToContent lets the view ask to jump to other content by raising this event
        /// through UnsafeFire with the given content string.
        /// </summary>
        public override event OnJumpToContentHandler OnJumpToContent;
        public void NavigateToContent(string content)
        {
            OnJumpToContent.UnsafeFire(content);
        }

        #endregion
    }
}
