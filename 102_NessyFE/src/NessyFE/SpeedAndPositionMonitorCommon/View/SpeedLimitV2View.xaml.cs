namespace NessyFE.SpeedAndPositionMonitorCommon.View
{
    using Dorreren.FE.Common.Views;

    /// <summary>
    /// The page of its view model (SpeedLimitV2VM), in the plainest working form: it binds what the view model offers.
    /// </summary>
    public partial class SpeedLimitV2View : FeBasePage
    {
        public SpeedLimitV2View()
        {
            InitializeComponent();
        }
    }
}
