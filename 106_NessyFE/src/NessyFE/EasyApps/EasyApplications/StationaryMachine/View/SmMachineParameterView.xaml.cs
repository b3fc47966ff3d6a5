/*
 * Code-behind for a FeBasePage-derived view with no logic of its own; the constructor only loads
 * the XAML markup that defines it.
 */
using System.Windows.Controls;
using Dorreren.FE.Common.Views;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.View
{
    /// <summary>
    /// Interaction logic for SmMachineParameterView.xaml
    /// </summary>
    public partial class SmMachineParameterView : FeBasePage
    {
        public SmMachineParameterView()
        {
            InitializeComponent();
        }
    }
}
