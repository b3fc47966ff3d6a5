/*
 * Code-behind for a page whose mouse-up handlers ask the ReducedSpeedsVM in the DataContext to
 * navigate, naming the target view model by its type name.
 */
namespace NessyFE.SpeedAndPositionMonitorCommon.View
{
    using System.Windows.Controls;
    using System.Windows.Input;
    using Dorreren.FE.Common.Views;
    using ViewModels;

    /// <summary>
    ///     Interaction logic for ReducedSpeedsView.xaml.
    /// </summary>
    public partial class ReducedSpeedsView : FeBasePage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReducedSpeedsView"/> class.
        /// </summary>
        public ReducedSpeedsView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The handler does nothing when the DataContext is not a ReducedSpeedsVM. Otherwise it
        /// requests the content registered under the name "MaxSpeedVM".
        /// </summary>
        private void MouseUpNavigateToMaxSpeedContent(object sender, MouseButtonEventArgs e)
        {
            if (!(this.DataContext is ReducedSpeedsVM))
            {
                return;
            }

            ReducedSpeedsVM settings = this.DataContext as ReducedSpeedsVM;

            settings?.NavigateToContent(typeof(MaxSpeedVM).Name);
        }

        /// <summary>
        /// This follows the same pattern as the handler above, but targets the StandstillMonitorVM
        /// content.
        /// </summary>
        private void MouseUpNavigateToStandstillSpeedContent(object sender, MouseButtonEventArgs e)
        {
            if (!(this.DataContext is ReducedSpeedsVM))
            {
                return;
            }

            ReducedSpeedsVM settings = this.DataContext as ReducedSpeedsVM;

            settings?.NavigateToContent(typeof(StandstillMonitorVM).Name);
        }
    }
}
