using Dorreren.FE.Common.Views;

namespace NessyFE.PositionByReference.View
{
    /// <summary>
    /// Position restore page of the position by reference (PositionRestoreVM).
    /// </summary>
    public partial class PositionRestoreView : FeBasePage
    {
        public PositionRestoreView()
        {
            InitializeComponent();
        }
    }
}
