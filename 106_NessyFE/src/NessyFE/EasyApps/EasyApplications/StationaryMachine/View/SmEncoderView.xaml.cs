/*
 * Page code-behind whose only work is loading its XAML-defined layout when the page is
 * constructed.
 */
using Dorreren.FE.Common.Views;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.View
{
    /// <summary>
    /// Interaction logic for SmEncoderView.xaml
    /// </summary>
    public partial class SmEncoderView : FeBasePage
    {
        public SmEncoderView()
        {
            InitializeComponent();
        }
    }
}
