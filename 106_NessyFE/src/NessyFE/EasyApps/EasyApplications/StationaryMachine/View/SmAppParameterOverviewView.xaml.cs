/*
 * Code-behind for the application parameter overview view; its constructor only loads the XAML
 * markup.
 */
using Dorreren.FE.Common.Views;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.View
{
    public partial class SmAppParameterOverviewView
    {
        public SmAppParameterOverviewView()
        {
            InitializeComponent();
        }
    }
}
