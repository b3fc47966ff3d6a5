/*
 * Code-behind of an FeBasePage page whose content is defined entirely in its XAML.
 */
using Dorreren.FE.Common.Views;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.View
{
    /// <summary>
    /// Interaction logic for SmReactionTimeView.xaml
    /// </summary>
    public partial class SmReactionTimeView : FeBasePage
    {
        public SmReactionTimeView()
        {
            // Loads the XAML-defined content; without it the page stays empty.
            InitializeComponent();
        }
    }
}
