/*
 * View model for the error messages page. It forwards two IUIData values from ErrorMessagesBL and
 * takes its title and headline from the position cross check resources.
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
    /// Implements IBuilderAware with empty OnBuiltUp and OnTearingDown, so ObjectBuilder build-up
    /// and tear-down cause no extra work here.
    /// </summary>
    internal sealed class ErrorMessagesVM : BaseFePageViewModel<ErrorMessagesView>, IBuilderAware
    {
        /// <summary>
        /// The business logic for this view.
        /// </summary>
        private readonly ErrorMessagesBL _bl;

        /// <summary>
        /// Instantiates a view model for the <see cref="ErrorMessagesView"/>.
        /// </summary>
        public ErrorMessagesVM(ErrorMessagesBL bl)
            : base(PccResourcePackage.Resources)
        {
            this._bl = bl;
        }

        public override string GetPageTitle()
        {
            return PccResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsPccErrorMessagesPageTitle;
        }

        public override string HeadLine => this.GetPageTitle();

        public void OnBuiltUp(string id)
        {
        }

        public void OnTearingDown()
        {
        }

        /// <summary>
        /// Both properties below read through to the business logic on each access.
        /// </summary>
        public IUIData InputInhibitErrorMessageEnabled => this._bl.InputInhibitErrorMessageEnabled;

        public IUIData ParameterDeactivated => this._bl.ParameterDeactivated;
    }
}
