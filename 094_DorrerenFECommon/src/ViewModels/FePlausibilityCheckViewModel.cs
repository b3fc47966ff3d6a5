/*
 * A page that gives its view the function element behind a block as a plausibility check source,
 * and re-runs the check when the active page changes. The view receives the element both when the
 * block is set and whenever FE changes. It gets null whenever the element does not implement
 * IFEWithPlausibilityCheck.
 */
using System.Windows;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.Views;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.Common.ViewModels
{
    [System.Reflection.Obfuscation(ApplyToMembers = true, Exclude = true)]
    public sealed class FePlausibilityCheckViewModel : BaseFePageViewModel<FePlausibilityCheckUi>
    {
        #region Constructors

        public FePlausibilityCheckViewModel()
            : base(FeResourcePackage.Resources)
        {
        }

        #endregion

        #region Logic

        public override void SetFunctionBlock(IFunctionBlock functionBlock)
        {
            base.SetFunctionBlock(functionBlock);
            // The as cast gives the view null instead of throwing for an element without
            // plausibility checks. functionBlock and its configuration must be non-null here.
            View.PlausiCheck = functionBlock.FunctionBlockConfiguration.TempFunctionElementRI as IFEWithPlausibilityCheck;
        }

        public override string GetPageTitle()
        {
            return FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralDebugFePlausiCheckUiPageTitle;
        }

        protected override void OnFEChanged()
        {
            base.OnFEChanged();
            View.PlausiCheck = FE as IFEWithPlausibilityCheck;
        }

        /// <summary>
        /// Re-runs the view's check on every active page change, after the base handling.
        /// </summary>
        public override void OnActivePageChanged(System.Windows.UIElement newActivePage)
        {
            base.OnActivePageChanged(newActivePage);
            View.RefreshPlausiCheck();
        }
        #endregion
    }
}
