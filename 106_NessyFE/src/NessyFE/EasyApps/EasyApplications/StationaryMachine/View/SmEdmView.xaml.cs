using Dorreren.FE.Common.Views;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.View
{
    /// <summary>
    /// Interaction logic for SmEdmView.xaml
    /// </summary>
    public partial class SmEdmView : FeBasePage
    {
        public SmEdmView()
        {
            InitializeComponent();
        }
    }
}
