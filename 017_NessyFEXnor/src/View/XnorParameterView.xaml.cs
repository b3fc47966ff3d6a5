/*
 * Code-behind for the XNOR parameter page; the constructor only loads the XAML layout.
 */
using Dorreren.FE.Common.Views;

namespace NessyFE.Xnor.View
{
    /// <summary>Interaction logic for XnorParameterView.xaml</summary>
    public partial class XnorParameterView : FeBasePage
    {
        public XnorParameterView()
        {
            InitializeComponent();
        }
    }
}
