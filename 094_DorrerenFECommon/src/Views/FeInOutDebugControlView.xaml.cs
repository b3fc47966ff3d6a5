namespace Dorreren.FE.Common.Views
{
    /// <summary>
    /// Debug page that switches the FE's inputs and outputs on and off.
    /// </summary>
    public partial class FeInOutDebugControlView
    {
        public FeInOutDebugControlView()
        {
            InitializeComponent();
        }
    }
}
