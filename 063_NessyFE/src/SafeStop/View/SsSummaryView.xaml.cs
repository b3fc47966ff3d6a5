/*
 * Code-behind for the safe-stop summary page, which turns mouse-up clicks on its regions into
 * navigation requests. Each handler reads the DataContext as an SsSummaryVM and passes it the type
 * of the page to open: the slope, unit or switch-off-delay page.
 */
using Dorreren.FE.Common.Views;
using lib.ResourceManagement;
using lib.ResourceManagement.WpfExtensions;
using System.Windows.Input;
using NessyFE.SafeStop.ViewModels;

namespace NessyFE.SafeStop.View
{
    public partial class SsSummaryView : FeBasePage
    {
        public SsSummaryView() 
        {
            // The resource package is attached before InitializeComponent so that it is already in
            // place while the XAML loads.
            ResourceUIElement.SetResourcePackage(this, SsResourcePackage.Resources);

            InitializeComponent();
        }

        private void MouseUpNavigateToStopSlopeContent(object sender, MouseButtonEventArgs e)
        {
            // If the DataContext is missing or has another type, the click is ignored and nothing
            // navigates.
            var context = this.DataContext as SsSummaryVM;
            if (context == null) return;

            context.NavigateToContent(typeof(SsSlopeView));
        }

        private void MouseUpNavigateToUnitsContent(object sender, MouseButtonEventArgs e)
        {
            var context = this.DataContext as SsSummaryVM;
            if (context == null) return;

            context.NavigateToContent(typeof(UnitView));
        }

        private void MouseUpNavigateToSwitchOffDelaysContent(object sender, MouseButtonEventArgs e)
        {
            var context = this.DataContext as SsSummaryVM;
            if (context == null) return;

            context.NavigateToContent(typeof(SwitchOffDelaysView));

        }
    }
}
