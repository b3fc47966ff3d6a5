/*
 * Memoizes the wrapped package's GetObject results per resource id and culture, and owns every
 * disposable value it hands out. All cache access goes through one lock on the dictionary, so the
 * first fetch for a key runs once even under concurrent calls.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace lib.ResourceManagement
{
    /// <summary>
    /// Caches results by resource id and culture. Disposing this package disposes every cached
    /// IDisposable, so callers must not dispose objects they got from GetCachedObject.
    /// </summary>
    public class CachingResourcePackage : DelegatingResourcePackage, IDisposable
    {
        /// <summary>
        /// The key ignores T, so the first type requested for an id and culture decides the stored
        /// object, and later calls cast that object to their own T. Null results are stored too.
        /// </summary>
        private readonly Dictionary<Tuple<string, CultureInfo>, object> _cache = new Dictionary<Tuple<string, CultureInfo>, object>();

        public CachingResourcePackage(IResourcePackage resourcePackage)
            : base(resourcePackage)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                List<object> cachedObjects;
                lock (this._cache)
                {
                    // The snapshot and clear happen under the lock and disposal happens after it
                    // is released, so other callers do not wait on the cache while objects are
                    // disposed.
                    cachedObjects = _cache.Values.ToList();
                    _cache.Clear();
                }
                foreach (var disposable in cachedObjects.OfType<IDisposable>())
                {
                    disposable.Dispose();
                }
            }
        }

        public T GetCachedObject<T>(string resourceId)
        {
            // Reads the culture at call time, so after a culture change new entries are keyed by
            // the new culture while old entries stay cached.
            return GetCachedObject<T>(resourceId, CurrentCulture);
        }

        public T GetCachedObject<T>(string resourceId, CultureInfo culture)
        {
            lock (this._cache)
            {
                object cachedValue;
                var key = Tuple.Create(resourceId, culture);
                if (!this._cache.TryGetValue(key, out cachedValue))
                {
                    cachedValue = GetObject<T>(resourceId, culture);
                    this._cache.Add(key, cachedValue);
                }
                return (T)cachedValue;
            }
        }
    }
}
