/*
 * Code-behind of the additional plausibility check page; only loads its XAML.
 */
namespace NessyFE.PlausiPulseMonitor.View
{
    public partial class AdditionalPlausibilityCheckView
    {
        public AdditionalPlausibilityCheckView()
        {
            InitializeComponent();
        }
    }
}
