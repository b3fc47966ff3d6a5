/*
 * View model for the reset page. It forwards the reset input flag and the parameter deactivated
 * value from ResetBL and takes its title from the position cross check resources.
 */
namespace NessyFE.PositionCrossCheck.ViewModel
{
    using Microsoft.Practices.ObjectBuilder;
    using static Dorreren.FE.Common.Properties.FE_General;
    using Dorreren.FE.Common.ViewModels;
    using NessyFE.PositionCrossCheck.Properties;
    using NessyFE.PositionCrossCheck.View;
    using NessyFE.PositionCrossCheck.BL;
    using lib.WpfExtensions.Core.Data;
    
    /// <summary>
    /// The IBuilderAware hooks at the end are empty, so ObjectBuilder build-up and tear-down do
    /// nothing extra for this view model.
    /// </summary>
    internal sealed class ResetVM : BaseFePageViewModel<ResetView>, IBuilderAware
    {
        /// <summary>
        /// The business logic for this view.
        /// </summary>
        private readonly ResetBL _bl;

        /// <summary>
        /// Instantiates a view model for the <see cref="ResetView"/>.
        /// </summary>
        public ResetVM(ResetBL bl)
            : base(PccResourcePackage.Resources)
        {
            this._bl = bl;
        }

        public override string GetPageTitle()
        {
            return PccResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsPccResetPageTitle;
        }

        public override string HeadLine => this.GetPageTitle();

        /// <summary>
        /// Reads through to the business logic on each access.
        /// </summary>
        public IUIData InputResetEnabled => this._bl.InputResetEnabled;

        public IUIData ParameterDeactivated => this._bl.ParameterDeactivated;

        public void OnBuiltUp(string id)
        {
        }

        public void OnTearingDown()
        {
        }
    }
}
