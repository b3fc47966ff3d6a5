/*
 * Serves the AND element's parameter page: it exposes the business logic's value range and eight
 * per-input inversion states as IUIData for binding, and takes the page title and headline from
 * the element's resource strings. When the business logic implements INotifyPropertyChanged, its
 * property changes are re-raised under the same name through OnPropertyChanged so bindings
 * refresh, and Dispose detaches that handler again.
 */
using System.ComponentModel;
using lib.ResourceManagement;
using lib.WpfExtensions.Core.Data;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.FE.Common.ViewModels;
using NessyFE.And.BL;
using NessyFE.And.View;

namespace NessyFE.And.ViewModels
{
  /// <summary>
  /// ViewModel for $And View for setting the parameters .
  /// </summary>
  internal sealed class AndParameterVM : BaseFePageViewModel<AndParameterView>, IBuilderAware, INotifyPropertyChanged
  {
    private readonly IAndInOutBL _andInOutBL;

    public AndParameterVM(IAndInOutBL andInOutBL) : base(AndResourcePackage.Resources)
    {
      _andInOutBL = andInOutBL;

      // The subscription is made only when the business logic raises change events; otherwise
      // nothing is forwarded.
      if (_andInOutBL is INotifyPropertyChanged bl) 
        bl.PropertyChanged += NotifyPropertyChanged;
    }

    #region IBuilderAware Members

    public void OnBuiltUp(string id)
    {
    }

    public void OnTearingDown()
    {
    }

    #endregion

    #region IDispose

    public override void Dispose()
    {
      base.Dispose();
      // Unsubscribing drops the business object's reference to this view model, so a longer-lived
      // business object does not keep it alive.
      if (_andInOutBL is INotifyPropertyChanged bl)
        bl.PropertyChanged -= NotifyPropertyChanged;
    }
    #endregion

    /// <summary>
    /// Unlike the InvertIn getters, this one tolerates a null business object and then yields null.
    /// </summary>
    public IUIData MaxValueRangeChoice { get { return _andInOutBL?.ValueRange; } }

    public override string GetPageTitle()
    {
      return AndResourcePackage.Resources.Strings.cl0NessyFunctionElementsAndParameterConfigPageHeadLine;
    }

    public override string HeadLine
    {
      get { return AndResourcePackage.Resources.Strings.cl0NessyFunctionElementsAndParameterConfigPageHeadLine; }
    }

    public override bool ShowFeInfo
    {
      get { return true; }
    }
    public override bool ShowHeaderInfo
    {
      get { return true; }
    }
    /// <summary>
    /// InvertIn1 to InvertIn8 map one-to-one onto InvertStateIn1 to InvertStateIn8 of the business
    /// object.
    /// </summary>
    public IUIData InvertIn1
    {
      get { return _andInOutBL.InvertStateIn1; }
    }

    public IUIData InvertIn2
    {
      get { return _andInOutBL.InvertStateIn2; }
    }

    public IUIData InvertIn3
    {
      get { return _andInOutBL.InvertStateIn3; }
    }

    public IUIData InvertIn4
    {
      get { return _andInOutBL.InvertStateIn4; }
    }

    public IUIData InvertIn5
    {
      get { return _andInOutBL.InvertStateIn5; }
    }

    public IUIData InvertIn6
    {
      get { return _andInOutBL.InvertStateIn6; }
    }

    public IUIData InvertIn7
    {
      get { return _andInOutBL.InvertStateIn7; }
    }

    public IUIData InvertIn8
    {
      get { return _andInOutBL.InvertStateIn8; }
    }

    /// <summary>
    /// Forwards property changes of the business logic to the view.
    /// </summary>
    private void NotifyPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      OnPropertyChanged(e.PropertyName);
    }
  }
}
