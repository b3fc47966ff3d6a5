using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using Microsoft.Practices.CompositeUI;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.EasyApp;
using Dorreren.FE.Common.FooterData;
using Dorreren.FE.Common.Views;
using Dorreren.FE.Interfaces;
using Norvatec.Nessy.Misc.Utils;
using lib.ResourceManagement;

namespace Dorreren.FE.Common.ViewModels
{
    /// <summary>
    /// base interface for all FE UI pages
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
    public abstract class BaseFePageViewModel<TView> : BaseVM, INavigationPageViewModel, IFunctionBlockConfigPage where TView : FeBasePage, new()
    {
        /// <summary>
        /// This method is required by the admin to get the page title
        /// It should return the page title per language
        /// </summary>
        /// <returns>The adapted page title</returns>
        public abstract string GetPageTitle();

        public TView View { get; private set; }

        protected BaseFePageViewModel(IResourcePackage resources) 
        {
            IsEnabled = true;
            EasyAppState = null;
            // The view is created here and owned by this view-model; the resource package must be
            // set before the view is shown, and Dispose clears it again.
            View = new TView
                       {
                           ResourcePackage = resources
                       };

            // Unsubscribed in Dispose; without that the view would keep this view-model alive
            // through the handler.
            View.IsVisibleChanged += View_IsVisibleChanged; 
        }

        public override void Dispose()
        {
            base.Dispose();
            
            // FE is cleared before the footer is disposed, and the view is detached last so no
            // refresh reaches a half-disposed view-model.
            FE = null;

            if (FooterProvider != null)
            {
                // The footer is disposed before being set to null, because the setter only
                // unsubscribes the change handler and does not dispose.
                FooterProvider.Dispose();
                FooterProvider = null;
            }

            View.IsVisibleChanged -= View_IsVisibleChanged;
            View.ResourcePackage = null;
            View.DataContext = null;
        }

        // Hier rufe ich das Setter von DataContext in der View auf, um eine neuberechnung der Gesammten UI(des Viewmodels)
        // auszulösen. So kann man den Trick loswerden, daß das Dataplusconfig inkrementiert werden muss, damit die Page neu
        // aufgebaut wird.
        private void View_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs args)
        {
            // Refresh only when the view becomes visible; hiding it leaves the binding as it is.
            // Clearing and reassigning the same DataContext forces every binding on the page to
            // re-evaluate, so the page shows current element data without any other change being
            // needed to trigger a rebuild.
            if ((bool)args.NewValue)
            {
                var v = View.DataContext;
                View.DataContext = null;
                View.DataContext = v;
            }
        }


        /// <summary>
        /// Dynamic page if ture 
        /// </summary>
        public virtual bool IsEasyAppDialog
        {
            get { return false; }
        }

        /// <summary>
        /// Sets the page Fe.
        /// </summary>
        /// <param name="fe">The fe.</param>
        public void SetFE(IFEBase fe)
        {
            FE = fe;
            // Subclasses rebuild their temporary data in OnFEChanged before the DataContext is
            // reassigned, so the rebinding already sees that data.
            OnFEChanged();

            // weil sich u.U. das FE verändert hat gibt es hier ein explizites
            // redraw (refreshe) des UI-Controls der View. 
            View.DataContext = null;
            // Setting null first is required: assigning the same instance again would not raise a
            // DataContext change and the UI would keep stale values.
            View.DataContext = this;
        }


        public UIElement GetControl()
        {
            return View;
        }

        public virtual string ContentName
        {
            // The runtime type name is also used as the navigation ID, so two pages of the same
            // type share an ID unless ContentName is overridden.
            get { return GetType().Name; }
        }
        string IFunctionBlockConfigPage.GetPageTitle()
        {
            return GetPageTitle();
        }
        string IFunctionBlockConfigPage.ContentName
        {
            get
            {
                return ContentName;
            }
        }

        #region Head

        public virtual string HeadLine
        {
            get { return string.Empty; }
        }

        public virtual string HeadText
        {
            get { return string.Empty; }
        }

        public virtual ImageSource HeadImage { get; set; }

        public virtual ImageSource HeadImagePopup { get; set; }

        public virtual string ToolTipHeadImage { get; set; }

        public virtual IEnumerable<int> HeadHighlightInputs
        {
            // A new empty list on every call; subclasses override to return the input indices to
            // highlight.
            get { return new List<int>(); }
        } 

        public virtual IEnumerable<int> HeadHighlightOutputs
        {
            get { return new List<int>(); }
        }
        #endregion //Head

        public virtual bool ShowHeaderInfo
        {
            get { return true; }
        }

        public virtual bool ShowFeInfo
        {
            get { return true; }
        }


        public bool IsEnabled { get; set; }

        #region Footer

        private BaseFooter _footerProvider;

        /// <summary>
        /// Footer Provider 
        /// </summary>
        [ServiceDependency]
        public BaseFooter FooterProvider
        {
            get
            {
                return _footerProvider;
            }
            set
            {
                // Unhook the old provider before replacing it, so a swapped or cleared footer no
                // longer raises events on this page. Assigning the same instance unhooks and
                // rehooks it, leaving exactly one subscription.
                if (_footerProvider != null)
                {
                    _footerProvider.FooterInformationChanged -= FooterProviderOnFooterInformationChanged;
                }
                _footerProvider = value;
                if (_footerProvider != null)
                {
                    _footerProvider.FooterInformationChanged += FooterProviderOnFooterInformationChanged;
                }
            }
        }

        private void FooterProviderOnFooterInformationChanged()
        {
            EventHelper.UnsafeFire(OnFooterContentChanged);
        }

        public virtual ContentFooterData FooterContent
        {
            get
            {
                if (_footerProvider == null)
                {
                    // Without a provider an empty message-log footer is returned, so bindings
                    // always get a non-null value.
                    return new ContentFooterData(ContentFooterType.MessageLog, null);                    
                }
                return _footerProvider.GetFooterData();
            }          
        }
       
        #endregion //Footer

        #region EasyApp
        /// <summary>
        /// Changes the state of the easy application.
        /// </summary>
        /// <param name="easyAppState">State of the easy application.</param>
        public void ChangeEasyAppState(EasyAppState easyAppState)
        {
            // The state is stored before the event is raised, so handlers read the new state
            // through EasyAppState.
            EasyAppState = easyAppState;
            EventHelper.UnsafeFire(OnEasyAppStatesChanged, this);
        }

        /// <summary>
        /// Gets the state of the easy application.
        /// </summary>
        /// <value>
        /// The state of the easy application.
        /// </value>
        public EasyAppState EasyAppState { get; private set; }

        /// <summary>
        /// Updates the easy application state. Has to be called after changes to the feelement
        /// </summary>
        public virtual void UpdateEasyAppState()
        {
        }

        #endregion

        #region Events

        public virtual event OnJumpToContentHandler OnJumpToContent;

        /// <summary>
        /// Occurs when footer content changed.
        /// </summary>
        public virtual event OnFooterContentChangedHandler OnFooterContentChanged;

        public virtual event OnEasyAppStatesChangedHandler OnEasyAppStatesChanged;

        #endregion 

        #region IFunctionBlockEasyApp
        public IFunctionBlockConfigPage WrappedPage
        {
            // The page wraps itself; there is no separate inner page.
            get { return this; }
        }

        string INavigationPageViewModel.ID
        {
            get { return ContentName; }
        }

        #endregion

        #region user interaction

        /// <summary>
        /// Set the FunctionBlockElementInOut Parameter for UI-Logic
        /// </summary>
        /// <param name="fbInOutParameter">The FB in out parameter.</param>
        public virtual void SetFunctionBlockInOutParameter(IFunctionBlockInOutParamter fbInOutParameter)
        {
            FbInOutParameter = fbInOutParameter;
        }

        /// <summary>
        /// Sets the function block.
        /// </summary>
        /// <param name="functionBlock">The function block.</param>
        public virtual void SetFunctionBlock(IFunctionBlock functionBlock)
        {
            FunctionBlock = functionBlock;

            // With no function block the page is reset to an empty FE and rebound, so it does not
            // keep showing the previous element.
            if (functionBlock == null)
            {
                FE = null;
                OnFEChanged();
                View.DataContext = null;
                View.DataContext = this;
                return;
            }

            // The page edits the temporary function element of the configuration, not the function
            // block itself; a non-null block is assumed to have a configuration whose element
            // implements IFEBase, otherwise the cast throws.
            SetFE((IFEBase)functionBlock.FunctionBlockConfiguration.TempFunctionElementRI);
        }

        /// <summary>
        /// Gets the function block.
        /// </summary>
        /// <value>
        /// The function block.
        /// </value>
        protected IFunctionBlock FunctionBlock { get; private set; }
        /// <summary>
        /// Gets the function block in out parameter.
        /// </summary>
        /// <value>
        /// The function block in out parameter.
        /// </value>
        protected IFunctionBlockInOutParamter FbInOutParameter { get; private set; }

        /// <summary>
        /// Gets the FE element.
        /// </summary>
        /// <value>
        /// The FE element.
        /// </value>
        public IFEBase FE { get; private set; }

        UIElement IFunctionBlockConfigPage.GetControl()
        {
            return GetControl();
        }


        UIElement INavigationPageViewModel.UI
        {
            get { return GetControl(); }
        }

        
        string INavigationPageViewModel.Title
        {
            get { return GetPageTitle(); }
        }

        #endregion

        /// <summary>
        /// The method is called as soon as the new page becomes the active page. It is used to set the focus to a 
        /// controll on the active page.
        /// </summary>
        public virtual void OnActivePageChanged(UIElement newActivePage)
        {
        }


        /// <summary>
        /// Gets called after the element changed
        /// Can gets used to set up temporary data, e.g. List of Reachable Bitumer for In/Out Holder
        /// </summary>
        protected virtual void OnFEChanged()
        {
        }



    }
}
