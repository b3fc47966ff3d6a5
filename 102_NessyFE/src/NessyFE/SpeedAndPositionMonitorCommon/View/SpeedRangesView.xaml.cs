namespace NessyFE.SpeedAndPositionMonitorCommon.View
{
    using System.Windows.Controls;
    using System.Windows.Input;
    using Dorreren.FE.Common.Views;
    using ViewModels;

    /// <summary>
    ///     Interaction logic for SpeedRangesView.xaml.
    /// </summary>
    public partial class SpeedRangesView : FeBasePage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SpeedRangesView"/> class.
        /// </summary>
        public SpeedRangesView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Opens the standstill page, using the V2 view model's type name as the navigation key.
        /// </summary>
        private void MouseUpNavigateToStandstillContent(object sender, MouseButtonEventArgs e)
        {
            // A DataContext of any other type leaves the click without effect.
            if (!(this.DataContext is SpeedRangesVM))
            {
                return;
            }

            SpeedRangesVM settings = this.DataContext as SpeedRangesVM;

            settings?.NavigateToContent(typeof(StandstillMonitorV2VM).Name);
        }
    }
}
