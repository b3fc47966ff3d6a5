/*
 * Code-behind for a FeBasePage whose constructor only loads its XAML-defined content through
 * InitializeComponent.
 */
using Dorreren.FE.Common.Views;
using NessyFETypes.DMonUISlopesType;

namespace NessyFE.SafeStop.View
{
    /// <summary>
    /// Interaction logic for SlopeAssistentView.xaml
    /// </summary>
    public partial class SlopeAssistentView : FeBasePage
    {
        public SlopeAssistentView()
        {
            InitializeComponent();
        }
    }
}
