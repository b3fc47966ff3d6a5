/*
 * Code-behind of an FeBasePage page whose content is defined entirely in its XAML.
 */
using Dorreren.FE.Common.Views;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.View
{
    /// <summary>
    /// Interaction logic for SmSpeedMonitoringView.xaml
    /// </summary>
    public partial class SmSpeedMonitoringView : FeBasePage
    {
        public SmSpeedMonitoringView()
        {
            // Loads the XAML-defined content; without it the page stays empty.
            InitializeComponent();
        }
    }
}
