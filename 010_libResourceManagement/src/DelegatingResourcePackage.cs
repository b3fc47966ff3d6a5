/*
 * Forwards every IResourcePackage member to one inner package and is the base for wrappers such as
 * the caching package. Event subscriptions go straight to the inner package, so its own add and
 * remove logic applies to them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace lib.ResourceManagement
{
    public class DelegatingResourcePackage : IResourcePackage
    {
        private readonly IResourcePackage _resourcePackage;

        public DelegatingResourcePackage(IResourcePackage resourcePackage)
        {
            // A null argument becomes a NullResourcePackage, so _resourcePackage is never null.
            resourcePackage = resourcePackage ?? new NullResourcePackage();

            // Wrapping another delegating package takes its inner package instead, so chains
            // collapse to a single hop; a caching package wrapped this way is bypassed, and its
            // cache is not shared.
            var delegatingResourcePackage = resourcePackage as DelegatingResourcePackage;
            if(delegatingResourcePackage != null)
                this._resourcePackage = delegatingResourcePackage._resourcePackage;
            else
                this._resourcePackage = resourcePackage;
        }

        public CultureInfo DefaultCulture
        {
            get { return _resourcePackage.DefaultCulture; }
        }

        public CultureInfo CurrentCulture
        {
            get { return _resourcePackage.CurrentCulture; }
        }

        public bool ShowResourceIDs
        {
            get { return _resourcePackage.ShowResourceIDs; }
        }

        public bool ShowAlsoValues
        {
            get { return _resourcePackage.ShowAlsoValues; }
        }

        public event EventHandler CultureChanged
        {
            add { _resourcePackage.CultureChanged += value; }
            remove { _resourcePackage.CultureChanged -= value; }
        }

        public IEnumerable<CultureInfo> AvailableCultures
        {
            get { return _resourcePackage.AvailableCultures; }
        }

        public T GetObject<T>(string resourceId)
        {
            return _resourcePackage.GetObject<T>(resourceId);
        }

        public T GetObject<T>(string resourceId, CultureInfo culture)
        {
            return _resourcePackage.GetObject<T>(resourceId, culture);
        }

        public void ChangeCulture(CultureInfo newCulture, bool showResourceIDs = false, bool showAlsoValues = false)
        {
            _resourcePackage.ChangeCulture(newCulture, showResourceIDs, showAlsoValues);
        }

        /// <summary>
        /// Reports the inner package, so a wrapper prints the same text as what it wraps.
        /// </summary>
        public override string ToString()
        {
            return _resourcePackage.ToString();
        }
    }
}
