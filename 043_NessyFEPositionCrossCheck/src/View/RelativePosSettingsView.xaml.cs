using Dorreren.FE.Common.Views;

namespace NessyFE.PositionCrossCheck.View
{
    /// <summary>
    /// Relative position settings page of the position cross check (RelativePosSettingsVM).
    /// </summary>
    public partial class RelativePosSettingsView : FeBasePage
    {
        public RelativePosSettingsView()
        {
            InitializeComponent();
        }
    }
}
