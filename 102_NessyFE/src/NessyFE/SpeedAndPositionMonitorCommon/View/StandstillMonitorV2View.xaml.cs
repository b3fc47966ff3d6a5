/*
 * Code-behind for the second-version standstill page. Its one mouse-up handler asks the
 * StandstillMonitorV2VM in the DataContext to navigate to the SpeedRangesVM content.
 * SpeedRangesView links back to this page the same way.
 */
namespace NessyFE.SpeedAndPositionMonitorCommon.View
{
    using System.Windows.Controls;
    using System.Windows.Input;
    using Dorreren.FE.Common.Views;
    using ViewModels;

    /// <summary>
    ///     Interaction logic for StandstillMonitorV2View.xaml.
    /// </summary>
    public partial class StandstillMonitorV2View : FeBasePage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StandstillMonitorV2View"/> class.
        /// </summary>
        public StandstillMonitorV2View()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The handler returns silently when the DataContext is some other type.
        /// </summary>
        private void MouseUpNavigateToStandstillContent(object sender, MouseButtonEventArgs e)
        {
            if (!(this.DataContext is StandstillMonitorV2VM))
            {
                return;
            }

            StandstillMonitorV2VM settings = this.DataContext as StandstillMonitorV2VM;

            settings?.NavigateToContent(typeof(SpeedRangesVM).Name);
        }
    }
}
