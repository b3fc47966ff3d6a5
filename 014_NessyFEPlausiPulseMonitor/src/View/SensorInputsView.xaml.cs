/*
 * Code-behind of the sensor inputs page; it only loads its XAML.
 */
namespace NessyFE.PlausiPulseMonitor.View
{
    public partial class SensorInputsView
    {
        public SensorInputsView()
        {
            InitializeComponent();
        }
    }
}
