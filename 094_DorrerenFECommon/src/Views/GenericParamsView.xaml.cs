/*
 * Adds one bound editor control per typed parameter to StackPnl. Each control is followed by a
 * separator with 10 units of space above and below it.
 */
using System.Windows.Controls;
using Dorreren.FE.GenericUI;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.Common.Views
{
  public partial class GenericParamsView
  {
    public GenericParamsView()
    {
      InitializeComponent();
    }

    public void UpdateFE<T>(TypedObjectsCollection<T> paramList) where T : IFETypedObject
    {
      // Only appends, so controls already in the panel are kept.
      foreach (T param in paramList)
      {
        StackPnl.Children.Add(FETypeControlFactory.CreateBoundControlForGenericView(param, true));

        const double margin = 10;
        Separator separator = new Separator();
        // Thickness is a struct, so the copy is edited and then assigned back.
        var t = separator.Margin;
        t.Bottom = margin;
        t.Top = margin;
        separator.Margin = t;
        StackPnl.Children.Add(separator);
      }
    }
  }
}
