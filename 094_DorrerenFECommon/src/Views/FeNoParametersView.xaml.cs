/*
 * Code-behind for a view that only loads its XAML markup.
 */
namespace Dorreren.FE.Common.Views
{
  public partial class FeNoParametersView
  {
    public FeNoParametersView()
    {
      InitializeComponent();
    }
  }
}
