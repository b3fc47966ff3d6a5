/*
 * Code-behind for the switch-off-delays page; it only loads its XAML through InitializeComponent.
 */
using lib.ResourceManagement;
using lib.ResourceManagement.WpfExtensions;
using Dorreren.FE.Common.Views;

namespace NessyFE.SafeStop.View
{
    public partial class SwitchOffDelaysView : FeBasePage
    {
        public SwitchOffDelaysView()
        {
            InitializeComponent();
        }
    }
}
