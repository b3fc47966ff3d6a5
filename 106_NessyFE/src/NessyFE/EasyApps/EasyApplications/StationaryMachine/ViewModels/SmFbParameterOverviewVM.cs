/*
 * Page view model for the stationary machine's function-block parameter overview. It supplies its
 * title, headline and header text from the easy-app strings and forwards navigation requests from
 * the view. It does not override IsEasyAppDialog, unlike the other page view models in this
 * folder.
 */
using Dorreren.FE.Common.ViewModels;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.View;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.ViewModels
{
    internal sealed class SmFbParameterOverviewVM : BaseFePageViewModel<SmFbParameterOverviewView>
    {
        #region ctor
        public SmFbParameterOverviewVM() : base(EasyAppsResourcePackage.Resources)
        {
        }
        #endregion

        #region implement abstract methods
        /// <summary>
        /// Called by the view with the target content; raises OnJumpToContent with that string
        /// through UnsafeFire so that subscribers can move to it.
        /// </summary>
        public void NavigateToContent(string content)
        {
            OnJumpToContent.UnsafeFire(content);
        }

        public override event Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.OnJumpToContentHandler OnJumpToContent;

        public override string HeadLine => EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_FunctionBlockParameterOverviewPageHeaderTitle;

        public override string HeadText => EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_FunctionBlockParameterOverviewPageHeaderText;

        public override string GetPageTitle()
        {
            return EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_FunctionBlockParameterOverviewPage;
        }

        #endregion implement abstract methods
    }
}
