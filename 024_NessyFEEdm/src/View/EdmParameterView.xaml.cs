/*
 * Code-behind for the EDM parameter page; it attaches the EDM resource package to the view before
 * InitializeComponent loads the XAML.
 */
using System.Windows;
using lib.ResourceManagement.WpfExtensions;
using Dorreren.FE.Common.Views;

namespace NessyFE.Edm.View
{
    /// <summary>
    /// Interaction logic for EdmParameterView.xaml
    /// </summary>
    public partial class EdmParameterView
    {
        public EdmParameterView()
        {
            ResourceUIElement.SetResourcePackage(this, EdmResourcePackage.Resources);
            InitializeComponent();
        }
    }
}
