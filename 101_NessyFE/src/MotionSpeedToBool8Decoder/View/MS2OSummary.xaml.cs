using Dorreren.FE.Common.Views;

namespace NessyFE.MotionSpeedToBool8Decoder.View
{
    /// <summary>
    /// Interaction logic for MS2OSummary.xaml
    /// </summary>
    public partial class MS2OSummary : FeBasePage
    {
        /// <summary>
        /// Summary page; its content comes from the base page and the bound view model.
        /// </summary>
        public MS2OSummary()
        {
            InitializeComponent();
        }
    }
}
