/*
 * View model for the NOT parameter page. It exposes the in/out logic's value-range choice to the
 * view. When that logic supports INotifyPropertyChanged, its change events are re-raised here
 * under the same property name. Dispose removes that subscription. Title and headline both come
 * from the element's name resource.
 */
using System.ComponentModel;
using System.Drawing.Design;
using Dorreren.FE.Common.ViewModels;
using Microsoft.Practices.ObjectBuilder;
using lib.WpfExtensions.Core.Data;
using NessyFE.Not.BL;
using NessyFE.Not.View;
using IBuilderAware = Microsoft.Practices.ObjectBuilder.IBuilderAware;

// ReSharper disable EmptyNamespace
namespace NessyFE.Not.ViewModels
// ReSharper restore EmptyNamespace
{
   /// <summary>
   /// GUI user interface
   /// </summary>
   internal sealed class NotParameterVM : BaseFePageViewModel<NotParameterView>, IBuilderAware
   {
      private readonly INotInOutBL _andInOutBL;

      public NotParameterVM(INotInOutBL andInOutBL) : base(NotResourcePackage.Resources)
      {
         _andInOutBL = andInOutBL;
         // A logic object without change notification is still accepted, but it is simply not
         // listened to.
         if ((_andInOutBL as INotifyPropertyChanged) != null)
            (_andInOutBL as INotifyPropertyChanged).PropertyChanged += NotifyPropertyChanged;
      }

      public void OnBuiltUp(string id)
      {
      }

      public void OnTearingDown()
      {
      }

      #region Dispose

      public override void Dispose()
      {
         base.Dispose();

         // Detaching stops the logic object's event from keeping a reference to this disposed view
         // model.
         if ((_andInOutBL as INotifyPropertyChanged) != null)
            (_andInOutBL as INotifyPropertyChanged).PropertyChanged -= NotifyPropertyChanged;
      }

      #endregion

      #region Properties

      #region MaxValueRange

      /// <summary>
      /// Yields null when no logic object was supplied.
      /// </summary>
      public IUIData MaxValueRangeChoice => _andInOutBL?.ValueRange;

      #endregion

      #endregion

      public override string GetPageTitle()
      {
         return NotResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsNotFunctionBlockName;
      }

      /// <summary>
      /// The headline is always identical to the page title.
      /// </summary>
      public override string HeadLine => GetPageTitle();

      public override bool ShowFeInfo => true;

      public override bool ShowHeaderInfo => true;

      /// <summary>
      /// Names are passed through unchanged, so the view is notified of "ValueRange" as raised by
      /// the logic object.
      /// </summary>
      private void NotifyPropertyChanged(object sender, PropertyChangedEventArgs e)
      {
         OnPropertyChanged(e.PropertyName);
      }

   }
}
