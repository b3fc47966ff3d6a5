namespace NessyFE.SpeedAndPositionMonitorCommon.View
{
    using Dorreren.FE.Common.Views;

    /// <summary>
    /// The page of its view model (SpeedLimitVM), in the plainest working form: it binds what the view model offers.
    /// </summary>
    public partial class SpeedLimitView : FeBasePage
    {
        public SpeedLimitView()
        {
            InitializeComponent();
        }
    }
}
