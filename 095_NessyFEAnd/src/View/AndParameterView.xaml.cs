using System.Windows;
using System.Windows.Controls;
using Dorreren.FE.Common.Views;
using Dorreren.FE.Common.ViewModels;

namespace NessyFE.And.View
{
  /// <summary>
  /// $And View for setting the parameters 
  /// </summary>
  public partial class AndParameterView : FeBasePage
  {
    /// <summary>
    /// Default constructor
    /// </summary>
    public AndParameterView()
    {
      // Required to load the XAML markup; without it the base page shows no content.
      InitializeComponent();
    }
  }
}
