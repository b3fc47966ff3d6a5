/*
 * Code-behind for the stationary machine page that turns mouse-up events from its elements into
 * navigation requests. Each MouseUp handler passes the simple class name of one view model type to
 * JumpTo, which hands it to the SmStationaryMachineVM in DataContext. ButtonClick uses the same
 * view model to clear its ShowEncoderChangedDialog flag. With any other DataContext, both paths
 * return without effect.
 */
using System.Windows;
using System.Windows.Input;
using Dorreren.FE.Common.ViewModels;
using Dorreren.FE.Common.Views;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.ViewModels;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.View
{
    /// <summary>
    /// Interaction logic for SmStationaryMachineView.xaml
    /// </summary>
    public partial class SmStationaryMachineView : FeBasePage
    {
        public SmStationaryMachineView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Navigates to the content registered under the given destination name.
        /// </summary>
        /// <param name="destination">A string representation of the destination ViewModel, which must have been previously been registered.</param>
        private void JumpTo(string destination)
        {
            // The as cast returns null instead of throwing when DataContext is unset or of another
            // type, so a click before binding is a no-op.
            var smStationaryMachineVM = DataContext as SmStationaryMachineVM;
            if (smStationaryMachineVM == null)
                return;

            // Looks up the desired page (using a nickname) and navigates to it.
            smStationaryMachineVM.NavigateToContent(destination);
        }

        private void MouseUpNavigateToUnitViewContent(object sender, MouseButtonEventArgs e)
        {
            // typeof(...).Name gives the class name without namespace, "UnitVM" here, so each key
            // comes from a compile-checked type name rather than a hand-typed string.
            JumpTo(typeof(UnitVM).Name);
        }

        private void MouseUpNavigateToMachineParameterContent(object sender, MouseButtonEventArgs e)
        {
            JumpTo(typeof(SmMachineParameterVM).Name);
        }

        private void MouseUpNavigateToEncoderContent(object sender, MouseButtonEventArgs e)
        {
            JumpTo(typeof(SmEncoderVM).Name);
        }

        private void MouseUpNavigateToAutoResetContent(object sender, MouseButtonEventArgs e)
        {
            JumpTo(typeof(SmAutomaticErrorResetVM).Name);
        }

        private void MouseUpNavigateToReactionTimeContent(object sender, MouseButtonEventArgs e)
        {
            JumpTo(typeof(SmReactionTimeVM).Name);
        }

        private void MouseUpNavigateToSlopeContent(object sender, MouseButtonEventArgs e)
        {
            JumpTo(typeof(SmSpeedLimitTransitionsVM).Name);
        }

        private void MouseUpNavigateToStopRampsContent(object sender, MouseButtonEventArgs e)
        {
            JumpTo(typeof(SmStopRampsVM).Name);
        }

        private void MouseUpNavigateToSpeedMonitoringContent(object sender, MouseButtonEventArgs e)
        {
            JumpTo(typeof(SmSpeedMonitoringVM).Name);
        }

        private void ButtonClick(object sender, RoutedEventArgs e)
        {
            var vm = this.DataContext as SmStationaryMachineVM;
            if (vm == null)
                return;

           // Only clears the view model's flag; any visible change depends on what the XAML binds
           // to ShowEncoderChangedDialog.
           vm.ShowEncoderChangedDialog = false;
        }

    }
}
