/*
 * Forwards protection area check box toggles to the view model, which enables or disables that
 * area.
 */
using System.Windows;
using System.Windows.Controls;
using Dorreren.FE.Common.ViewModels;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.Common.Views
{
  public partial class WpfFeProtectionAreaUi
  {
    public WpfFeProtectionAreaUi()
    {
      InitializeComponent();
    }

    private void ChkIsEnabled_CheckedOrUnchecked(object sender, RoutedEventArgs e)
    {
      // One handler serves both events; each check box's DataContext is the area it stands for,
      // and an indeterminate state counts as disabled.
      var checkBox = (CheckBox) sender;
      var protectionArea = (IFEProtectionArea) checkBox.DataContext;
      // Nothing happens when the view's DataContext is not this view model.
      var vm = DataContext as WpfFeProtectionAreaViewModel;
      if (vm != null)
      {
        vm.EnablePA(protectionArea, checkBox.IsChecked.GetValueOrDefault());
      }
    }
  }
}
