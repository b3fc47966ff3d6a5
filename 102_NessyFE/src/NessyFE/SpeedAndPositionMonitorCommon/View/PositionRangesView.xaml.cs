namespace NessyFE.SpeedAndPositionMonitorCommon.View
{
    using Dorreren.FE.Common.Views;

    /// <summary>
    /// The page of its view model (PositionRangesVM), in the plainest working form: it binds what the view model offers.
    /// </summary>
    public partial class PositionRangesView : FeBasePage
    {
        public PositionRangesView()
        {
            InitializeComponent();
        }
    }
}
