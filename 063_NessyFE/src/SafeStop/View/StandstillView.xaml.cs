/*
 * Code-behind for the standstill page; it only loads its XAML.
 */
using Dorreren.FE.Common.Views;

namespace NessyFE.SafeStop.View
{
    public partial class StandstillView : FeBasePage
    {
        public StandstillView()
        {
            InitializeComponent();
        }
    }
}
