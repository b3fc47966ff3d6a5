namespace NessyFE.SpeedAndPositionMonitorCommon.View
{
    using Dorreren.FE.Common.Views;

    /// <summary>
    /// The page of its view model (DirectionMonitoringV2VM), in the plainest working form: it binds what the view model offers.
    /// </summary>
    public partial class DirectionMonitoringV2View : FeBasePage
    {
        public DirectionMonitoringV2View()
        {
            InitializeComponent();
        }
    }
}
