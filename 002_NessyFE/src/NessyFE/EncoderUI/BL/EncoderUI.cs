/*
 * Hosts the encoder configuration dialog and tracks whether the bound encoder FE has unsaved
 * changes. Bind attaches an FE and rebuilds every dialog page, then listens to the FE's
 * ValuesChanged event to raise IsDirty. Page factories registered through AddPage are kept across
 * binds, so each rebuild recreates those pages after the built-in ones. Dispose detaches from the
 * FE and clears both the dialog pages and the stored factories.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using Dorreren.FE.Common.ViewModels;
using Dorreren.FE.Interfaces;
using NessyFE.Encoder.Contracts;
using NessyFE.EncoderUI.Contracts;
using NessyFE.EncoderUI.Factory;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.EncoderUI.BL
{
    internal sealed class EncoderUI : IEncoderUI
    {
        private readonly EncoderUIConfigDialog _configDialog;
        private readonly AddConfigPages _addConfigPages;
        private readonly EncoderUISettings _settings;
        /// <summary>
        /// Page factories in registration order; Bind replays all of them after
        /// RemoveAllConfigPages, so externally added pages survive a re-bind.
        /// </summary>
        private readonly List<Func<INavigationPageViewModel>> _viewModelConstructors = new List<Func<INavigationPageViewModel>>();
        /// <summary>
        /// Set by any FE value change; cleared by Bind and ResetDirty.
        /// </summary>
        private bool _isDirty;
        private bool _isInvalid;
        /// <summary>
        /// Currently bound FE; null before the first Bind and after Dispose.
        /// </summary>
        private IEncoderFE _encoderFE;

        public EncoderUI(EncoderUIConfigDialog configDialog, AddConfigPages addConfigPages, EncoderUISettings settings)
        {
            _configDialog = configDialog;
            _addConfigPages = addConfigPages;
            _settings = settings;
        }

        public void Dispose()
        {
            // Unsubscribing drops the FE's reference to this instance; after Dispose, AddPage only
            // stores factories until the next Bind.
            if (_encoderFE != null)
            {
                _encoderFE.ValuesChanged -= EncoderFE_ValuesChanged;
                _encoderFE = null;
            }

            _configDialog.RemoveAllConfigPages();
            _viewModelConstructors.Clear();
        }

        public void Bind(IEncoderFE fe)
        {
            if (fe == null)
                throw new ArgumentNullException("fe");

            // in case the existing _fe was bound before
            if (_encoderFE != null)
                _encoderFE.ValuesChanged -= EncoderFE_ValuesChanged;

            _encoderFE = fe;

            // Old pages go first so a second Bind does not duplicate them, and the FE is set
            // before any page is added.
            _configDialog.RemoveAllConfigPages();
            _configDialog.SetFE(_encoderFE);
            _configDialog.AddDebugConfigPages();
            _addConfigPages(_encoderFE, _configDialog, _settings, null, null);
            // Each factory runs again on every Bind, so every bind gets fresh view model
            // instances.
            _viewModelConstructors.ForEach(AddExternallyAddedPage);

            // Subscribed only after the pages are built; ResetDirty then clears any dirty state
            // left from a previously bound FE.
            _encoderFE.ValuesChanged += EncoderFE_ValuesChanged;
            ResetDirty();
        }

        private void EncoderFE_ValuesChanged(object sender, ValuesChangedEventArgs valuesChangedEventArgs)
        {
            IsDirty = true;
        }

        public void ResetDirty()
        {
            IsDirty = false;
        }

        public void SetReadOnly(bool readOnly)
        {
            _configDialog.SetReadOnly(readOnly);
        }

        public void ChangeLanguage(CultureInfo cultureInfo, bool showResourceIDs)
        {
            CultureInfo resolvedCultureInfo = CultureFix.ResolveCulture(cultureInfo);
            _configDialog.ChangeLanguage(resolvedCultureInfo, showResourceIDs);
        }

        public Control UI { get { return _configDialog.View; } }

        public bool IsDirty
        {
            get { return _isDirty; }
            private set
            {
                // Fires only on a real change, so a burst of ValuesChanged events raises
                // IsDirtyChanged once until ResetDirty.
                if (_isDirty != value)
                {
                    _isDirty = value;
                    EventHelper.Fire(IsDirtyChanged, this, EventArgs.Empty);
                }
            }
        }
        public event EventHandler IsDirtyChanged;

        public bool IsInvalid
        {
            get { return _isInvalid; }
            private set
            {
                if (_isInvalid != value)
                {
                    _isInvalid = value;
                    EventHelper.Fire(IsInvalidChanged, this, EventArgs.Empty);
                }
            }
        }
        public event EventHandler IsInvalidChanged;

        public void AddPage(Func<INavigationPageViewModel> createViewModel)
        {
            if (createViewModel == null)
                throw new ArgumentNullException("createViewModel");

            _viewModelConstructors.Add(createViewModel);

            // When no FE is bound yet, the page is created later by Bind's replay instead.
            if (_encoderFE != null)
            {
                // if this is done in ExtMonPart.Bind() the "page added" event has come too late
                AddExternallyAddedPage(createViewModel);
            }
        }

        private void AddExternallyAddedPage(Func<INavigationPageViewModel> createViewModel)
        {
            INavigationPageViewModel viewModel = createViewModel();
            PageComponent newPage = new PageComponent(viewModel.UI, viewModel, null);
            _configDialog.AddConfigPage(newPage, false, false);
        }

        public Size PreferredSize
        {
            // Fixed 1000×650 regardless of which pages are present.
            get { return new Size(1000, 650); }
        }

        public override string ToString()
        {
            return "UI for encoder";
        }
    }
}
