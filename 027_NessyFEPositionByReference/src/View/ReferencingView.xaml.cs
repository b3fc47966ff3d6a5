using Dorreren.FE.Common.Views;

namespace NessyFE.PositionByReference.View
{
    /// <summary>
    /// Referencing page of the position by reference (ReferencingVM).
    /// </summary>
    public partial class ReferencingView : FeBasePage
    {
        public ReferencingView()
        {
            InitializeComponent();
        }
    }
}
