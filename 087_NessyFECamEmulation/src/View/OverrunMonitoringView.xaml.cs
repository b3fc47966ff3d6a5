using System.Windows.Markup;

namespace NessyFE.CamEmulation.View
{
  /// <summary>
  /// Interaction logic for OverrunMonitoringView.xaml
  /// </summary>
  public partial class OverrunMonitoringView : Dorreren.FE.Common.Views.FeBasePage
  {
    public OverrunMonitoringView()
    {
      // Loads the page markup; no other setup happens here.
      InitializeComponent();
    }
  }
}
