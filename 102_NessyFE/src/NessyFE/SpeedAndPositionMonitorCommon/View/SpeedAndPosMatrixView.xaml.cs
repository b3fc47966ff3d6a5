/*
 * Code-behind for the speed and position matrix page. It turns clicks on grid cells into calls on
 * the SpeedAndPositionMatrixVM in the page's DataContext. Each cell is a Grid bound to either an
 * AuxData or a PositionData item, and the handler passes that item's identifiers to the view
 * model.
 */
namespace NessyFE.SpeedAndPositionMonitorCommon.View
{
    using System.Windows.Controls;
    using Dorreren.FE.Common.Views;
    using BL.Sdpm;
    using ViewModels;
    using System.Windows.Input;

    public partial class SpeedAndPosMatrixView : FeBasePage
    {
        public SpeedAndPosMatrixView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// A click on an auxiliary cell adds an aux entry for the cell's position. The click is
        /// ignored when the sender is not a Grid, its data is not AuxData, or the page has no
        /// matrix view model.
        /// </summary>
        private void AuxOnCell_OnMouseDown(object sender, MouseButtonEventArgs e)
        {
            var g = sender as Grid;
            if (g == null)
            {
                return;
            }

            var data = g.DataContext as AuxData;
            if (data == null)
            {
                return;
            }

            var context = this.DataContext as SpeedAndPositionMatrixVM;
            context?.AddNewAuxEntryFor(data.PosId);
        }

        /// <summary>
        /// A click on a profile cell adds a speed entry keyed by both the position and the speed id
        /// of the cell's PositionData. The same checks as above apply.
        /// </summary>
        private void ProfileCell_OnMouseDown(object sender, MouseButtonEventArgs e)
        {
            var g = sender as Grid;
            if (g == null)
            {
                return;
            }

            var data = g.DataContext as PositionData;
            if (data == null)
            {
                return;
            }

            var context = this.DataContext as SpeedAndPositionMatrixVM;
            context?.AddSpeedEntryForPosition(data.PosId, data.SpeedId);
        }
    }
}
