/*
 * Runs the configuration dialog for one or more function blocks. Each constructor clones every
 * block's function element into TempFunctionElementRI and creates buffered values for its
 * parameters, so edits happen on the copy. InsertConfigPage wires each page's events and hands a
 * wrapper to the navigation view model, which owns the view and the active item. When the
 * navigation reports a new ActiveItem, every header and footer property is re-announced, because
 * each one is computed from the active page. ControlIsClosing is the teardown path: it unhooks and
 * disposes everything, releases the buffers and raises the close event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using static Dorreren.FE.Common.FeResourcePackage;
using FSInterfaces.V1;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.FE.Common.Views;
using Dorreren.FE.GenericUI;
using Dorreren.FE.Interfaces;
using Dorreren.Reporting;
using Norvatec.Nessy.Misc.Utils;
using Norvatec.Nessy.Misc.UIControls;

namespace Dorreren.FE.Common.ViewModels
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public sealed class BaseFeConfigViewModel : IFunctionBlockConfigDialog, INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Owns the view, the navigation items and the active item; most of this class's properties
        /// forward to it, so it must be assigned before View is read.
        /// </summary>
        private readonly BaseFeConfigNavigationViewModel _navViewModel;
        /// <summary>
        /// Temporary function elements whose parameter buffers were created here; ControlIsClosing
        /// releases the buffers of every entry.
        /// </summary>
        private readonly IList<IFEBase> _releaseBufferList = new List<IFEBase>();

        /// <summary>
        /// Every page that InsertConfigPage accepted; used to refresh icons, to detect conflicts,
        /// and to unhook and dispose pages on close.
        /// </summary>
        private readonly List<IFunctionBlockConfigPage> _pageList = new List<IFunctionBlockConfigPage>();
        private readonly IList<IDisposable> _disposableList = new List<IDisposable>();
        /// <summary>
        /// Set only by the single-block constructor; in the list constructor it stays null, so
        /// FunctionBlock returns null.
        /// </summary>
        private readonly IFunctionBlock _functionBlock;
        /// <summary>
        /// The expert-mode delegates are set only by the list constructor; while _getExpertMode is
        /// null, IsExpertMode reads ShowNativeDialogs instead.
        /// </summary>
        private SetExpertMode _setExpertMode;
        private GetExpertMode _getExpertMode;
        /// <summary>
        /// While true, InsertConfigPage skips its debug-mode filter; AddDebugConfigPages sets it
        /// only for the duration of its inserts.
        /// </summary>
        private bool _bypassInsertConfigCheck;
        private System.Windows.Forms.Control _elementHost;
        private IFEBase _metaFe;

        public BaseFeConfigViewModel(BaseFeConfigUi view, IFunctionBlock functionBlock)
        {
            _functionBlock = functionBlock;
            _bypassInsertConfigCheck = false;
            // The cast needs the function element to implement ICloneable, otherwise it throws
            // InvalidCastException; FunctionElementRI itself is left untouched here.
            _functionBlock.FunctionBlockConfiguration.TempFunctionElementRI = ((ICloneable)_functionBlock.FunctionBlockConfiguration.FunctionElementRI).Clone();
            if (_functionBlock.FunctionBlockConfiguration.TempFunctionElementRI is IFEBase)
            {
                foreach (var parameter in ((IFEBase)_functionBlock.FunctionBlockConfiguration.TempFunctionElementRI).Parameters)
                {
                    // Buffers are created for both Parameters and UIParameters; ControlIsClosing
                    // releases both sets through _releaseBufferList.
                    parameter.CreateBufferedValue();
                }
                foreach (var uiParameter in ((IFEBase)_functionBlock.FunctionBlockConfiguration.TempFunctionElementRI).UIParameters)
                {
                    uiParameter.CreateBufferedValue();
                }
                _releaseBufferList.Add((IFEBase)_functionBlock.FunctionBlockConfiguration.TempFunctionElementRI);
            }
            // Created after the clone, so SetFE receives the temporary copy; if the copy is not an
            // IFEBase, SetFE receives null.
            _navViewModel = new BaseFeConfigNavigationViewModel(view);
            _navViewModel.SetFE(_functionBlock.FunctionBlockConfiguration.TempFunctionElementRI as IFEBase);
            _navViewModel.PropertyChanged += NavViewModel_PropertyChanged;

            // View is read from _navViewModel, so this line depends on the navigation view model
            // created just above.
            View.DataContext = this;
            NavigateGoHomeCommand = new DelegateCommand(ExecuteNavigateGoHome, CanExecuteNavigateGoHome);

            NavigateRightCommand = new DelegateCommand(ExecuteNavigateRight, CanExecuteNavigateRight);

            NavigateLeftCommand = new DelegateCommand(ExecuteNavigateLeft, CanExecuteNavigateLeft);
            EventHelper.UnsafeFire(OnFunctionBlockConfigDialogParameterChanged);

            // Binds the view's footer properties to the same-named properties here through the
            // DataContext set above; they refresh when PropertyChanged names them. The list
            // constructor sets no such bindings.
            view.SetBinding(BaseFeConfigUi.FooterContentProperty, "FooterContent");
            view.SetBinding(BaseFeConfigUi.FooterContentIconProperty, "FooterContentIcon");
            view.SetBinding(BaseFeConfigUi.FooterBackColorProperty, "FooterBackColor");
        }

        /// <summary>
        /// Multi-block variant: clones and buffers every block, but calls no SetFE and leaves
        /// _functionBlock null.
        /// </summary>
        public BaseFeConfigViewModel(BaseFeConfigUi view, IEnumerable<IFunctionBlock> feList, SetExpertMode setExpertMode, GetExpertMode getExpertMode)
        {
            _bypassInsertConfigCheck = false;
            _setExpertMode = setExpertMode;
            _getExpertMode = getExpertMode;

            foreach (var fe in feList)
            {
                fe.FunctionBlockConfiguration.TempFunctionElementRI = ((ICloneable)fe.FunctionBlockConfiguration.FunctionElementRI).Clone();
                if (fe.FunctionBlockConfiguration.TempFunctionElementRI is IFEBase)
                {
                    foreach (var parameter in ((IFEBase)fe.FunctionBlockConfiguration.TempFunctionElementRI).Parameters)
                    {
                        parameter.CreateBufferedValue();
                    }

                    foreach (var uiParameter in ((IFEBase)fe.FunctionBlockConfiguration.TempFunctionElementRI).UIParameters)
                    {
                        uiParameter.CreateBufferedValue();
                    }
                    _releaseBufferList.Add((IFEBase)fe.FunctionBlockConfiguration.TempFunctionElementRI);
                }
            }

            _navViewModel = new BaseFeConfigNavigationViewModel(view);
            _navViewModel.PropertyChanged += NavViewModel_PropertyChanged;

            View.DataContext = this;
            NavigateGoHomeCommand = new DelegateCommand(ExecuteNavigateGoHome, CanExecuteNavigateGoHome);

            NavigateRightCommand = new DelegateCommand(ExecuteNavigateRight, CanExecuteNavigateRight);

            NavigateLeftCommand = new DelegateCommand(ExecuteNavigateLeft, CanExecuteNavigateLeft);

            EventHelper.UnsafeFire(OnFunctionBlockConfigDialogParameterChanged);
        }

        /// <summary>
        /// Forwarded from the navigation view model, so this view is the same instance that
        /// GetControl and GetWpfControl expose.
        /// </summary>
        public BaseFeConfigUi View => _navViewModel.View;

        public NavigationViewModel NavigationViewModel
        {
            get => _navViewModel.NavigationViewModel;
            set => _navViewModel.NavigationViewModel = value;
        }

        public UIElement ActiveItem => _navViewModel.ActiveItem;

        /// <summary>
        /// Resolved through the DataContext of the active item; null when there is no active item,
        /// when the item is not a FrameworkElement, or when its DataContext is not a config page.
        /// Every header and footer getter below falls back when it is null.
        /// </summary>
        private IFunctionBlockConfigPage ActiveConfigPage
        {
            get
            {
                if (ActiveItem is FrameworkElement activeControl && activeControl.DataContext is IFunctionBlockConfigPage)
                {
                    return activeControl.DataContext as IFunctionBlockConfigPage;
                }

                return null;
            }
        }

        public object FunctionBlock => _functionBlock;

        public object ShowExtendendedHeaderInfo => ActiveConfigPage != null && ActiveConfigPage.ShowHeaderInfo;

        /// <summary>
        /// Without an active page the highlight lists are new empty lists, so nothing is
        /// highlighted.
        /// </summary>
        public object HighlightInputs => ActiveConfigPage == null ? new List<int>() : ActiveConfigPage.HeadHighlightInputs;

        public object HighlightOutputs => ActiveConfigPage == null ? new List<int>() : ActiveConfigPage.HeadHighlightOutputs;

        public string HeadLine => ActiveConfigPage == null ? string.Empty : ActiveConfigPage.HeadLine;

        public string HeadText => ActiveConfigPage == null ? string.Empty : ActiveConfigPage.HeadText;

        public ImageSource HeadImage => ActiveConfigPage == null ? null : ActiveConfigPage.HeadImage;

        public ImageSource HeadImagePopup => ActiveConfigPage == null ? null : ActiveConfigPage.HeadImagePopup;

        public string ToolTipHeadImage => ActiveConfigPage == null ? null : ActiveConfigPage.ToolTipHeadImage;

        /// <summary>
        /// The header row height depends on the active page: ShowHeaderInfo and ShowFeInfo both
        /// true gives 105; ShowHeaderInfo true with ShowFeInfo false gives 70; anything else,
        /// including no page, gives 0.
        /// </summary>
        public GridLength ExtendedHeaderInfoSize
        {
            get
            {
                if (ActiveConfigPage != null && ActiveConfigPage.ShowHeaderInfo && ActiveConfigPage.ShowFeInfo)
                {
                    return new GridLength(105);
                }

                if (ActiveConfigPage != null && ActiveConfigPage.ShowHeaderInfo && !ActiveConfigPage.ShowFeInfo)
                {
                    return new GridLength(70);
                }

                return new GridLength(0);
            }
        }

        /// <summary>
        /// Hidden rather than Collapsed, so the element keeps its layout space while invisible.
        /// </summary>
        public Visibility FeInfoVisible => ActiveConfigPage == null || !ActiveConfigPage.ShowHeaderInfo || !ActiveConfigPage.ShowFeInfo ? Visibility.Hidden : Visibility.Visible;

        public FlowDocument FooterContent => ActiveConfigPage == null ? null : ActiveConfigPage.FooterContent.SafeGetContent();

        public BitmapSource FooterContentIcon => ActiveConfigPage == null ? null : ActiveConfigPage.FooterContent.SafeGetContentIcon();

        public string FooterBackColor => ActiveConfigPage == null ? null : ActiveConfigPage.FooterContent.SafeGetBackColor();

        public bool IsHeaderExpanded
        {
            get => _navViewModel.IsHeaderExpanded;
            set => _navViewModel.IsHeaderExpanded = value;
        }

        /// <summary>
        /// Setting the meta element re-reads expert mode for it through _getExpertMode and pushes
        /// the result into ShowNativeDialogs.
        /// </summary>
        public IFEBase MetaFe
        {
            get => _metaFe;

            set
            {
                _metaFe = value;
                if (_navViewModel != null && _getExpertMode != null)
                {
                    _navViewModel.ShowNativeDialogs = _getExpertMode(_metaFe);
                }
            }
        }

        /// <summary>
        /// Fires only after the user confirms with Yes; the event is static, so subscribers
        /// registered through any instance receive it.
        /// </summary>
        public void AdoptAllValues()
        {
            if (MessageBox.Show(Strings.cl0DorrerenFunctionElementsEasyAppsAdoptAllValues, Strings.cl0DorrerenFunctionElementsEasyAppsAdoptAllValuesTitle, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                EventHelper.UnsafeFire(AdoptAllValuesEvent);
            }
        }

        /// <summary>
        /// Static, so Dispose on any instance clears the subscribers of all instances.
        /// </summary>
        public static event AdoptAllValuesEventHandler AdoptAllValuesEvent;

        /// <summary>
        /// Switching on applies without a prompt; switching off needs a Yes. Afterwards the getter
        /// is re-read, so ShowNativeDialogs reflects the mode that is actually set; if the user
        /// answers No, it stays unchanged. The warning icons are then refreshed.
        /// </summary>
        public bool IsExpertMode
        {
            get => _getExpertMode == null ? _navViewModel.ShowNativeDialogs : _getExpertMode(MetaFe);

            set
            {
                if (value || MessageBox.Show(Strings.cl0DorrerenFunctionElementsEasyAppsLeaveExpertMode, Strings.cl0DorrerenFunctionElementsEasyAppsLeaveExpertModeTitle, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    _setExpertMode?.Invoke(MetaFe, value);
                }

                if (_getExpertMode != null)
                {
                    _navViewModel.ShowNativeDialogs = _getExpertMode(MetaFe);
                }

                UpdateWarnNavIcons();
            }
        }

        /// <summary>
        /// The getter always returns false; the setter only broadcasts the value through the static
        /// HideSuggestionsEvent.
        /// </summary>
        public bool HideSuggestions
        {
            get => false;
            set => EventHelper.UnsafeFire(HideSuggestionsEvent, value);
        }

        /// <summary>
        /// Added as a top-level page that is neither active nor read-only.
        /// </summary>
        public void AddFeDescriptionPage(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut)
        {
            InsertConfigPage(functionBlock, fbInOut, FeDescriptionVM.Create(), null, false, false);
        }

        /// <summary>
        /// Does nothing unless debug mode is on. The bypass flag lets these pages through even for
        /// elements whose UI controller reports no UI. The category node returned first becomes the
        /// parent of every later page, and it is inserted with isAlwaysAtTheEnd set.
        /// </summary>
        public void AddDebugConfigPages(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut)
        {
            if (!EditorAreaSettings.UseDebugMode)
            {
                return;
            }

            _bypassInsertConfigCheck = true;

            //Add category node (just for debugging)
            var dummyParent = InsertConfigPage(functionBlock, fbInOut, new DummyPageViewModel(Strings.cl0DorrerenFunctionElementsGeneralDebugTitle), null, false, false, false, true);

            //Add general debug config page
            var paramsView = GenericParamsVM.ForParams();
            InsertConfigPage(functionBlock, fbInOut, paramsView, dummyParent, false, false);

            var uiParamsView = GenericParamsVM.ForUIParams();
            InsertConfigPage(functionBlock, fbInOut, uiParamsView, dummyParent, false, false);

            var feExplorer = new WpfFeExplorerViewModel();
            InsertConfigPage(functionBlock, fbInOut, feExplorer, dummyParent, false, false);

            var protectionFielConfig = new WpfFeProtectionAreaViewModel();
            InsertConfigPage(functionBlock, fbInOut, protectionFielConfig, dummyParent, false, false);

            var syteVoXmlParameters = new SyteVoXmlParametersViewModel();
            InsertConfigPage(functionBlock, fbInOut, syteVoXmlParameters, dummyParent, false, false);

            // Looks up the controller through _functionBlock, not through the parameter; when
            // _functionBlock is null, as after the list constructor, the in/out debug page is not
            // added.
            var uiController = _functionBlock?.WorkItem?.Services.Get<IFunctionElementUiController>();
            if (uiController != null && !uiController.FunctionElementWithUI)
            {
                InsertConfigPage(functionBlock, fbInOut, new FeInOutDebugControlVM(), dummyParent, false, false);
            }

            _bypassInsertConfigCheck = false;
        }

        /// <summary>
        /// These are disposed in ControlIsClosing after the navigation view model and before the
        /// pages.
        /// </summary>
        public void AddItemThatShouldDisposeWhileClosing(IDisposable disposable)
        {
            _disposableList.Add(disposable);
        }

        /// <summary>
        /// Hosts the WPF view for Windows Forms callers, sized no smaller than the view's minimum
        /// width and height.
        /// </summary>
        public System.Windows.Forms.Control GetControl()
        {
            // The ElementHost is created once and cached, so repeated calls return the same host.
            // ControlIsClosing disposes it when it has been created.
            return _elementHost ?? (_elementHost = new System.Windows.Forms.Integration.ElementHost
            {
                Child = View,
                Dock = System.Windows.Forms.DockStyle.Fill,
                MinimumSize = new System.Drawing.Size((int)View.MinWidth, (int)View.MinHeight)
            });
        }

        public System.Windows.Controls.UserControl GetWpfControl()
        {
            return View;
        }

        /// <summary>
        /// Always true, so closing is never vetoed here.
        /// </summary>
        public bool CanClose()
        {
            return true;
        }

        /// <summary>
        /// True only in expert mode and only if at least one inserted page has an EasyAppState
        /// whose Identifier is "EasyAppConflicted"; pages with a null state are ignored.
        /// </summary>
        public bool UnlockedConflictedParamsExist
        {
            get
            {
                return IsExpertMode && _pageList.Any(page => (page.EasyAppState != null) && (page.EasyAppState.Identifier == "EasyAppConflicted"));
            }
        }

        /// <summary>
        /// The order matters. The DataContext is cleared first so bindings stop reading from this
        /// object. Then the host, the navigation view model, the registered disposables and the
        /// pages are torn down, and the buffers are released. The close event is raised last with
        /// the dialog result, before the delegates are dropped and Dispose runs.
        /// </summary>
        public void ControlIsClosing(System.Windows.Forms.DialogResult dialogResult)
        {
            View.DataContext = null;

            _elementHost?.Dispose();

            // Removing the handler here and again in Dispose is harmless, because removing an
            // absent handler does nothing.
            _navViewModel.PropertyChanged -= NavViewModel_PropertyChanged;
            _navViewModel.RemoveAllConfigPages();
            _navViewModel.Dispose();
            foreach (var disposable in _disposableList)
            {
                disposable.Dispose();
            }

            foreach (var page in _pageList)
            {
                page.OnJumpToContent -= ConfigPage_OnJumpToContent;
                page.OnFooterContentChanged -= ConfigPage_OnFooterContentChanged;
                page.OnEasyAppStatesChanged -= ConfigPage_OnEasyAppStatesChanged;
                // Pages are disposed only if they implement IDisposable; every page is unhooked
                // either way.
                var disposablePage = page as IDisposable;
                disposablePage?.Dispose();
            }
            // Releases the buffers created in the constructors, for both parameter sets of every
            // tracked temporary element.
            foreach (var param in _releaseBufferList.SelectMany(feBase => feBase.Parameters))
            {
                param.ReleaseBufferedValue();
            }
            foreach (var param in _releaseBufferList.SelectMany(feBase => feBase.UIParameters))
            {
                param.ReleaseBufferedValue();
            }

            EventHelper.UnsafeFire(OnFunctionBlockConfigDialogClose, this, dialogResult);
            _getExpertMode = null;
            _setExpertMode = null;
            // Dispose also clears the static events, so this affects every other open instance.
            Dispose();
        }

        /// <summary>
        /// In debug mode, a page for an element whose UI controller reports no UI is rejected
        /// unless _bypassInsertConfigCheck is set; the call then returns null and the page gets no
        /// events and is not listed. An accepted page is wired, enabled unless read-only, listed,
        /// and wrapped for navigation. The returned navigation handle can be passed as parent to
        /// later calls.
        /// </summary>
        public object InsertConfigPage(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, IFunctionBlockConfigPage configPage, object parent, bool isActive, bool readOnly, bool insertAtFirstPosition = false, bool isAlwaysAtTheEnd = false)
        {
            var uiController = functionBlock?.WorkItem?.Services.Get<IFunctionElementUiController>();

            // When no UI controller is registered, the filter does not apply and the page is
            // accepted.
            if (EditorAreaSettings.UseDebugMode && !_bypassInsertConfigCheck && uiController != null && !uiController.FunctionElementWithUI)
            {
                return null;
            }

            configPage.SetFunctionBlock(functionBlock);
            configPage.SetFunctionBlockInOutParameter(fbInOut);
            configPage.OnJumpToContent += ConfigPage_OnJumpToContent;
            configPage.OnFooterContentChanged += ConfigPage_OnFooterContentChanged;
            configPage.OnEasyAppStatesChanged += ConfigPage_OnEasyAppStatesChanged;
            configPage.IsEnabled = !readOnly;
            _pageList.Add(configPage);

            // isActive counts only for top-level pages; for example, isActive true with a non-null
            // parent passes false.
            var returnValue = _navViewModel.InsertConfigPage(new NavigationPage(configPage), parent, isActive && parent == null, readOnly, insertAtFirstPosition, isAlwaysAtTheEnd);
            // Refreshes the nav icon of every page after each insert, so this loop grows with the
            // number of pages already listed.
            foreach (var page in _pageList)
            {
                _navViewModel.UpdateNavItemIcon(page);
            }

            return returnValue;
        }

        public event OnFunctionBlockConfigDialogParameterChangedHandler OnFunctionBlockConfigDialogParameterChanged;
        public event OnFunctionBlockConfigDialogCloseHandler OnFunctionBlockConfigDialogClose;
        public static event HideSuggestionsEventHandler HideSuggestionsEvent;

        /// <summary>
        /// Adapts a config page to the navigation: UI, Title and ID come from the page.
        /// IsEasyAppDialog is true only when the page also implements INavigationPageViewModel and
        /// reports it. SetFE and OnActivePageChanged do nothing.
        /// </summary>
        private sealed class NavigationPage : INavigationPageViewModel
        {
            private readonly IFunctionBlockConfigPage _wrappedPage;
            private readonly INavigationPageViewModel _wrappedNavViewModel;

            public NavigationPage(IFunctionBlockConfigPage wrappedPage)
            {
                _wrappedPage = wrappedPage;
                _wrappedNavViewModel = wrappedPage as INavigationPageViewModel;
            }

            public UIElement UI => _wrappedPage.GetControl();

            public string Title => _wrappedPage.GetPageTitle();

            public bool IsEasyAppDialog => _wrappedNavViewModel != null && _wrappedNavViewModel.IsEasyAppDialog;

            public void SetFE(IFEBase fe)
            {
            }

            public void OnActivePageChanged(UIElement newActivePage)
            {
            }

            public IFunctionBlockConfigPage WrappedPage => _wrappedPage;

            public string ID => _wrappedPage.ContentName;
        }

        private void ConfigPage_OnEasyAppStatesChanged(IFunctionBlockConfigPage sender)
        {
            _navViewModel.UpdateNavItemIcon(sender);
        }

        /// <summary>
        /// Accepts either a content name string or an FeBasePage; a value of any other type is
        /// ignored.
        /// </summary>
        private void ConfigPage_OnJumpToContent(object view)
        {
            if (view is string)
            {
                _navViewModel.JumpToContent((string)view);
            }

            if (view is FeBasePage)
            {
                _navViewModel.JumpToContent((FeBasePage)view);
            }
        }

        /// <summary>
        /// Every navigation property change goes to OnPropertyChanged, which acts only on
        /// "ActiveItem".
        /// </summary>
        private void NavViewModel_PropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            OnPropertyChanged(propertyChangedEventArgs.PropertyName);
        }

        /// <summary>
        /// Re-announces the three footer properties that the view binds to, then refreshes the
        /// warning icons, since footer changes come with page state changes.
        /// </summary>
        private void ConfigPage_OnFooterContentChanged()
        {
            EventHelper.Fire(PropertyChanged, this, "FooterContent");
            EventHelper.Fire(PropertyChanged, this, "FooterContentIcon");
            EventHelper.Fire(PropertyChanged, this, "FooterBackColor");
            UpdateWarnNavIcons();
        }

        /// <summary>
        /// Each page recomputes its EasyApp state before its nav icon is redrawn, so the icon shows
        /// the new state.
        /// </summary>
        private void UpdateWarnNavIcons()
        {
            foreach (var page in _pageList)
            {
                page.UpdateEasyAppState();
                _navViewModel.UpdateNavItemIcon(page);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Property names other than "ActiveItem" are dropped. For the active item, the view is
        /// updated first, then every property computed from ActiveConfigPage is announced; any new
        /// property derived from the active page must be added to this list or its binding goes
        /// stale.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (View != null && propertyName.Equals("ActiveItem"))
            {
                View.UpdateView();

                EventHelper.Fire(PropertyChanged, this, "ActiveItem");
                EventHelper.Fire(PropertyChanged, this, "FunctionBlock");
                EventHelper.Fire(PropertyChanged, this, "ShowExtendendedHeaderInfo");
                EventHelper.Fire(PropertyChanged, this, "HighlightInputs");
                EventHelper.Fire(PropertyChanged, this, "HighlightOutputs");
                EventHelper.Fire(PropertyChanged, this, "HeadLine");
                EventHelper.Fire(PropertyChanged, this, "HeadText");
                EventHelper.Fire(PropertyChanged, this, "HeadImage");
                EventHelper.Fire(PropertyChanged, this, "HeadImagePopup");
                EventHelper.Fire(PropertyChanged, this, "ToolTipHeadImage");

                EventHelper.Fire(PropertyChanged, this, "ExtendedHeaderInfoSize");
                EventHelper.Fire(PropertyChanged, this, "FeInfoVisible");

                EventHelper.Fire(PropertyChanged, this, "FooterContent");
                EventHelper.Fire(PropertyChanged, this, "FooterContentIcon");
                EventHelper.Fire(PropertyChanged, this, "FooterBackColor");
                EventHelper.Fire(PropertyChanged, this, "IsHeaderExpanded");
            }
        }

        // Left navigation command handling
        public DelegateCommand NavigateLeftCommand { get; private set; }

        private bool CanExecuteNavigateLeft(object args)
        {
            return true;
        }

        /// <summary>
        /// Left and right differ only in the boolean passed to NavigateToNextNavigationItem: true
        /// here, false for right.
        /// </summary>
        private void ExecuteNavigateLeft(object args)
        {
            _navViewModel.NavigateToNextNavigationItem(_navViewModel.NavigationViewModel.NavigationItemList, true);
        }

        // Right navigation command handling
        public DelegateCommand NavigateRightCommand { get; private set; }

        private bool CanExecuteNavigateRight(object args)
        {
            return true;
        }

        private void ExecuteNavigateRight(object args)
        {
            _navViewModel.NavigateToNextNavigationItem(_navViewModel.NavigationViewModel.NavigationItemList, false);
        }

        // Go home navigation command handling
        public DelegateCommand NavigateGoHomeCommand { get; private set; }

        private bool CanExecuteNavigateGoHome(object args)
        {
            return true;
        }

        private void ExecuteNavigateGoHome(object args)
        {
            // Home is the first navigation item; with no items there is nowhere to go.
            if (_navViewModel.NavigationViewModel.NavigationItemList.Count == 0)
                return;
            _navViewModel.JumpToNavigationItem(_navViewModel.NavigationViewModel.NavigationItemList, _navViewModel.NavigationViewModel.NavigationItemList[0]);
        }

        /// <summary>
        /// Unhooks the navigation handler and clears both static events for all instances; pages
        /// and buffers are released only in ControlIsClosing.
        /// </summary>
        public void Dispose()
        {
            _navViewModel.PropertyChanged -= NavViewModel_PropertyChanged;
            HideSuggestionsEvent = null;
            AdoptAllValuesEvent = null;
        }
    }
}
