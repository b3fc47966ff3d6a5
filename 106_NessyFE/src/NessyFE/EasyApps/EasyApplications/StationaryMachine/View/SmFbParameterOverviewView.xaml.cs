/*
 * Code-behind for a FeBasePage-derived view whose constructor does nothing except load its XAML
 * markup.
 */
using Dorreren.FE.Common.Views;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.View
{
    public partial class SmFbParameterOverviewView : FeBasePage
    {
        public SmFbParameterOverviewView()
        {
            InitializeComponent();
        }
    }
}
