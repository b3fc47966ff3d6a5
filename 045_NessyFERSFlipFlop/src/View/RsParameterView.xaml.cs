/*
 * Code-behind for the RS flip-flop parameter page; it only loads the XAML-defined layout.
 */
using System.Windows.Controls;
using Dorreren.FE.Common.Views;


namespace NessyFE.RSFlipFlop.View
{
    /// <summary>
    /// Interaction logic for RsParameterView.xaml
    /// </summary>
    public partial class RsParameterView : FeBasePage
    {

        public RsParameterView()
        {
            InitializeComponent();
        }
    }
}
