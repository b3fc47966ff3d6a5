/*
 * Code-behind for the second stop-slope page; SsSlopeVMV2 uses it as its view, and it only loads
 * its XAML.
 */
using lib.ResourceManagement;
using lib.ResourceManagement.WpfExtensions;
using Dorreren.FE.Common.Views;

namespace NessyFE.SafeStop.View
{
    public partial class SsSlopeViewV2 : FeBasePage
    {
        public SsSlopeViewV2()
        {
            InitializeComponent();
        }
    }
}
