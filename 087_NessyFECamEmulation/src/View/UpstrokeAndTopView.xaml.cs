using System.Windows.Markup;

namespace NessyFE.CamEmulation.View
{
  /// <summary>
  /// Interaction logic for UpstrokeAndTopView.xaml
  /// </summary>
  public partial class UpstrokeAndTopView : Dorreren.FE.Common.Views.FeBasePage
  {
    public UpstrokeAndTopView()
    {
      // Loads the page markup; no other setup happens here.
      InitializeComponent();
    }
  }
}
