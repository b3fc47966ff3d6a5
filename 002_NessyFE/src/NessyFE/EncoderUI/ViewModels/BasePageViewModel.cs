/*
 * Base for encoder configuration pages that pair a view model with a WPF view of type TView. The
 * constructor creates the view, gives it the resource package and makes itself its DataContext, so
 * each page instance owns one view. The host drives the page through IFunctionBlockConfigPage and
 * INavigationPageViewModel: SetFunctionBlock or SetFE swaps the encoder function element,
 * subclasses react in OnFEChanged, and then the view is rebound. Footer content comes from a
 * BaseFooter, injected or assigned by a subclass, whose change event is relayed as
 * OnFooterContentChanged.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Media;
using lib.ResourceManagement;
using Microsoft.Practices.CompositeUI;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.EasyApp;
using Dorreren.FE.Common.FooterData;
using Dorreren.FE.Common.ViewModels;
using NessyFE.EncoderUI.Views;
using NessyFE.Encoder.Contracts;
using Dorreren.FE.Interfaces;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.EncoderUI.ViewModels {
  [Obfuscation(Exclude = true, ApplyToMembers = true)]
  internal abstract class BasePageViewModel<TView> : BaseViewModel, INavigationPageViewModel, IFunctionBlockConfigPage where TView: BasePage, new() {
    #region Construction
    private BaseFooter _footerProvider;
    

    protected BasePageViewModel(IResourcePackage resources)
      : base(resources) {
      IsEnabled = true;
      IsEasyAppDialog = false;

      // The new() constraint lets the base build the view itself; resources and DataContext are
      // set before the view is published through View.
      TView view = new TView();
      view.ResourcePackage = Resources;
      view.DataContext = this;
      View = view;
    }
    #endregion

    #region Properties

    public TView View {
      get;
      private set;
    }

    public IEncoderFE FE {
      get;
      private set;
    }


    public abstract string Title {
      get;
    }

    string IFunctionBlockConfigPage.GetPageTitle() {
      return Title;
    }

    public void UpdateEasyAppState() {  
    }


    public virtual string HeadLine
      => string.Empty;

    public virtual string HeadText
      => string.Empty;

    public virtual ImageSource HeadImage {
      get;
      private set;
    }

    public virtual ImageSource HeadImagePopup {
      get;
      private set;
    }
    public virtual string ToolTipHeadImage {
      get;
      private set;
    }
    public virtual IEnumerable<int> HeadHighlightInputs
      => new List<int>();

    public virtual IEnumerable<int> HeadHighlightOutputs
      => new List<int>();
    
    public virtual bool ShowHeaderInfo
      => false;

    public bool ShowFeInfo 
      => true;

    public bool IsEnabled { get; set; }

    /// <summary>
    /// Without a footer provider, a footer of type None with no data is returned, so bindings
    /// always get an object.
    /// </summary>
    public virtual ContentFooterData FooterContent => _footerProvider!=null?_footerProvider.GetFooterData():new ContentFooterData(ContentFooterType.None, null);

    [ServiceDependency]
    public BaseFooter FooterProvider {
      get => _footerProvider;
      // Unhooking the previous provider before storing the new one stops a replaced footer from
      // still raising this page's footer event; assigning null only detaches.
      set {
        if(_footerProvider != null) {
          _footerProvider.FooterInformationChanged -= FooterProvider_FooterInformationChanged;
        }
        _footerProvider = value;
        if(_footerProvider != null) {
          _footerProvider.FooterInformationChanged += FooterProvider_FooterInformationChanged;
        }
      }
    }

    private void FooterProvider_FooterInformationChanged() {
      // Relays the provider's change so listeners read FooterContent again.
      EventHelper.UnsafeFire(OnFooterContentChanged);
    }

    public EasyAppState EasyAppState {
      get;
      private set;
    }
    #endregion
    #region Events
    public virtual event OnJumpToContentHandler OnJumpToContent;
    public event OnFooterContentChangedHandler OnFooterContentChanged;
    public event OnEasyAppStatesChangedHandler OnEasyAppStatesChanged;
    public virtual void SetFunctionBlockInOutParameter(IFunctionBlockInOutParamter fbInOutParameter) {
      FbInOutParameter = fbInOutParameter;
    }

    protected IFunctionBlockInOutParamter FbInOutParameter {
      get;
      private set;
    }

    void IFunctionBlockConfigPage.SetFunctionBlock(IFunctionBlock functionBlock)
    {
      // A null block clears FE and rebinds. Otherwise the block's temporary function element is
      // cast to IFEBase, and SetFE casts it on to IEncoderFE, so a non-encoder element throws
      // InvalidCastException.
      if (functionBlock == null)
      {
        FE = null;
        OnFEChanged();
        // Setting DataContext to null and back forces WPF to re-evaluate every binding, because
        // assigning the same object again would not count as a change.
        View.DataContext = null;
        View.DataContext = this;
      }
      else
        SetFE((IFEBase)functionBlock.FunctionBlockConfiguration.TempFunctionElementRI);
    }

    System.Windows.UIElement IFunctionBlockConfigPage.GetControl() {
      return UI;
    }
    #endregion

    #region INavigationPageViewModel Members


    public IFunctionBlockConfigPage WrappedPage
      => this;

    /// <summary>
    /// ID is the concrete class name, so two instances of the same page type share one ID;
    /// ContentName reuses it.
    /// </summary>
    public string ID
      => GetType().Name;

    public System.Windows.UIElement UI
      => View;

    string IFunctionBlockConfigPage.ContentName
      => ID;

    public bool IsEasyAppDialog { get; private set; }

    /// <summary>
    /// Stores the new element, lets the subclass react, then rebinds the view so properties derived
    /// from FE are read again.
    /// </summary>
    public void SetFE(IFEBase fe) {
      FE = (IEncoderFE)fe;
      OnFEChanged();
      View.DataContext = null;
      View.DataContext = this;
    }


    public virtual void OnActivePageChanged(System.Windows.UIElement newActivePage) {
      //nothing to do
    }

    /// <summary>
    /// Hook for subclasses; it runs after FE is set and before the view is rebound.
    /// </summary>
    protected virtual void OnFEChanged() {
      //nothing to do
    }


    #endregion
  }
}
