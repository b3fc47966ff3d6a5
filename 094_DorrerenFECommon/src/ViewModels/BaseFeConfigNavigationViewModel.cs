/*
 * Keeps a tree of configuration pages for a settings view, tracks which page is shown, and gives
 * each tree item status icons built from the page's easy-app state and footer. Pages enter through
 * InsertConfigPage, which adds a NavigationItem and then rebuilds the NavigationController. The
 * controller's ActiveItemChanged event sets ActiveItem, and ActiveItem passes the shown view on to
 * every page. _pageList and the tree are kept matched by the page's UI reference. Lookups, icon
 * refreshes and selection all rely on that link, and a footer change on any page refreshes icons
 * for the whole list. Dispose and RemoveAllConfigPages undo the event hooks that InsertConfigPage
 * sets up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;

using Norvatec.Nessy.Misc.UIControls;
using Norvatec.Nessy.Misc.Utils;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.EasyApp;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.FE.Common.EasyApps;
using Dorreren.FE.Common.Views;
using Dorreren.FE.Interfaces;
using Dorreren.Reporting.Infrastructure;
using static Dorreren.FE.Common.FeResourcePackage;


namespace Dorreren.FE.Common.ViewModels
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public sealed class BaseFeConfigNavigationViewModel : BaseVM
    {
        /// <summary>
        /// The view of the page now shown. Only the ActiveItem setter writes it, so that pages are
        /// told about each change.
        /// </summary>
        private UIElement _activeItem;

        /// <summary>
        /// Replaced on each InsertConfigPage and RemoveAllConfigPages call. The handler is moved to
        /// the new instance each time, so only one controller drives ActiveItem.
        /// </summary>
        private NavigationController _navigationController;

        /// <summary>
        /// Kept so that pages inserted after SetFE get the same value.
        /// </summary>
        private IFEBase _fe;

        /// <summary>
        /// Paths of temporary image files, written once in the constructor and then shared by every
        /// navigation item.
        /// </summary>
        private readonly string _homeImagePath;

        private readonly string _warningImagePath;

        private readonly string _errorImagePath;

        /// <summary>
        /// Every inserted page in insertion order, except that MoveToEnd moves the end page back to
        /// the last slot.
        /// </summary>
        readonly List<INavigationPageViewModel> _pageList = new List<INavigationPageViewModel>();

        /// <summary>
        /// Only the pages from AddDebugConfigPages; RemoveAllConfigPages disposes the ones that
        /// implement IDisposable.
        /// </summary>
        readonly List<INavigationPageViewModel> _debugPageList = new List<INavigationPageViewModel>();

        /// <summary>
        /// The page kept last among the top-level items. It must be top-level, because MoveToEnd
        /// searches only the top-level list and throws otherwise.
        /// </summary>
        INavigationPageViewModel _configPageAtTheEnd;

        private bool _isHeaderExpanded = true;

        /// <summary>
        /// When false, only pages whose IsEasyAppDialog is true stay visible in the tree.
        /// </summary>
        private bool _showNativeDialogs = true;

        /// <summary>
        /// Maps an easy-app state identifier to its saved icon path, so each state icon is written
        /// to disk at most once.
        /// </summary>
        private readonly Dictionary<string, string> _imagePathHolder;

        /// <summary>
        /// Built with no extender data; this class reads only its EasyAppStateLocked and
        /// EasyAppStateConflicted states.
        /// </summary>
        private readonly UiExtenderDataInterpreter _eaInterpreter;

        /// <summary>
        /// Builds the empty tree and the three commands, then binds the view to this instance. The
        /// temp-file creator is registered first, then the home, warning and error icons are saved.
        /// </summary>
        public BaseFeConfigNavigationViewModel(BaseFeConfigUi view)
        {
            View = view;
            NavigationViewModel = new NavigationViewModel();
            NavigationViewModel.NavigationItemList = new NotifiableCollection<NavigationItem>();
            NavigateGoHomeCommand = new DelegateCommand(ExecuteNavigateGoHome, CanExecuteNavigateGoHome);
            NavigateRightCommand = new DelegateCommand(ExecuteNavigateRight, CanExecuteNavigateRight);
            NavigateLeftCommand = new DelegateCommand(ExecuteNavigateLeft, CanExecuteNavigateLeft);

            _imagePathHolder = new Dictionary<string, string>();
            _eaInterpreter = new UiExtenderDataInterpreter(null, new UiExtenderData[0]);

            View.DataContext = this;

            ReportHelper.RegisterTempFileCreator();
            _homeImagePath = ReportHelper.SaveTemporaryImage(Resources.Bin.homeButton, null);
            _warningImagePath = ReportHelper.SaveTemporaryImage(Resources.Bin.Icon_Navigation_Warnung, null);
            _errorImagePath = ReportHelper.SaveTemporaryImage(Resources.Bin.Icon_Navigation_Fehler, null);
        }

        /// <summary>
        /// Undoes what InsertConfigPage hooked up, in this order: footer handlers, interpreter,
        /// controller event, then the view binding.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();

            foreach (var configPage in _pageList)
            {
                if (configPage.WrappedPage != null)
                    configPage.WrappedPage.OnFooterContentChanged -= ConfigPage_OnFooterContentChanged;
            }

            _eaInterpreter.Dispose();

            if (_navigationController != null)
                _navigationController.ActiveItemChanged -= Control_ActiveItemChanged;
            View.DataContext = null;
        }

        /// <summary>
        /// Passes the value to pages already in the list; later pages get it in InsertConfigPage.
        /// </summary>
        public void SetFE(IFEBase fe)
        {
            _fe = fe;

            foreach (var configPage in _pageList)
                configPage.SetFE(fe);
        }

        public NavigationViewModel NavigationViewModel { get; set; }

        public UIElement ActiveItem
        {
            get { return _activeItem; }
            // Does nothing if the value is unchanged. Otherwise it raises the change and then
            // calls OnActivePageChanged on every page, not only the newly shown one.
            set
            {
                if (_activeItem != value)
                {
                    _activeItem = value;
                    OnPropertyChanged("ActiveItem");

                    foreach (INavigationPageViewModel page in _pageList)
                        page.OnActivePageChanged(value);
                }
            }
        }

        public IEnumerable<INavigationPageViewModel> Pages
        {
            get { return _pageList; }
        }

        /// <summary>
        /// This and the following header properties return fixed values; the two highlight getters
        /// build a new empty list on each read.
        /// </summary>
        public object ShowExtendendedHeaderInfo
        {
            get { return false; }
        }

        public object HighlightInputs
        {
            get { return new List<int>(); }
        }

        public object HighlightOutputs
        {
            get { return new List<int>(); }
        }

        public string HeadLine
        {
            get { return ""; }
        }

        public string HeadText
        {
            get { return ""; }
        }

        public GridLength ExtendedHeaderInfoSize
        {
            get { return new GridLength(0); }
        }

        public BaseFeConfigUi View { get; private set; }

        public bool ShowNativeDialogs
        {
            get { return _showNativeDialogs; }
            // Has no change check, so setting the same value again still reapplies visibility and
            // jumps to the first visible item. Items with no matching page keep their visibility.
            set
            {
                _showNativeDialogs = value;

                if (_navigationController != null)
                {
                    // A lazy sequence, so the later FirstOrDefault walks the tree again and sees
                    // the visibility just set.
                    IEnumerable<NavigationItem> flatNavigationItemList = GetFlatItemList(_navigationController.NavigationItemList);

                    foreach (NavigationItem navigationItem in flatNavigationItemList)
                    {
                        var navigationViewModel = _pageList.FirstOrDefault(navItem => Equals(navItem.UI, navigationItem.ItemViewReference));
                        if (navigationViewModel != null)
                            navigationItem.IsVisible = _showNativeDialogs || navigationViewModel.IsEasyAppDialog;
                    }
                    // Selection goes to the first visible item in depth-first order. Example: with
                    // the flag false, a native page A and an easy-app page B become A hidden and B
                    // selected.
                    var firstNavigationItem = flatNavigationItemList.FirstOrDefault(navItem => navItem.IsVisible);
                    if (firstNavigationItem != null)
                        JumpToNavigationItem(flatNavigationItemList, firstNavigationItem);
                }
            }
        }

        public bool IsHeaderExpanded
        {
            get { return _isHeaderExpanded; }
            set
            {
                if (_isHeaderExpanded != value)
                {
                    _isHeaderExpanded = value;
                    OnPropertyChanged("IsHeaderExpanded");
                }
            }
        }

        /// <summary>
        /// Returns the new NavigationItem as an object so that callers can pass it back as parent
        /// for child pages. Any parent that is not a NavigationItem, null included, puts the page
        /// at the top level.
        /// </summary>
        public object InsertConfigPage(INavigationPageViewModel configPage, object parent, bool isActive, bool readOnly, bool insertAtFirstPosition = false, bool isAlwaysAtTheEnd = false)
        {
            configPage.SetFE(_fe);

            _pageList.Add(configPage);

            var parentAsNavigationItem = parent as NavigationItem;

            // isActive both expands and selects the leaf. Visibility follows the same rule as
            // ShowNativeDialogs.
            var actualLeaf = new NavigationItem
            {
                ItemName = configPage.Title,
                IsExpanded = isActive,
                ItemViewReference = configPage.UI,
                IsActive = isActive,
                IsVisible = _showNativeDialogs || configPage.IsEasyAppDialog,
            };

            if (parentAsNavigationItem != null)
            {
                if (parentAsNavigationItem.Children == null)
                    parentAsNavigationItem.Children = new NotifiableCollection<NavigationItem>();

                if (insertAtFirstPosition)
                {
                    parentAsNavigationItem.Children.Insert(0, actualLeaf);
                }
                else
                {
                    parentAsNavigationItem.Children.Add(actualLeaf);
                }
            }
            else
            {
                if (insertAtFirstPosition)
                {
                    NavigationViewModel.NavigationItemList.Insert(0, actualLeaf);
                }
                else
                {
                    NavigationViewModel.NavigationItemList.Add(actualLeaf);
                }
            }


            // Either records this page as the end page, or moves an end page recorded earlier back
            // behind the item just added.
            if (isAlwaysAtTheEnd)
                _configPageAtTheEnd = configPage;
            else if (_configPageAtTheEnd != null)
                MoveToEnd(_configPageAtTheEnd);

            // The controller is rebuilt on the updated list. The old one is unhooked first so that
            // it no longer sets ActiveItem.
            if (_navigationController != null)
                _navigationController.ActiveItemChanged -= Control_ActiveItemChanged;

            _navigationController = new NavigationController(NavigationViewModel);

            _navigationController.ActiveItemChanged += Control_ActiveItemChanged;

            // Runs after any MoveToEnd, so the home icon always lands on whichever item is first
            // at that moment.
            SetHomeButton();

            if (isActive)
                ActiveItem = actualLeaf.ItemViewReference;

            if (configPage.WrappedPage != null)
                configPage.WrappedPage.OnFooterContentChanged += ConfigPage_OnFooterContentChanged;

            // Also refreshes the aggregated icons of parent items, which SetHomeButton has just
            // cleared on top-level items.
            UpdateNavItemIcon(configPage.WrappedPage);

            return actualLeaf;
        }

        /// <summary>
        /// Footer changes refresh the icons of all pages, not only the sender, because parent icons
        /// combine the states of their children.
        /// </summary>
        private void ConfigPage_OnFooterContentChanged()
        {
            foreach (INavigationPageViewModel page in _pageList)
            {
                UpdateNavItemIcon(page.WrappedPage);
            }
        }

        /// <summary>
        /// Moves both the page and its top-level item to the end, so the two lists keep the same
        /// order.
        /// </summary>
        private void MoveToEnd(INavigationPageViewModel configPage)
        {
            var theLeaf = NavigationViewModel.NavigationItemList.FirstOrDefault(navItem => navItem.ItemViewReference == configPage.UI);

            if (theLeaf == null)
                throw new ArgumentException("The passed config page can't be moved because it hasn't been added before!");

            _pageList.Remove(configPage);
            _pageList.Add(configPage);

            NavigationViewModel.NavigationItemList.Remove(theLeaf);
            NavigationViewModel.NavigationItemList.Add(theLeaf);
        }

        /// <summary>
        /// Disposes the debug pages before the list is cleared. The final ActiveItem assignment
        /// notifies no pages, because the page list is already empty.
        /// </summary>
        public void RemoveAllConfigPages()
        {
            foreach (var page in _debugPageList.OfType<IDisposable>())
                page.Dispose();

            _debugPageList.Clear();

            foreach (var configPage in _pageList)
            {
                if (configPage.WrappedPage != null)
                    configPage.WrappedPage.OnFooterContentChanged -= ConfigPage_OnFooterContentChanged;
            }

            _pageList.Clear();
            _configPageAtTheEnd = null;

            NavigationViewModel.NavigationItemList.Clear();

            if (_navigationController != null)
                _navigationController.ActiveItemChanged -= Control_ActiveItemChanged;

            _navigationController = new NavigationController(NavigationViewModel);

            _navigationController.ActiveItemChanged += Control_ActiveItemChanged;

            ActiveItem = null;
        }

        /// <summary>
        /// Does nothing unless debug mode is on. Otherwise it adds a dummy top-level group with six
        /// child pages, and only the children go into _debugPageList.
        /// </summary>
        public void AddDebugConfigPages()
        {
            if (!EditorAreaSettings.UseDebugMode)
                return;

            var cl154T_General_Debug = InsertConfigPage(new DummyPageViewModel(Resources.Strings.cl0DorrerenFunctionElementsGeneralDebugTitle), null, false, false);

            var debugParams = GenericParamsVM.ForParams();
            InsertConfigPage(debugParams, cl154T_General_Debug, false, false);
            _debugPageList.Add(debugParams);

            var debugUiParams = GenericParamsVM.ForUIParams();
            InsertConfigPage(debugUiParams, cl154T_General_Debug, false, false);
            _debugPageList.Add(debugUiParams);

            var explorerPage = new WpfFeExplorerViewModel();
            InsertConfigPage(explorerPage, cl154T_General_Debug, false, false);
            _debugPageList.Add(explorerPage);

            var protectionAreaPage = new WpfFeProtectionAreaViewModel();
            InsertConfigPage(protectionAreaPage, cl154T_General_Debug, false, false);
            _debugPageList.Add(protectionAreaPage);

            var sytevoXmlPage = new SyteVoXmlParametersViewModel();
            InsertConfigPage(sytevoXmlPage, cl154T_General_Debug, false, false);
            _debugPageList.Add(sytevoXmlPage);

            var plausibilityCheckpage = new FePlausibilityCheckViewModel();
            InsertConfigPage(plausibilityCheckpage, cl154T_General_Debug, false, false);
            _debugPageList.Add(plausibilityCheckpage);

        }

        /// <summary>
        /// Clears the selection first, so an ID that matches no page leaves nothing selected.
        /// </summary>
        public void JumpToContent(string content)
        {
            UnselectRecursive(NavigationViewModel.NavigationItemList);

            var configPage = _pageList.FirstOrDefault(functionBlockConfigPage => functionBlockConfigPage.ID.Equals(content));

            if (configPage != null)
                SelectRecursive(NavigationViewModel.NavigationItemList, configPage.UI);
        }

        /// <summary>
        /// A null view is ignored and the current selection stays; any other view replaces the
        /// selection, even one that matches no item.
        /// </summary>
        public void JumpToContent(FeBasePage view)
        {
            if (view == null)
                return;

            UnselectRecursive(NavigationViewModel.NavigationItemList);

            SelectRecursive(NavigationViewModel.NavigationItemList, view);
        }

        /// <summary>
        /// Selects by the item's view reference across the whole tree, so the first item showing
        /// that view is the one selected.
        /// </summary>
        public void JumpToNavigationItem(IEnumerable<NavigationItem> navigationItemList, NavigationItem itemToSelect)
        {
            UnselectRecursive(NavigationViewModel.NavigationItemList);

            SelectRecursive(NavigationViewModel.NavigationItemList, itemToSelect.ItemViewReference);

        }

        /// <summary>
        /// Clears all four icon fields, then sets lock and status icons from the easy-app state. A
        /// warning or error footer then takes over the status icon and clears the lock icon.
        /// Example: a locked page with a warning footer ends up with the warning icon and no lock
        /// icon, while its lock tooltip is kept.
        /// </summary>
        public void UpdateNavItemIcon(IFunctionBlockConfigPage functionBlockConfigPage)
        {
            if (functionBlockConfigPage == null)
                return;

            var navItem = GetNavItemFromConfigPage(functionBlockConfigPage);

            if (navItem == null)
                return;

            navItem.StatusIcon = null;
            navItem.ToolTipStatusIcon = null;
            navItem.LockStatusIcon = null;
            navItem.ToolTipLockStatusIcon = null;

            var eaState = functionBlockConfigPage.EasyAppState;
            if (eaState != null)
            {
                switch (eaState.Identifier)
                {
                    case "EasyAppLockedConflicted":
                        navItem.LockStatusIcon = GetNavIconPathFromEaState(_eaInterpreter.EasyAppStateLocked);
                        navItem.ToolTipLockStatusIcon = GetEasyAppStateToolTip(_eaInterpreter.EasyAppStateLocked);
                        navItem.StatusIcon = GetNavIconPathFromEaState(_eaInterpreter.EasyAppStateConflicted);
                        navItem.ToolTipStatusIcon = GetEasyAppStateToolTip(_eaInterpreter.EasyAppStateConflicted);
                        break;
                    case "EasyAppLocked":
                        navItem.LockStatusIcon = GetNavIconPathFromEaState(_eaInterpreter.EasyAppStateLocked);
                        navItem.ToolTipLockStatusIcon = GetEasyAppStateToolTip(_eaInterpreter.EasyAppStateLocked);
                        break;
                    case "EasyAppConflicted":
                        navItem.StatusIcon = GetNavIconPathFromEaState(_eaInterpreter.EasyAppStateConflicted);
                        navItem.ToolTipStatusIcon = GetEasyAppStateToolTip(_eaInterpreter.EasyAppStateConflicted);
                        break;
                }
            }

            var footerContent = functionBlockConfigPage.FooterContent;
            if (footerContent != null)
            {
                switch (footerContent.FooterType)
                {
                    case ContentFooterType.warning:
                        navItem.StatusIcon = _warningImagePath;
                        navItem.LockStatusIcon = null;
                        break;
                    case ContentFooterType.error:
                        navItem.StatusIcon = _errorImagePath;
                        navItem.LockStatusIcon = null;
                        break;
                    // Other footer types clear both icons only for pages without an easy-app
                    // state; easy-app icons set above stay.
                    default:
                        if (functionBlockConfigPage.EasyAppState == null)
                        {
                            navItem.StatusIcon = null;
                            navItem.LockStatusIcon = null;
                        }
                        break;
                }
            }

            // Reads _navigationController, so at least one InsertConfigPage or
            // RemoveAllConfigPages call must come before this.
            UpdateNavItemIconOnEmptyPages();
        }

        /// <summary>
        /// Walks the tree flattened depth-first and wraps at both ends, starting from the first
        /// active item. Example: with items [A, B, C] and C active, a forward move selects A. Lists
        /// with fewer than two items, or with no active item, are left as they are.
        /// </summary>
        public void NavigateToNextNavigationItem(IEnumerable<NavigationItem> navigationItemList, bool reverseNav = false)
        {
            var flatNavigationList = GetFlatItemList(navigationItemList).ToList();
            if (flatNavigationList.Count <= 1)
                return;
            var activeItemList = flatNavigationList.Where(element => element.IsActive).ToList();
            if (activeItemList.Any() == false)
                return;
            int activeItemIndex = flatNavigationList.IndexOf(activeItemList.ElementAt(0));
            var nextItemIndex = activeItemIndex;
            // Hidden targets are skipped. If no other item is visible, the move does nothing.
            do
            {
                nextItemIndex = reverseNav ? nextItemIndex - 1 : nextItemIndex + 1;
                if (nextItemIndex < 0)
                    nextItemIndex = flatNavigationList.Count - 1;
                else if (nextItemIndex >= flatNavigationList.Count)
                    nextItemIndex = 0;
                if (nextItemIndex == activeItemIndex)
                    return;
            } while (flatNavigationList.ElementAt(nextItemIndex).IsVisible == false);

            // Clears every selection before the target is activated, so only one item stays
            // active. ActiveItem itself is not assigned here.
            UnselectRecursive(NavigationViewModel.NavigationItemList);
            // Going back expands the item just before the target; going forward expands the item
            // that was active.
            if (reverseNav && nextItemIndex > 0)
                flatNavigationList.ElementAt(nextItemIndex - 1).IsExpanded = true;
            else
                flatNavigationList.ElementAt(activeItemIndex).IsExpanded = true;
            flatNavigationList.ElementAt(nextItemIndex).IsExpanded = true;
            flatNavigationList.ElementAt(nextItemIndex).IsActive = true;
        }

        /// <summary>
        /// The bridge from the controller's selection to ActiveItem and page notification.
        /// </summary>
        private void Control_ActiveItemChanged(object sender, NavigationItem navigationItem)
        {
            var newControl = navigationItem.ItemViewReference;
            ActiveItem = newControl;
        }

        /// <summary>
        /// Lazy pre-order walk that yields each parent before its children. A null list yields
        /// nothing. Example: A{A1, A2}, B gives A, A1, A2, B.
        /// </summary>
        private static IEnumerable<NavigationItem> GetFlatItemList(IEnumerable<NavigationItem> navigationItemList)
        {
            if (navigationItemList == null)
                yield break;

            foreach (var navigationItem in navigationItemList)
            {
                yield return navigationItem;
                foreach (var item in GetFlatItemList(navigationItem.Children))
                    yield return item;
            }
        }

        /// <summary>
        /// Activates only the first item whose view equals the control and deactivates every other
        /// item, duplicates included.
        /// </summary>
        private static void SelectRecursive(IEnumerable<NavigationItem> navigationItemList, UIElement control)
        {
            IEnumerable<NavigationItem> list = GetFlatItemList(navigationItemList);
            bool itemIsActive = false;
            foreach (var item in list)
            {
                if (item.ItemViewReference.Equals(control) && !itemIsActive)
                {
                    item.IsActive = itemIsActive = true;
                }
                else
                {
                    item.IsActive = false;
                }
            }
        }

        /// <summary>
        /// Unlike GetFlatItemList this recurses eagerly and changes items as it goes.
        /// </summary>
        private static void UnselectRecursive(IEnumerable<NavigationItem> items)
        {
            foreach (var navItem in items)
            {
                navItem.IsActive = false;
                if (navItem.Children != null)
                    UnselectRecursive(navItem.Children);
            }
        }

        /// <summary>
        /// Only the conflicted and locked identifiers have tooltip text; null and other states give
        /// an empty string.
        /// </summary>
        string GetEasyAppStateToolTip(EasyAppState easyAppState)
        {
            if (easyAppState == null)
                return string.Empty;

            switch (easyAppState.Identifier)
            {
                case "EasyAppConflicted":
                    return Resources.Strings.cl0DorrerenFunctionElementsEasyAppsNavigationItemToolTipStateYellow;
                case "EasyAppLocked":
                    return Resources.Strings.cl0DorrerenFunctionElementsEasyAppsNavigationItemToolTipStateLocked;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Saves the state's icon on first use and returns the cached path after that. A null state
        /// gives an empty string and caches nothing.
        /// </summary>
        private string GetNavIconPathFromEaState(EasyAppState easyAppState)
        {
            if (easyAppState == null)
                return string.Empty;


            if (!_imagePathHolder.ContainsKey(easyAppState.Identifier))
            {
                _imagePathHolder.Add(easyAppState.Identifier, ReportHelper.SaveTemporaryImage(easyAppState.Icon, null));
            }

            string imagePath;
            return _imagePathHolder.TryGetValue(easyAppState.Identifier, out imagePath) ? imagePath : string.Empty;
        }

        /// <summary>
        /// Resets ItemIcon and StatusIcon on every top-level item, then puts the home image on the
        /// first one, if there is one.
        /// </summary>
        void SetHomeButton()
        {
            foreach (var navigationItem in NavigationViewModel.NavigationItemList)
            {
                navigationItem.ItemIcon = string.Empty;
                navigationItem.StatusIcon = string.Empty;
            }

            if (NavigationViewModel.NavigationItemList.Count > 0)
                NavigationViewModel.NavigationItemList[0].ItemIcon = _homeImagePath;
        }

        /// <summary>
        /// A two-step lookup: first the page wrapper by reference to the wrapped page, then the
        /// tree item by that wrapper's UI. Either step may give null.
        /// </summary>
        private NavigationItem GetNavItemFromConfigPage(IFunctionBlockConfigPage functionBlockConfigPage)
        {
            var wrappedPageItem = _pageList.FirstOrDefault(navItem => navItem.WrappedPage == functionBlockConfigPage);

            if (wrappedPageItem == null)
                return null;

            var navItem = GetFlatItemList(NavigationViewModel.NavigationItemList).FirstOrDefault(navitem => navitem.ItemViewReference == wrappedPageItem.UI);

            return navItem;

        }

        /// <summary>
        /// Recomputes icons for every item that has children, at every depth, in top-level subtrees
        /// that have children.
        /// </summary>
        private void UpdateNavItemIconOnEmptyPages()
        {
            foreach (var navigationItem in _navigationController.NavigationItemList)
            {
                if (navigationItem.Children == null || navigationItem.Children.Count == 0)
                    continue;

                var flatlist = GetFlatItemList(new[] { navigationItem });

                foreach (var item in flatlist)
                {
                    UpdateStatusIconOfNavItem(item);
                }
            }
        }

        /// <summary>
        /// Combines the easy-app states of all descendants, not of the item itself. The combined
        /// locked-and-conflicted state sets both icons and stops there. Otherwise locked and
        /// conflicted are checked on their own. Example: one locked child and one conflicted child
        /// together also set both icons.
        /// </summary>
        private void UpdateStatusIconOfNavItem(NavigationItem navigationItem)
        {
            if (navigationItem == null || navigationItem.Children == null || navigationItem.Children.Count == 0)
                return;

            var flatlist = GetFlatItemList(navigationItem.Children);

            List<EasyAppState> easyAppStateList = new List<EasyAppState>();
            foreach (var item in flatlist)
            {
                var brother = _pageList.FirstOrDefault(navItem => navItem.UI == item.ItemViewReference);
                if (brother != null && brother.WrappedPage.EasyAppState != null)
                {
                    easyAppStateList.Add(brother.WrappedPage.EasyAppState);
                }
            }

            navigationItem.StatusIcon = null;
            navigationItem.ToolTipStatusIcon = null;
            navigationItem.LockStatusIcon = null;
            navigationItem.ToolTipLockStatusIcon = null;

            if (easyAppStateList.Any(eaState => eaState.Identifier == "EasyAppLockedConflicted"))
            {
                navigationItem.LockStatusIcon = GetNavIconPathFromEaState(_eaInterpreter.EasyAppStateLocked);
                navigationItem.ToolTipLockStatusIcon = GetEasyAppStateToolTip(_eaInterpreter.EasyAppStateLocked);
                navigationItem.StatusIcon = GetNavIconPathFromEaState(_eaInterpreter.EasyAppStateConflicted);
                navigationItem.ToolTipStatusIcon = GetEasyAppStateToolTip(_eaInterpreter.EasyAppStateConflicted);
                return;
            }

            if (easyAppStateList.Any(eaState => eaState.Identifier == "EasyAppLocked"))
            {
                navigationItem.LockStatusIcon = GetNavIconPathFromEaState(_eaInterpreter.EasyAppStateLocked);
                navigationItem.ToolTipLockStatusIcon = GetEasyAppStateToolTip(_eaInterpreter.EasyAppStateLocked);
            }

            if (easyAppStateList.Any(eaState => eaState.Identifier == "EasyAppConflicted"))
            {
                navigationItem.StatusIcon = GetNavIconPathFromEaState(_eaInterpreter.EasyAppStateConflicted);
                navigationItem.ToolTipStatusIcon = GetEasyAppStateToolTip(_eaInterpreter.EasyAppStateConflicted);
            }
        }

        /// <summary>
        /// Only top-level items are checked. Any status icon that is not null or empty counts.
        /// </summary>
        public bool UnlockedParameter()
        {
            return _navigationController.NavigationItemList.Any(naviItem => !string.IsNullOrEmpty(naviItem.StatusIcon));
        }

        #region NavigateLeftRight
        /// <summary>
        /// All three CanExecute methods return true, so the buttons are always enabled; the
        /// navigation methods handle the limits themselves.
        /// </summary>
        public DelegateCommand NavigateLeftCommand { get; private set; }

        private bool CanExecuteNavigateLeft(object args)
        {
            return true;
        }

        private void ExecuteNavigateLeft(object args)
        {
            NavigateToNextNavigationItem(NavigationViewModel.NavigationItemList, true);
        }

        public DelegateCommand NavigateRightCommand { get; private set; }


        private bool CanExecuteNavigateRight(object args)
        {
            return true;
        }

        private void ExecuteNavigateRight(object args)
        {
            NavigateToNextNavigationItem(NavigationViewModel.NavigationItemList, false);
        }

        public DelegateCommand NavigateGoHomeCommand { get; private set; }


        private bool CanExecuteNavigateGoHome(object args)
        {
            return true;
        }

        /// <summary>
        /// This does nothing when there is no top-level item.
        /// </summary>
        private void ExecuteNavigateGoHome(object args)
        {
            if (NavigationViewModel.NavigationItemList.Count == 0)
                return;
            // The first top-level item is the one that SetHomeButton gave the home icon.
            JumpToNavigationItem(NavigationViewModel.NavigationItemList, NavigationViewModel.NavigationItemList[0]);
        }
        #endregion
    }
}
