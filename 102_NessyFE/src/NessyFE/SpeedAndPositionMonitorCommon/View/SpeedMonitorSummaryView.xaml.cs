/*
 * Code-behind for the speed monitor summary page. Each mouse-up handler checks that the
 * DataContext is a SpeedMonitorSummaryVM and then asks it to navigate to one section. Most
 * handlers pass the target view model's type name. The units handler passes the UnitView type
 * itself, and the standstill handler picks between two view models based on a version number.
 */
namespace NessyFE.SpeedAndPositionMonitorCommon.View
{
    using System.Windows.Controls;
    using System.Windows.Input;
    using Dorreren.FE.Common.Views;
    using ViewModels;

    /// <summary>
    ///     Interaction logic for SpeedMonitorSummaryView.xaml.
    /// </summary>
    public partial class SpeedMonitorSummaryView : FeBasePage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SpeedMonitorSummaryView"/> class.
        /// </summary>
        public SpeedMonitorSummaryView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Unlike the other handlers, this one passes a Type rather than a name string, so it
        /// reaches a different NavigateToContent overload.
        /// </summary>
        private void MouseUpNavigateToUnitsContent(object sender, MouseButtonEventArgs e)
        {
            if (!(this.DataContext is SpeedMonitorSummaryVM))
            {
                return;
            }

            SpeedMonitorSummaryVM settings = this.DataContext as SpeedMonitorSummaryVM;

            settings?.NavigateToContent(typeof(UnitView));
        }

        /// <summary>
        /// The standstill target depends on settings.FE.Version.Major. A major version of 2 opens
        /// StandstillMonitorV2VM, and any other value opens StandstillMonitorVM.
        /// </summary>
        private void MouseUpNavigateToStandstillContent(object sender, MouseButtonEventArgs e)
        {
            if (!(this.DataContext is SpeedMonitorSummaryVM))
            {
                return;
            }

            SpeedMonitorSummaryVM settings = this.DataContext as SpeedMonitorSummaryVM;

            settings?.NavigateToContent(
                settings.FE.Version.Major == 2 ?
                typeof(StandstillMonitorV2VM).Name :
                typeof(StandstillMonitorVM).Name);
        }

        /// <summary>
        /// This handler opens the reduced speeds section, which itself links on to max speed and
        /// standstill.
        /// </summary>
        private void MouseUpNavigateToReducedSpeedsContent(object sender, MouseButtonEventArgs e)
        {
            if (!(this.DataContext is SpeedMonitorSummaryVM))
            {
                return;
            }

            SpeedMonitorSummaryVM settings = this.DataContext as SpeedMonitorSummaryVM;

            settings?.NavigateToContent(typeof(ReducedSpeedsVM).Name);
        }

        /// <summary>
        /// This handler opens the max speed section through the same name-based navigation.
        /// </summary>
        private void MouseUpNavigateToMaxSpeedContent(object sender, MouseButtonEventArgs e)
        {
            if (!(this.DataContext is SpeedMonitorSummaryVM))
            {
                return;
            }

            SpeedMonitorSummaryVM settings = this.DataContext as SpeedMonitorSummaryVM;

            settings?.NavigateToContent(typeof(MaxSpeedVM).Name);
        }

        /// <summary>
        /// This handler opens the speed limits section.
        /// </summary>
        private void MouseUpNavigateToSpeedLimitsContent(object sender, MouseButtonEventArgs e)
        {
            if (!(this.DataContext is SpeedMonitorSummaryVM))
            {
                return;
            }

            SpeedMonitorSummaryVM settings = this.DataContext as SpeedMonitorSummaryVM;

            settings?.NavigateToContent(typeof(SpeedLimitVM).Name);
        }

        /// <summary>
        /// This handler opens the direction monitoring section.
        /// </summary>
        private void MouseUpNavigateToDirectionMonitoringContent(object sender, MouseButtonEventArgs e)
        {
            if (!(this.DataContext is SpeedMonitorSummaryVM))
            {
                return;
            }

            SpeedMonitorSummaryVM settings = this.DataContext as SpeedMonitorSummaryVM;

            settings?.NavigateToContent(typeof(DirectionMonitoringVM).Name);
        }
    }
}
