/*
 * Keeps per-culture values in a dictionary keyed by CultureInfo and answers a request by trying
 * the exact culture, then its parent, then DefaultCulture, in that order. ContainsValueCore and
 * GetLocalizedCore walk the same chain, so the base class's check-then-get sequence agrees with
 * itself. SetValue raises PropertyChanged for "LocalizedValues" only when it stores a new or
 * different value. Writes made straight through the LocalizedValues dictionary raise nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace lib.ResourceManagement.Localization
{
    public class DictionaryLocalizable<T> : Localizable<T>, INotifyPropertyChanged
    {
        #region ++ Constructors ++

        public DictionaryLocalizable(IResourcePackage resourcePackage)
            : base(resourcePackage)
        {
            _localizedValues = new Dictionary<CultureInfo, T>();
        }

        /// <summary>
        /// The caller's dictionary is copied, so later changes to it do not reach this instance;
        /// null gives an empty map.
        /// </summary>
        public DictionaryLocalizable(IResourcePackage resourcePackage, IDictionary<CultureInfo, T> initialValues)
            : base(resourcePackage)
        {
            if(initialValues != null)
            {
                _localizedValues = new Dictionary<CultureInfo, T>(initialValues);
            }
            else
            {
                _localizedValues = new Dictionary<CultureInfo, T>();
            }
        }

        #endregion

        #region ++ DefaultCulture ++

        public CultureInfo DefaultCulture { get; set; }

        #endregion

        #region ++ LocalizedValues ++

        private Dictionary<CultureInfo, T> _localizedValues;

        public IDictionary<CultureInfo, T> LocalizedValues
        {
            get
            {
                return _localizedValues;
            }
        }

        #endregion

        #region ++ SetValue ++

        /// <summary>
        /// A null culture makes the dictionary lookup throw ArgumentNullException. Storing a value
        /// equal to the one already there raises no notification.
        /// </summary>
        public void SetValue(CultureInfo culture, T value)
        {
            T oldValue;
            if (_localizedValues.TryGetValue(culture, out oldValue))
            {
                // object.Equals copes with null on either side, so replacing null with null counts
                // as no change.
                if (!object.Equals(oldValue, value))
                {
                    _localizedValues[culture] = value;
                    OnPropertyChanged("LocalizedValues");
                }
            }
            else
            {
                _localizedValues[culture] = value;
                OnPropertyChanged("LocalizedValues");
            }
        }

        #endregion

        #region ++ ContainsValueCore ++

        /// <summary>
        /// Only one parent level is tried. With values for "de" and "en" and DefaultCulture "en":
        /// "de-AT" misses, then its parent "de" hits; "fr-FR" misses, "fr" misses, and "en" hits. A
        /// null culture reports true, so GetLocalized(null, fallback) reaches GetLocalizedCore,
        /// which returns default(T) rather than fallback.
        /// </summary>
        protected override bool ContainsValueCore(CultureInfo culture)
        {
            if(culture == null)
            {
                return true;
            }

            if(_localizedValues.ContainsKey(culture))
            {
                return true;
            }

            if(culture.Parent != null)
            {
                if(_localizedValues.ContainsKey(culture.Parent))
                {
                    return true;
                }
            }

            if(DefaultCulture != null)
            {
                if(_localizedValues.ContainsKey(DefaultCulture))
                {
                    return true;
                }
            }

            return false;
        }

        #endregion

        #region ++ GetLocalizedCore ++

        /// <summary>
        /// Mirrors the chain in ContainsValueCore; default(T) is reached only when no step matched.
        /// </summary>
        protected override T GetLocalizedCore(CultureInfo culture)
        {
            if(_localizedValues != null && culture != null)
            {
                T value;
                if (_localizedValues.TryGetValue(culture, out value))
                {
                    return value;
                }

                if (culture.Parent != null)
                {
                    if (_localizedValues.TryGetValue(culture.Parent, out value))
                    {
                        return value;
                    }
                }

                if (DefaultCulture != null)
                {
                    if (_localizedValues.TryGetValue(DefaultCulture, out value))
                    {
                        return value;
                    }
                }
            }

            return default(T);
        }

        #endregion

        #region ++ Clone ++

        /// <summary>
        /// MemberwiseClone leaves the clone sharing the original's dictionary, so it gets its own
        /// copy of the entries here. The values themselves are shared, and the PropertyChanged
        /// delegate field is copied along with the rest.
        /// </summary>
        public override Localizable<T> Clone()
        {
            DictionaryLocalizable<T> result = (DictionaryLocalizable<T>)base.Clone();
            result._localizedValues = new Dictionary<CultureInfo, T>(_localizedValues);
            return result;
        }

        #endregion

        #region ++ INotifyPropertyChanged ++

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Reading the delegate into a local first means an unsubscribe between the null check
            // and the call cannot leave a null to invoke.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
