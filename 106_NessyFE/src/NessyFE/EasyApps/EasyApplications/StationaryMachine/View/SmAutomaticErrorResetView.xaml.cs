/*
 * Code-behind of an FeBasePage page whose content is defined entirely in its XAML.
 */
using Dorreren.FE.Common.Views;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.View
{
    /// <summary>
    /// Interaction logic for SmAutomaticErrorResetView.xaml
    /// </summary>
    public partial class SmAutomaticErrorResetView : FeBasePage
    {
        public SmAutomaticErrorResetView()
        {
            // Loads the XAML-defined content; without this call the page shows nothing.
            InitializeComponent();
        }
    }
}
