/*
 * Hosts config pages in a BaseFeConfigNavigationViewModel that renders into a shared
 * BaseFeConfigUi. Each added page first gets the stored culture and read-only flag, then is
 * tracked in _pages so later ChangeLanguage, SetReadOnly and RemoveAllConfigPages calls reach it.
 * The UI footer mirrors the footer content of the active page. It is refreshed when the
 * navigation's ActiveItem changes or when a page added through InsertConfigPage reports a footer
 * change.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.ViewModels;
using Dorreren.FE.Interfaces;
using NessyFE.EncoderUI.ViewModels;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Globalization;
using Dorreren.FE.Common.Views;

namespace NessyFE.EncoderUI.Factory
{
    internal sealed class EncoderUIConfigDialog : IConfigDialog
    {
        private readonly BaseFeConfigNavigationViewModel _impl;
        private bool _readOnly;
        private readonly BaseFeConfigUi _ui;
        readonly List<PageComponent> _pages = new List<PageComponent>();
        /// <summary>
        /// Starts as the current UI culture; pages added later are localized with whichever culture
        /// was last set here.
        /// </summary>
        private CultureInfo _cultureInfo = CultureInfo.CurrentUICulture;

        public EncoderUIConfigDialog()
        {
            _ui = new BaseFeConfigUi();
            // The navigation view model renders into _ui, whose footer properties UpdateFooter
            // writes.
            _impl = new BaseFeConfigNavigationViewModel(_ui) { IsHeaderExpanded = false };
            _impl.PropertyChanged += Impl_PropertyChanged;
        }

        public Control View
        {
            get { return _impl.View; }
        }

        public void RemoveAllConfigPages()
        {
            // Pages are removed from the navigation before their components are disposed.
            _impl.RemoveAllConfigPages();
            DisposeAllConfigPages();
        }

        private void DisposeAllConfigPages()
        {
            foreach (var page in _pages)
            {
                var configPage = page.ViewModel as IFunctionBlockConfigPage;
                // Unsubscribing keeps a disposed view model from refreshing the footer afterwards.
                if (configPage != null) configPage.OnFooterContentChanged -= ConfigPage_FooterContentChanged;

                page.Dispose();
            }
            _pages.Clear();
        }

        public void InsertConfigPage(PageComponent page, bool isActive, bool isAlwaysAtTheEnd, IFunctionBlockInOutParamter fbInOut)
        {
            // Language and read-only state are applied before insertion, so the page is inserted
            // already carrying the current settings.
            UpdateLanguage(page);
            UpdateReadOnly(page);

            _pages.Add(page);
            // Throws InvalidCastException if the view model is not an INavigationPageViewModel;
            // only the fifth argument differs from AddConfigPage.
            _impl.InsertConfigPage((INavigationPageViewModel)page.ViewModel, null, isActive, false, true, isAlwaysAtTheEnd);

            var configPage = page.ViewModel as IFunctionBlockConfigPage;
            if (configPage != null) configPage.OnFooterContentChanged += ConfigPage_FooterContentChanged;
        }

        private void Impl_PropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // Matched by exact property name; other property changes are ignored.
            if (propertyChangedEventArgs.PropertyName == "ActiveItem")
                UpdateFooter();
        }

        void ConfigPage_FooterContentChanged()
        {
            UpdateFooter();
        }

        private void UpdateFooter()
        {
            // The active item's DataContext is expected to hold the page view model. A
            // non-FrameworkElement item or any other DataContext clears all three footer values.
            var page = _impl.ActiveItem as FrameworkElement;

            var configPage = page != null ? page.DataContext as IFunctionBlockConfigPage : null;
            if (configPage == null)
            {
                _ui.FooterContent = null;
                _ui.FooterContentIcon = null;
                _ui.FooterBackColor = null;

                return;
            }

            _ui.FooterContent = configPage.FooterContent.SafeGetContent();
            _ui.FooterContentIcon = configPage.FooterContent.SafeGetContentIcon();
            _ui.FooterBackColor = configPage.FooterContent.SafeGetBackColor();
        }

        public void AddConfigPage(PageComponent page, bool isActive, bool isAlwaysAtTheEnd)
        {
            UpdateLanguage(page);
            UpdateReadOnly(page);

            _pages.Add(page);
            // Unlike InsertConfigPage, this does not subscribe to OnFooterContentChanged, so
            // footer changes on such a page show only after ActiveItem changes.
            _impl.InsertConfigPage((INavigationPageViewModel)page.ViewModel, null, isActive, false, false, isAlwaysAtTheEnd);
        }

        public void SetFE(IFEBase fe)
        {
            _impl.SetFE(fe);
        }

        public void AddDebugConfigPages()
        {
            _impl.AddDebugConfigPages();
        }

        public void ChangeLanguage(CultureInfo cultureInfo, bool showResourceIDs)
        {
            // Only the culture is stored, so pages added afterwards get it with showResourceIDs
            // false.
            _cultureInfo = cultureInfo;
            foreach (var page in _pages)
            {
                UpdateLanguage(page, showResourceIDs);
            }
        }

        private void UpdateLanguage(PageComponent page, bool showResourceIDs = false)
        {
            var baseViewModel = page.ViewModel as BaseViewModel;
            if (baseViewModel != null)
            {
                baseViewModel.ChangeLanguage(_cultureInfo, showResourceIDs);
            }
        }

        public void SetReadOnly(bool readOnly)
        {
            // Stored so that pages added later also get this flag.
            _readOnly = readOnly;
            foreach (var page in _pages)
            {
                UpdateReadOnly(page);
            }
        }

        private void UpdateReadOnly(PageComponent page)
        {
            var baseViewModel = page.ViewModel as BaseViewModel;
            if (baseViewModel != null)
            {
                baseViewModel.IsReadOnly = _readOnly;
            }
        }
    }
}
