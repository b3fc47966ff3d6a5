/*
 * Answers resource lookups for one package by asking each container in array order, while culture
 * state and the CultureChanged subscribers live in one CultureChangedEvent object that the
 * properties and ChangeCulture delegate to. GetObject first settles the culture, then looks the id
 * up there and in the developer culture, and shapes the result by the requested type: strings go
 * through GetString, values of type T are returned, images and icons get defaults, and other types
 * get default(T).
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;

namespace lib.ResourceManagement
{
    /// <summary>
    /// Resource package over the containers of one package name (binaries, strings, XAML
    /// dictionaries). The first container that holds an id wins. A culture the package has no
    /// files for is read as DefaultCulture; an id missing there is read from the developer-culture
    /// files. Missing strings come back as "#id", missing images as the application icon.
    /// </summary>
    sealed class ResourcePackage : IResourcePackage
    {
        private readonly IResourceContainer[] _containers;

        public ResourcePackage(IResourceContainer[] containers)
        {
            // The array is stored as given; its order decides which container wins for an id.
            _containers = containers;
            DefaultCulture = new CultureInfo("en-US");
            // The field initializer of _cultureChangedEvent runs before this body, so the event
            // object already exists here; the package starts in the thread's UI culture with ids
            // hidden.
            ChangeCulture(Thread.CurrentThread.CurrentUICulture, false, false);
        }

        public CultureInfo DefaultCulture { get; private set; }

        public CultureInfo CurrentCulture
        {
            get { return _cultureChangedEvent.CurrentCulture; }
        }

        public bool ShowResourceIDs
        {
            get { return _cultureChangedEvent.ShowResourceIDs; }
        }

        public bool ShowAlsoValues
        {
            get { return _cultureChangedEvent.ShowAlsoValues; }
        }

        public IEnumerable<CultureInfo> AvailableCultures
        {
            // Built anew on every read from all containers, with duplicates removed; GetObject
            // reads it on each call for a culture other than DefaultCulture.
            get { return _containers.SelectMany(container => container.AvailableCultures).Distinct().ToList(); }
        }

        public T GetObject<T>(string resourceId)
        {
            return GetObject<T>(resourceId, CurrentCulture);
        }

        public T GetObject<T>(string resourceId, CultureInfo culture)
        {
            // Example: with containers offering de-DE and en-US, a request for de-AT or null reads
            // en-US; DefaultCulture itself is accepted even when no container lists it.
            if (culture == null || (!DefaultCulture.Equals(culture) && !AvailableCultures.Contains(culture)))
            {
                culture = DefaultCulture;
            }

            object value = TryGetObject(resourceId, culture) ?? TryGetObject(resourceId, ResourcePackageRepository.DeveloperCulture);

            // Strings are checked before the type test, so a found text still passes through
            // GetString for id display, and a non-string value gives the missing-id text.
            if (typeof(T) == typeof(string))
            {
                return (T)(object)GetString(resourceId, value as string);
            }
            if (value is T)
            {
                return (T)value;
            }
            // Reached only when neither lookup gave a value of type T.
            if (typeof(T) == typeof(Image) || typeof(T) == typeof(Bitmap))
            {
                return (T)(object)ResourcePackageExtensions.CreateDefaultBitmap();
            }
            if (typeof(T) == typeof(Icon))
            {
                return (T)(object)ResourcePackageExtensions.CreateDefaultIcon();
            }
            return default(T);
        }

        public void ChangeCulture(CultureInfo newCulture, bool showResourceIDs = false, bool showAlsoValues = false)
        {
            _cultureChangedEvent.ChangeLanguage(newCulture, showResourceIDs, showAlsoValues);
        }

        public event EventHandler CultureChanged
        {
            add { _cultureChangedEvent.CultureChanged += value; }
            remove { _cultureChangedEvent.CultureChanged -= value; }
        }

        private object TryGetObject(string resourceId, CultureInfo culture)
        {
            foreach (IResourceContainer container in _containers)
            {
                object value = container.TryGetObject(resourceId, culture);
                if (value != null)
                    return value;
            }
            return null;
        }

        private string GetString(string resourceId, string value)
        {
            // For id "Title": "Title" when showing ids, "Title=<text>" when also showing values,
            // otherwise the text, or "#Title" when there is none.
            if (value == null)
                value = ResourcePackageExtensions.GetMissingResourceId(resourceId);
            if (ShowResourceIDs)
            {
                if (ShowAlsoValues)
                    return string.Format("{0}={1}", resourceId, value);
                return resourceId;
            }
            return value;
        }

        public override string ToString()
        {
            return string.Join("; ", _containers.Select(container => container.ToString()));
        }

        private readonly CultureChangedEvent _cultureChangedEvent = new CultureChangedEvent();
    }
}
