/*
 * Common base for the encoder UI view models. It wraps the given resource package in an
 * FE_EncoderUI instance and raises PropertyChanged through EventHelper. Culture changes from those
 * resources reach subclasses through the overridable OnLanguageChanged hook. It also holds a
 * shared read-only flag: each change raises a notification and then calls OnIsReadOnlyChanged.
 * Dispose detaches from the resources before disposing them.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using NessyFE.EncoderUI.Properties;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.EncoderUI.ViewModels
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    internal abstract class BaseViewModel : INotifyPropertyChanged, IDisposable
    {
        private bool _isReadOnly;

        protected BaseViewModel(lib.ResourceManagement.IResourcePackage resources)
        {
            Resources = new FE_EncoderUI(resources);
            // Subclasses are told about culture changes only through this subscription. Dispose
            // removes it, so the resources object no longer holds a reference to this view model.
            Resources.CultureChanged += Resources_CultureChanged;
        }

        public FE_EncoderUI Resources { get; private set; }

        public void Dispose()
        {
            Resources.CultureChanged -= Resources_CultureChanged;
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                Resources.Dispose();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
            => EventHelper.Fire(PropertyChanged, this, propertyName);

        /// <summary>
        /// Subclasses are not told by this call directly; they learn of the switch through the
        /// CultureChanged event, which is routed to OnLanguageChanged.
        /// </summary>
        public void ChangeLanguage(CultureInfo cultureInfo, bool showResourceIDs)
            => Resources.ChangeCulture(cultureInfo, showResourceIDs, false);

        private void Resources_CultureChanged(object sender, EventArgs eventArgs) => OnLanguageChanged();

        protected virtual void OnLanguageChanged()
        {
        }

        /// <summary>
        ///     Allgemeine Property für R/O-Mode
        /// </summary>
        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set
            {
                // Writing the same value again does nothing, so neither the notification nor
                // OnIsReadOnlyChanged fires. The field is stored before both run, so their
                // handlers read the new value.
                if (_isReadOnly != value)
                {
                    _isReadOnly = value;
                    OnPropertyChanged("IsReadOnly");
                    OnIsReadOnlyChanged();
                }
            }
        }

        protected virtual void OnIsReadOnlyChanged()
        {
        }
    }
}
