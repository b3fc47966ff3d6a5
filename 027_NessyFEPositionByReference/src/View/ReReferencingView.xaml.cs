using Dorreren.FE.Common.Views;

namespace NessyFE.PositionByReference.View
{
    /// <summary>
    /// Re-referencing page of the position by reference (ReReferencingVM).
    /// </summary>
    public partial class ReReferencingView : FeBasePage
    {
        public ReReferencingView()
        {
            InitializeComponent();
        }
    }
}
