namespace NessyFE.SpeedAndPositionMonitorCommon.View
{
    using Dorreren.FE.Common.Views;

    /// <summary>
    /// The page of its view model (DirectionMonitoringVM), in the plainest working form: it binds what the view model offers.
    /// </summary>
    public partial class DirectionMonitoringView : FeBasePage
    {
        public DirectionMonitoringView()
        {
            InitializeComponent();
        }
    }
}
