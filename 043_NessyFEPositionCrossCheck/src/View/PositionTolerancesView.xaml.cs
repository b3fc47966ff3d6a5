using Dorreren.FE.Common.Views;

namespace NessyFE.PositionCrossCheck.View
{
    /// <summary>
    /// Position tolerances page of the position cross check (PositionTolerancesVM).
    /// </summary>
    public partial class PositionTolerancesView : FeBasePage
    {
        public PositionTolerancesView()
        {
            InitializeComponent();
        }
    }
}
