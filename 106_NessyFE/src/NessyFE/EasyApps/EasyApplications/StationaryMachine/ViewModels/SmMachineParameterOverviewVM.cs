/*
 * Page view model for the stationary machine's machine parameter overview that marks itself as an
 * easy-app dialog and only supplies its page title, headline and header text from the easy-app
 * strings.
 */
using Dorreren.FE.Common.ViewModels;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.View;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.ViewModels
{
    internal sealed class SmMachineParameterOverviewVM : BaseFePageViewModel<SmMachineParameterOverviewView>
    {
        #region ctor
        public SmMachineParameterOverviewVM(EasyAppStationaryMachine.EasyAppStationaryMachineFE appStationaryMachineFE)
            : base(EasyAppsResourcePackage.Resources)
        {
        }
        #endregion

        #region implement abstract methods

        public override bool IsEasyAppDialog => true;

        /// <summary>
        /// The page title, kept apart from HeadLine and HeadText, which fill the page header.
        /// </summary>
        public override string GetPageTitle()
        {
            return EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_MachineParameterOverviewPage;
        }

        public override string HeadLine => EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_MachineParameterOverviewPageHeaderTitle;

        public override string HeadText => EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_MachineParameterOverviewPageHeaderText;
        #endregion implement abstract methods
    }
}
