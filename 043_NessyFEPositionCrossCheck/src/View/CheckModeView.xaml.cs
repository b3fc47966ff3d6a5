using Dorreren.FE.Common.Views;

namespace NessyFE.PositionCrossCheck.View
{
    /// <summary>
    /// Check mode page of the position cross check (CheckModeVM).
    /// </summary>
    public partial class CheckModeView : FeBasePage
    {
        public CheckModeView()
        {
            InitializeComponent();
        }
    }
}
