/*
 * Code-behind that loads its XAML and, on a mouse-up, asks the bound speed-limit-transitions view
 * model to open the reaction time content.
 */
using System.Windows.Input;
using Dorreren.FE.Common.Views;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.ViewModels;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.View
{
    /// <summary>
    /// Interaction logic for SmSpeedLimitTransitionsView.xaml
    /// </summary>
    public partial class SmSpeedLimitTransitionsView
    {
        public SmSpeedLimitTransitionsView()
        {
            InitializeComponent();
        }

        private void MouseUpNavigateReactionTimeContent(object sender, MouseButtonEventArgs e)
        {
            //this is used to navigate to Reactiontime.
            var vm = DataContext as SmSpeedLimitTransitionsVM;
            // The as cast yields null for an unset or differently typed DataContext, so the
            // handler then silently does nothing.
            if (vm == null)
                return;

            // The key is the bare class name "SmReactionTimeVM", without namespace.
            vm.NavigateToContent(typeof(SmReactionTimeVM).Name);
        }

    }
}
