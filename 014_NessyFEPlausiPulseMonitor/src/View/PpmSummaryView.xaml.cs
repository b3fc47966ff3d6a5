/*
 * Code-behind of the summary page; it only loads its XAML markup.
 */
namespace NessyFE.PlausiPulseMonitor.View
{
    public partial class PpmSummaryView
    {
        public PpmSummaryView()
        {
            InitializeComponent();
        }
    }
}
