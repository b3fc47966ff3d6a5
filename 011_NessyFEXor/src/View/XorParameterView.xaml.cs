/*
 * Code-behind for the Xor parameter page's view; the constructor only loads the XAML markup, and
 * XorParameterVM names this type as its view.
 */
namespace NessyFE.Xor.View
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;

    using Dorreren.FE.Common.ViewModels;

    /// <summary>
    /// Interaction logic for XorParameterView.xaml
    /// </summary>
    /// :description:
    public partial class XorParameterView
    {
        public XorParameterView()
        {
            InitializeComponent();
        }
    }
}
