/*
 * Code-behind that only loads this view's XAML markup.
 */
namespace Dorreren.FE.Common.Views
{
  public partial class UnitView
  {
    public UnitView()
    {
      InitializeComponent();
    }
  }
}
