/*
 * Code-behind for the summary page. Each mouse-up handler takes the page's view model from
 * DataContext and asks it to navigate to another page. The unit page is addressed by its Type, the
 * others by a type's simple Name string.
 */
using Dorreren.FE.Common.Views;
using NessyFE.SpeedCrossCheck.ViewModels;
using System.CodeDom.Compiler;
using System.Windows.Input;

namespace NessyFE.SpeedCrossCheck.View
{
    using System.CodeDom.Compiler;

    /// <summary>
    /// This class defines a UI for the DMON_UI FE 'NessyFE.SpeedCrossCheck' for the custom page 'Summary'.
    /// </summary>
    /// Page Description: No description.
    /// <remarks>
    /// Don't modify this file directly, rather use the code-generator tool to create it from the definition file in the SpeedCrossCheck file store.
    /// </remarks>
    ///
    public partial class SccSummaryView : FeBasePage
    {
        public SccSummaryView()
        {
            this.InitializeComponent();
        }


        /// <summary>
        /// If DataContext is not an SccSummaryVM, for example before binding, the click is ignored
        /// instead of throwing.
        /// </summary>
        private void MouseUpNavigateToUnitViewContent(object sender, MouseButtonEventArgs e)
        {
            var model = DataContext as SccSummaryVM;
            if (model == null)
            {
                return;
            }

            // Passes the Type object itself, unlike the sibling handlers, which pass the simple
            // name of a type.
            model.NavigateToContent(typeof(Dorreren.FE.Common.Views.UnitView));
        }

        private void MouseUpNavigateToErrorResettingContent(object sender, MouseButtonEventArgs e)
        {
            var model = DataContext as SccSummaryVM;
            if (model == null)
            {
                return;
            }

            // The string handed over is the class name without namespace, "SccAdditionalInputs".
            model.NavigateToContent(typeof(SccAdditionalInputs).Name);
        }

        private void MouseUpNavigateToSpeedCompareContent(object sender, MouseButtonEventArgs e)
        {
            var model = DataContext as SccSummaryVM;
            if (model == null)
            {
                return;
            }

            // Here the key is a view model's class name, "SccSpeedCompareModeVM".
            model.NavigateToContent(typeof(SccSpeedCompareModeVM).Name);
        }

        private void MouseUpNavigateToToleranceLimitsContent(object sender, MouseButtonEventArgs e)
        {
            var model = DataContext as SccSummaryVM;
            if (model == null)
            {
                return;
            }

            model.NavigateToContent(typeof(SccToleranceLimitsVM).Name);
        }

        private void MouseUpNavigateToMotionIn2Content(object sender, MouseButtonEventArgs e)
        {
            var model = DataContext as SccSummaryVM;
            if (model == null)
            {
                return;
            }

            // The key is "SccMotionIn2AdvancedVM", the view model class name.
            model.NavigateToContent(typeof(SccMotionIn2AdvancedVM).Name);
        }

        private void MouseUpNavigateToSpeedOutputModeContent(object sender, MouseButtonEventArgs e)
        {
            var model = DataContext as SccSummaryVM;
            if (model == null)
            {
                return;
            }

            model.NavigateToContent(typeof(SccSpeedOutputModeVM).Name);
        }
    }
}
