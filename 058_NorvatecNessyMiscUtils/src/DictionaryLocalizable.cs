/*
 * Stores values of T for any set of cultures in a dictionary, with an optional DefaultCulture used
 * as the last resort. Lookups try the exact culture, then its immediate parent, then
 * DefaultCulture, and otherwise yield null; ContainsValueCore follows the same order. SetValue is
 * the write path that raises PropertyChanged for "LocalizedValues", and it does so only when it
 * adds a key or replaces a different reference. Clone gives the copy its own dictionary.
 */
using FSInterfaces.V1.Misc;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;

namespace Norvatec.Nessy.Misc.Utils
{
    public class DictionaryLocalizable<T> : BaseLocalizable<T>, INotifyPropertyChanged where T : class
    {
        private CultureInfo _defaultCulture;
        private Dictionary<CultureInfo, T> _localizedValues;

        #region Public properties

        public CultureInfo DefaultCulture
        {
            get { return _defaultCulture; }
            set { _defaultCulture = value; }
        }

        /// <summary>
        /// Returns the live dictionary, so writes made through it change this instance but raise no
        /// PropertyChanged.
        /// </summary>
        public IDictionary<CultureInfo, T> LocalizedValues
        {
            get { return _localizedValues; }
        }

        #endregion
        #region Public constructor

        public DictionaryLocalizable()
        {
            _localizedValues = new Dictionary<CultureInfo, T>();
        }

        /// <summary>
        /// The given dictionary is copied, so later changes to it don't reach this instance; null
        /// yields an empty dictionary.
        /// </summary>
        public DictionaryLocalizable(IDictionary<CultureInfo, T> initialValues)
        {
            if (initialValues != null)
                _localizedValues = new Dictionary<CultureInfo, T>(initialValues);
            else
                _localizedValues = new Dictionary<CultureInfo, T>();
        }

        #endregion Public constructor
        #region Public methods

        /// <summary>
        /// Sets a value.
        /// If the culture already has a value the existing value is overridden.
        /// </summary>
        /// <param name="culture">
        /// The culture.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        public void SetValue(CultureInfo culture, T value)
        {
            T actualValue;
            if (_localizedValues.TryGetValue(culture, out actualValue))
            {
                // T is only constrained to class, so != compares references. Storing a different
                // string instance with equal text still counts as a change and raises the event.
                if (actualValue != value)
                {
                    _localizedValues[culture] = value;
                    OnPropertyChanged("LocalizedValues");
                }
            }
            else
            {
                // A new key always notifies, even when value is null.
                _localizedValues[culture] = value;
                OnPropertyChanged("LocalizedValues");
            }
        }

        #endregion
        #region Protected methods

        protected override IList<CultureInfo> AvailableCulturesCore
        {
            // Builds a fresh list of the keys on each call, so callers may modify it without
            // affecting the stored values.
            get { return new List<CultureInfo>(_localizedValues.Keys); }
        }

        /// <summary>
        /// A null culture counts as contained, and once DefaultCulture is set and stored, every
        /// culture counts as contained. Example: with only "de" stored, "de-CH" is found through
        /// its parent.
        /// </summary>
        protected override Boolean ContainsValueCore(CultureInfo culture)
        {
            // try to find culture
            if (culture == null ||
                _localizedValues.ContainsKey(culture))
                return true;

            // try to find the neutral culture
            if (culture.Parent != null &&
                _localizedValues.ContainsKey(culture.Parent))
                return true;

            // try to find the default culture
            if (DefaultCulture != null &&
                _localizedValues.ContainsKey(DefaultCulture))
                return true;

            // return default
            return false;
        }

        /// <summary>
        /// Only the immediate parent is tried, so a culture two levels below a stored one is
        /// matched only if DefaultCulture supplies a value. A null culture returns null without
        /// consulting DefaultCulture.
        /// </summary>
        protected override T GetLocalizedCore(CultureInfo culture)
        {
            if (_localizedValues != null &&
                culture != null)
            {
                // try to find exact culture...
                T value;
                if (_localizedValues.TryGetValue(culture, out value))
                    return value;

                // ... then parent culture
                if (culture.Parent != null &&
                    _localizedValues.TryGetValue(culture.Parent, out value))
                    return value;

                // ... then default culture
                if (DefaultCulture != null &&
                    _localizedValues.TryGetValue(DefaultCulture, out value))
                    return value;
            }

            // return default
            return default(T);
        }

        public override Localizable<T> Clone() 
        {
            DictionaryLocalizable<T> localizable = (DictionaryLocalizable<T>)base.Clone();
            Debug.Assert(this._localizedValues != null);
            // Replaces the clone's dictionary with a copy, so later SetValue calls on either
            // instance don't affect the other.
            localizable._localizedValues = new Dictionary<CultureInfo, T>(this._localizedValues);
            return localizable;
        }

        /// <summary>
        /// Fires the <see cref="PropertyChanged"/> event with the specified property name.
        /// </summary>
        /// <param name="propertyName">
        /// The property name.
        /// </param>
        private void OnPropertyChanged(String propertyName)
        {
            EventHelper.Fire(PropertyChanged, this, propertyName);
        }

        #endregion
        #region Implementation of INotifyPropertyChanged

        /// <summary>
        /// Occurs when the value of a property has changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion Implementation of INotifyPropertyChanged
    }
}
