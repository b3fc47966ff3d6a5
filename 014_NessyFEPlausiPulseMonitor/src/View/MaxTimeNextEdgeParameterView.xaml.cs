/*
 * Code-behind of the next-edge timing page; it only loads its XAML.
 */
namespace NessyFE.PlausiPulseMonitor.View
{
    public partial class MaxTimeNextEdgeParameterView
    {
        public MaxTimeNextEdgeParameterView()
        {
            InitializeComponent();
        }
    }
}
