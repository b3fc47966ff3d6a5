/*
 * Page view model for the stationary machine's application parameter overview. It marks itself as
 * an easy-app dialog and takes its headline, header text and page title from the easy-app string
 * resources. It holds six footer objects that are assigned from outside and forwards navigation
 * requests from the view as OnJumpToContent events. Dispose releases the base page first and then
 * each footer.
 */
using Dorreren.FE.Common.ViewModels;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.FooterData;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.View;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.ViewModels
{
    internal sealed class SmAppParameterOverviewVM : BaseFePageViewModel<SmAppParameterOverviewView>
    {
        #region ctor
        public SmAppParameterOverviewVM() : base(EasyAppsResourcePackage.Resources)
        {
        }
        #endregion

        #region implement abstract methods
        /// <summary>
        /// Called by the view to ask for a jump to other content; the content string is passed
        /// unchanged to OnJumpToContent subscribers through the UnsafeFire helper.
        /// </summary>
        public void NavigateToContent(string content)
        {
            OnJumpToContent.UnsafeFire(content);
        }

        public override event Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.OnJumpToContentHandler OnJumpToContent;

        public override bool IsEasyAppDialog => true;

        public override string HeadLine => EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_AppParameterOverviewPageHeaderTitle;

        public override string HeadText => EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_AppParameterOverviewPageHeaderText;

        public override string GetPageTitle()
        {
            return EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_AppParameterOverviewPage;
        }

        /// <summary>
        /// Nothing in this class creates the footers, so the owner must assign all six before
        /// Dispose, which dereferences each one without a null check.
        /// </summary>
        public EncoderFooter EncoderFooter { get; set; }
        public AutomaticErrorResetFooter AutoResetFooter { get; set; }

        public ReactionTimeFooter ReactionTimeFooter { get; set; }
        public SpeedLimitTransitionsFooter SpeedLimitTransFooter { get; set; }
        public StopRampsFooter StopRampsFooter { get; set; }

        public SpeedMonitoringFooter SpeedMonitoringFooter { get; set; }
        #endregion implement abstract methods

        #region Dispose
        public override void Dispose()
        {
            base.Dispose();
            EncoderFooter.Dispose();
            AutoResetFooter.Dispose();
            ReactionTimeFooter.Dispose();
            SpeedLimitTransFooter.Dispose();
            StopRampsFooter.Dispose();
            SpeedMonitoringFooter.Dispose();
        }
        #endregion
    }

}
