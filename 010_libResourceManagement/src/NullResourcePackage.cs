/*
 * A resource package with no resources: every lookup yields a placeholder built from the id, a
 * default image, or default(T). Culture and display flags live in a CultureChangedEvent, so
 * ChangeCulture still notifies subscribers even though no content depends on the culture.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;

namespace lib.ResourceManagement
{
    public sealed class NullResourcePackage : IResourcePackage
    {
        public NullResourcePackage()
        {
            // _cultureChangedEvent is declared at the end, but its initializer runs before this
            // body, so ChangeCulture can use it here.
            ChangeCulture(Thread.CurrentThread.CurrentUICulture, false, false);
            DefaultCulture = new CultureInfo("en-US");
        }

        public CultureInfo DefaultCulture { get; private set; }

        public CultureInfo CurrentCulture
        {
            get { return _cultureChangedEvent.CurrentCulture;}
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
            get { return Enumerable.Empty<CultureInfo>(); }
        }

        #region Get Resources

        public T GetObject<T>(string resourceId)
        {
            return GetObject<T>(resourceId, CurrentCulture);
        }

        public T GetObject<T>(string resourceId, CultureInfo culture)
        {
            // AvailableCultures is always empty, so any culture other than en-US is redirected
            // once to DefaultCulture; that second call passes the check and does not recurse
            // again.
            if (!DefaultCulture.Equals(culture) && !AvailableCultures.Contains(culture))
            {
                return GetObject<T>(resourceId, DefaultCulture);
            }
            if (typeof(T) == typeof(string))
            {
                return (T)(object)GetString(resourceId);
            }
            // An Image request also gets a Bitmap, which is an Image.
            if (typeof(T) == typeof(Image) || typeof(T) == typeof(Bitmap))
            {
                return (T)(object)GetBitmap();
            }
            if (typeof(T) == typeof(Icon))
            {
                return (T)(object)GetIcon();
            }
            // Other types yield default(T): null for reference types, zero or false for value
            // types.
            return GetBinary<T>();
        }

        #endregion

        public void ChangeCulture(CultureInfo newCulture, bool showResourceIDs = false, bool showAlsoValues = false)
        {
            _cultureChangedEvent.ChangeLanguage(newCulture, showResourceIDs, showAlsoValues);
        }

        private string GetString(string resourceId)
        {
            // For id 'Title' the plain result is '#Title'; with ShowResourceIDs it is 'Title', and
            // with both flags it is 'Title=#Title'.
            if (ShowResourceIDs)
            {
                if (ShowAlsoValues)
                    return string.Format("{0}={1}", resourceId, ResourcePackageExtensions.GetMissingResourceId(resourceId));
                return resourceId;
            }
            return ResourcePackageExtensions.GetMissingResourceId(resourceId);
        }

        private static Bitmap GetBitmap()
        {
            return ResourcePackageExtensions.CreateDefaultBitmap();
        }

        private static Icon GetIcon()
        {
            return ResourcePackageExtensions.CreateDefaultIcon();
        }

        private static T GetBinary<T>()
        {
            return default(T);
        }

        public event EventHandler CultureChanged
        {
            add
            {
                _cultureChangedEvent.CultureChanged += value;
            }
            remove
            {
                _cultureChangedEvent.CultureChanged -= value;
            }
        }
        private readonly CultureChangedEvent _cultureChangedEvent = new CultureChangedEvent();
    }
}
