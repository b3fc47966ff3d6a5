/*
 * View model for the position tolerances page. It passes the tolerance values, their enabled
 * flags, the position unit and the warning level from PositionTolerancesBL to the view, and uses
 * the position tolerances title as its headline.
 */
namespace NessyFE.PositionCrossCheck.ViewModel
{
    using Dorreren.FE.Common.ViewModels;
    using NessyFE.PositionCrossCheck.View;
    using NessyFE.PositionCrossCheck.BL;
    using lib.WpfExtensions.Core.Data;

    /// <summary>
    /// The view model for the <see cref="PositionTolerancesView"/>.
    /// </summary>
    internal sealed class PositionTolerancesVM : BaseFePageViewModel<PositionTolerancesView>
    {
        /// <summary>
        /// The business logic for this view.
        /// </summary>
        private readonly PositionTolerancesBL _bl;

        /// <summary>
        /// Instantiates a view model for the <see cref="PositionTolerancesView"/>.
        /// </summary>
        public PositionTolerancesVM(PositionTolerancesBL bl)
            : base(PccResourcePackage.Resources)
        {
            this._bl = bl;
        }

        public override string GetPageTitle()
        {
            return PccResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsPccPositionTolerancesPageTitle;
        }

        public override string HeadLine => this.GetPageTitle();

        /// <summary>
        /// There are three tolerance values, and only tolerances 2 and 3 have an enabled flag of
        /// their own below.
        /// </summary>
        public IUIData PosTolerance1 => this._bl.PosTolerance1;

        public IUIData PosTolerance2 => this._bl.PosTolerance2;

        public IUIData PosTolerance3 => this._bl.PosTolerance3;

        public IUIData PosTolerance2Enabled => this._bl.PosTolerance2Enabled;

        public IUIData PosTolerance3Enabled => this._bl.PosTolerance3Enabled;

        /// <summary>
        /// Unit text for the tolerance values, taken from the business logic.
        /// </summary>
        public IUIData PositionUnit => this._bl.PositionUnit;

        public IUIData ParameterDeactivated => this._bl.ParameterDeactivated;

        /// <summary>
        /// The warning level value and its enabled flag, both read through to the business logic.
        /// </summary>
        public IUIData PosToleranceWarningLevelEnabled => this._bl.PosToleranceWarningLevelEnabled;

        public IUIData PosToleranceWarningLevel => this._bl.PosToleranceWarningLevel;
    }
}
