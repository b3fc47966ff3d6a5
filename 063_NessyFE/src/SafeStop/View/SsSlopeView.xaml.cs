/*
 * Code-behind for the stop-slope page; it only loads its XAML through InitializeComponent.
 */
using lib.ResourceManagement;
using lib.ResourceManagement.WpfExtensions;
using Dorreren.FE.Common.Views;

namespace NessyFE.SafeStop.View
{
    public partial class SsSlopeView : FeBasePage
    {
        public SsSlopeView()
        {
            InitializeComponent();
        }
    }
}
