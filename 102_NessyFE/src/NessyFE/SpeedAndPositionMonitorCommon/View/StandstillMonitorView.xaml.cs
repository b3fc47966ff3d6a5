namespace NessyFE.SpeedAndPositionMonitorCommon.View
{
    using Dorreren.FE.Common.Views;

    /// <summary>
    /// The page of its view model (StandstillMonitorVM), in the plainest working form: it binds what the view model offers.
    /// </summary>
    public partial class StandstillMonitorView : FeBasePage
    {
        public StandstillMonitorView()
        {
            InitializeComponent();
        }
    }
}
