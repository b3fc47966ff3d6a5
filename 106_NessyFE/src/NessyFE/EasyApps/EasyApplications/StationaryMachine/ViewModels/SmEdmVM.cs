/*
 * Page view model for the stationary machine's EDM page that marks itself as an easy-app dialog
 * and supplies its title, headline, head image, popup image and head-image tooltip from the
 * easy-app resource package.
 */
using System.Windows.Media;
using Dorreren.FE.Common.ViewModels;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.View;
using Norvatec.Nessy.Misc.Utils;
using lib.ResourceManagement.WpfExtensions;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.ViewModels
{
    internal sealed class SmEdmVM : BaseFePageViewModel<SmEdmView>
    {
        #region ctor
        public SmEdmVM(EasyAppStationaryMachine.EasyAppStationaryMachineFE appStationaryMachineFE)
            : base(EasyAppsResourcePackage.Resources)
        {
        }
        #endregion
        #region implement abstract methods

        public override bool IsEasyAppDialog => true;

        public override string HeadLine => EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_EdmHeaderTitle;

        public override string GetPageTitle()
        {
            return EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_EdmPageTitle;
        }

        /// <summary>
        /// Expression-bodied, so each read converts the resource to a new BitmapSource;
        /// HeadImagePopup below works the same way.
        /// </summary>
        public override ImageSource HeadImage => EasyAppsResourcePackage.Resources.Bin.EasyAppComponentsFocusOnEDM.ToBitmapSource();

        private string _toolTipHeadImage;
        /// <summary>
        /// The setter stores the formatted tooltip, not the raw value: SafeFormat fills the general
        /// head-image tooltip template with the given text, and the getter returns that result.
        /// </summary>
        public override string ToolTipHeadImage
        {
            get { return _toolTipHeadImage; }
            set
            {
                _toolTipHeadImage = EasyAppsResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralHeadImageToolTip.SafeFormat(value);
            }
        }

        public override ImageSource HeadImagePopup => EasyAppsResourcePackage.Resources.Bin.EasyAppComponentsFocusOnEDM_ToolTip.ToBitmapSource();
        #endregion
    }
}
