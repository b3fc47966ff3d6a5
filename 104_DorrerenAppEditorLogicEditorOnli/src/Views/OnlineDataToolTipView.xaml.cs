/*
 * Code-behind for the tooltip window. It loads Microsoft.Windows.Shell by name before
 * InitializeComponent builds the XAML content.
 */
using System.Reflection;
using System.Windows;

namespace Dorreren.AppEditor.LogicEditor.OnlineDataView.Views
{
  /// <summary>
  /// Interaction logic for OnlineDataToolTipView.xaml
  /// </summary>
  public partial class OnlineDataToolTipView
  {
    public OnlineDataToolTipView()
    {
      Assembly.Load("Microsoft.Windows.Shell");
      InitializeComponent();
    }
  }
}
