/*
 * View model for the check mode page. It takes a CheckModeBL and exposes that object's IUIData
 * values, images and visibility flag as bindable properties, with no logic of its own. Its strings
 * come from PccResourcePackage, which the base class also receives, and HeadLine repeats the page
 * title.
 */
namespace NessyFE.PositionCrossCheck.ViewModel
{
    using static Dorreren.FE.Common.Properties.FE_General;
    using Dorreren.FE.Common.ViewModels;
    using NessyFE.PositionCrossCheck.Properties;
    using NessyFE.PositionCrossCheck.View;
    using NessyFE.PositionCrossCheck.BL;
    using lib.WpfExtensions.Core.Data;
    using System.Windows.Media.Imaging;
    using System.Windows.Media.Media3D;

    /// <summary>
    /// The view model for the <see cref="CheckModeView"/>.
    /// </summary>
    internal sealed class CheckModeVM : BaseFePageViewModel<CheckModeView>
    {
        /// <summary>
        /// The business logic for this view.
        /// </summary>
        private readonly CheckModeBL _checkModeBL;

        /// <summary>
        /// Instantiates a view model for the <see cref="CheckModeView"/>.
        /// </summary>
        public CheckModeVM(CheckModeBL checkModeBL)
            : base(PccResourcePackage.Resources)
        {
            // Kept for the lifetime of the view model. Every property below reads through it on
            // each access, so bindings see whatever the business logic currently holds.
            this._checkModeBL = checkModeBL;
        }

        public override string GetPageTitle()
        {
            return PccResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsPccCheckModePageTitle;
        }

        /// <summary>
        /// The headline and the page title are the same resource string.
        /// </summary>
        public override string HeadLine => this.GetPageTitle();

        /// <summary>
        /// Each check mode option below is a separate IUIData, one per mode.
        /// </summary>
        public IUIData CheckModeInactive => this._checkModeBL.CheckModeInactive;

        public IUIData CheckModeDeltaAbsolutePosition => this._checkModeBL.CheckModeDeltaAbsolutePosition;

        public IUIData CheckModeSumAbsolutePosition => this._checkModeBL.CheckModeSumAbsolutePosition;

        public IUIData Pos2Offset => this._checkModeBL.Pos2Offset;

        public IUIData SumAbsolutePositions => this._checkModeBL.SumAbsolutePositions;

        public IUIData PositionUnit => this._checkModeBL.PositionUnit;

        public IUIData CheckModeRelativePositionOnly => this._checkModeBL.CheckModeRelativePositionOnly;

        public IUIData InterpolationMode => this._checkModeBL.InterpolationMode;

        public IUIData IsInterpolationModeEnabled => this._checkModeBL.IsInterpolationModeEnabled;

        /// <summary>
        /// Typed image values for the check mode and interpolation illustrations, each with its own
        /// popup variant.
        /// </summary>
        public IUIData<BitmapSource> CheckModeImage => this._checkModeBL.CheckModeImage;

        public IUIData<BitmapSource> CheckModePopupImage => this._checkModeBL.CheckModePopupImage;

        /// <summary>
        /// Bool value the view can bind to in order to show or hide the check mode image.
        /// </summary>
        public IUIData<bool> IsCheckModeImageVisible => this._checkModeBL.IsCheckModeImageVisible;

        public IUIData<BitmapSource> InterpolationModeImage => this._checkModeBL.InterpolationModeImage;

        public IUIData<BitmapSource> InterpolationModePopupImage => this._checkModeBL.InterpolationModePopupImage;

        /// <summary>
        /// Delay values for the two motion inputs, passed through unchanged from the business
        /// logic.
        /// </summary>
        public IUIData MotionIn1Delay => this._checkModeBL.MotionIn1Delay;

        public IUIData MotionIn2Delay => this._checkModeBL.MotionIn2Delay;
    }
}
