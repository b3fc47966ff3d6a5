/*
 * Code-behind for the WPF online data view. Its constructor only builds the XAML-defined content,
 * with no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.OnlineDataView.ViewModels;

namespace Dorreren.AppEditor.LogicEditor.OnlineDataView.Views
{
  /// <summary>
  /// Interaction logic for OnlineDataView.xaml
  /// </summary>
  public partial class OnlineDataView
  {
    public OnlineDataView()
    {
      InitializeComponent();
    }
  }
}
