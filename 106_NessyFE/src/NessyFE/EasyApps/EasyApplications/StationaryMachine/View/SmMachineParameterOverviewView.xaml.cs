using System.Windows.Input;
using Dorreren.FE.Common.Views;
using NessyFE.EasyApps.EasyApplications.StationaryMachine.ViewModels;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.View
{
    /// <summary>
    /// Interaction logic for SmMachineParameterOverviewView.xaml
    /// </summary>
    public partial class SmMachineParameterOverviewView
    {
        /// <summary>
        /// The base type comes from the XAML side of this partial class, so no base is named here.
        /// </summary>
        public SmMachineParameterOverviewView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Navigates to the content registered under the given destination name.
        /// </summary>
        /// <param name="destination">A string representation of the destination ViewModel, which must have been previously been registered.</param>
        private void JumpTo(string destination)
        {
            // The DataContext may not be set yet or may be another type; the cast yields null
            // then.
            var smStationaryMachineVM = DataContext as SmStationaryMachineVM;
            // Without a matching view model the click is ignored rather than throwing.
            if (smStationaryMachineVM == null)
                return;

            // Looks up the desired page (using a nickname) and navigates to it.
            smStationaryMachineVM.NavigateToContent(destination);
        }

        private void MouseUpNavigateToMachineParameterContent(object sender, MouseButtonEventArgs e)
        {
            // The destination key is the view model type name, so renaming SmMachineParameterVM
            // changes the key used for lookup.
            JumpTo(typeof(SmMachineParameterVM).Name);
        }
    }
}
