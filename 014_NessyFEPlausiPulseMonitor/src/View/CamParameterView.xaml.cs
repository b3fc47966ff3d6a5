/*
 * Code-behind of the cam parameter page; it only loads its XAML.
 */
namespace NessyFE.PlausiPulseMonitor.View
{
    public partial class CamParameterView
    {
        public CamParameterView()
        {
            InitializeComponent();
        }
    }
}
