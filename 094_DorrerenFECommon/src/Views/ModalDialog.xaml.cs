/*
 * A window whose ContentArea panel callers fill before showing it. Its button sets DialogResult to
 * true and closes the window.
 */
using System.Windows;
using lib.ResourceManagement;
using lib.ResourceManagement.WpfExtensions;

namespace Dorreren.FE.Common.Views
{
  public partial class ModalDialog : Window
  {
    public ModalDialog()
    {
      // Set before InitializeComponent, so it is already in place while the markup loads.
      ResourceUIElement.SetResourcePackage(this, FeResourcePackage.Resources);
      InitializeComponent();
    }

    public System.Windows.Controls.Panel ContentArea
    {
      get { return ContentPanel; }
    }

    private void ButtonClick(object sender, RoutedEventArgs e)
    {
      DialogResult = true;
      Close();
    }
  }
}
