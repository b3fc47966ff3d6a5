/*
 * Code-behind for a FeBasePage-derived view that loads its XAML and, on a mouse-up, asks the bound
 * SmStopRampsVM to navigate to the reaction time content.
 */
using System.Windows.Controls;
using System.Windows.Input;
using Dorreren.FE.Common.Views;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.ViewModels;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.View
{
    /// <summary>
    /// Interaction logic for SmStopRampsView.xaml
    /// </summary>
    public partial class SmStopRampsView : FeBasePage
    {
        public SmStopRampsView()
        {
            InitializeComponent();
        }

        private void MouseUpNavigateReactionTimeContent(object sender, MouseButtonEventArgs e)
        {
            var vm = DataContext as SmStopRampsVM;
            // A missing or differently typed DataContext makes the cast null, and the click is
            // then ignored.
            if (vm == null)
                return;

            vm.NavigateToContent(typeof(SmReactionTimeVM).Name);
        }

    }

}
