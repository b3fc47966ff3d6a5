/*
 * Code-behind that only loads this control's XAML markup.
 */
using System.Windows.Controls;

namespace Dorreren.FE.Common.Views
{
  public partial class PositionRangeWithImageControl : UserControl
  {
    public PositionRangeWithImageControl()
    {
      InitializeComponent();
    }
  }
}
