/*
 * Code-behind for the NOT parameter page; construction only loads its XAML.
 */
using Dorreren.FE.Common.ViewModels;
using Dorreren.FE.Common.Views;

namespace NessyFE.Not.View
{
   /// <summary>
   /// Not parameter view
   /// </summary>
   public partial class NotParameterView : FeBasePage
   {
      public NotParameterView()
      {
         InitializeComponent();
      }
   }
}
