namespace NessyFE.PositionByReference.ViewModel
{
    using lib.ResourceManagement.WpfExtensions;
    using lib.WpfExtensions.Core.Data;
    using Dorreren.FE.Common.ViewModels;
    using System.Windows.Media.Imaging;
    using NessyFE.PositionByReference.BL;
    using NessyFE.PositionByReference.Properties;
    using NessyFE.PositionByReference.View;

    /// <summary>
    /// Page model for the position restore settings; every value is taken from the business logic
    /// on each read, so nothing is cached here.
    /// </summary>
    internal sealed class PositionRestoreVM : BaseFePageViewModel<PositionRestoreView>
    {
        private readonly PositionRestoreBL _bl;

        public PositionRestoreVM(PositionRestoreBL bl) : base(PbrResourcePackage.Resources)
        {
            _bl = bl;
        }

        /// <summary>
        /// Read live from the motion adapter, so the unit text follows whatever unit is currently
        /// selected.
        /// </summary>
        public string CurrentPositionUnit => _bl.MotionUiAdapter.SelectedPositionUnitString;

        public override string HeadLine => GetPageTitle();

        /// <summary>
        /// Shares the common position icon with the other pages and converts it on every read.
        /// </summary>
        public BitmapSource PositionImg => Dorreren.FE.Common.FeResourcePackage.Resources.Bin.Position_24er.ToBitmapSource();

        /// <summary>
        /// Gets a value indicating whether position restore is enabled or not.
        /// </summary>
        /// <value>
        ///   <c>true</c> if position restore is enabled; otherwise, <c>false</c>.
        /// </value>
        public IUIData PositionRestoreEnabled => _bl.PositionRestoreEnabled;

        /// <summary>
        /// Gets a value indicating whether position shift compensation is enabled or not.
        /// </summary>
        /// <value>
        ///   <c>true</c> if position shift compensation is enabled; otherwise, <c>false</c>.
        /// </value>
        public IUIData PosShiftCompensationEnabled => _bl.PosShiftCompensationEnabled;
        /// <summary>
        /// Gets the value for the position shift compensation tolerance.
        /// </summary>
        /// <value>
        /// The position shift compensation tolerance.
        /// </value>
        public IUIData PosShiftCompensationTolerance => _bl.PosShiftCompensationTolerance;

        /// <summary>
        /// Gets the position shift compensation image.
        /// </summary>
        /// <value>
        /// The position shift compensation image.
        /// </value>
        public IUIData ImgShiftCompensation => _bl.ImgShiftCompensation;

        /// <summary>
        /// Gets the large position shift compensation image.
        /// </summary>
        /// <value>
        /// The large position shift compensation image.
        /// </value>
        public IUIData ImgShiftCompensation_Large => _bl.ImgShiftCompensation_Large;

        /// <summary>
        /// Also used as the headline, so the page title and the headline cannot drift apart.
        /// </summary>
        public override string GetPageTitle() => PbrResourcePackage.Resources.Strings.cl0NessyFunctionElementsPositionByReferencePageRestorePositionTitle;
    }
}
