/*
 * A localizable string backed by an FSResourcePackage and keyed by a ResourceId that may change
 * after construction. The available cultures come from the package. The Core lookups ask the
 * package for the string under the current id and the given culture. The package is required and
 * cannot be changed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;

using Dorreren.ResourceManagement;

namespace Norvatec.Nessy.Misc.Utils
{
    public class ResourceLocalizable : BaseLocalizable<string>
    {
        private string _resourceId;
        private readonly FSResourcePackage _resourcePackage;

        public string ResourceId
        {
            get { return _resourceId; }
            set { _resourceId = value; }
        }

        public FSResourcePackage ResourcePackage
        {
            get { return _resourcePackage; }
        }
        
        public ResourceLocalizable(FSResourcePackage resourcePackage)
        {
            if (resourcePackage == null)
                throw new ArgumentNullException("resourcePackage");

            _resourcePackage = resourcePackage;
        }

        public ResourceLocalizable(FSResourcePackage resourcePackage, string resourceId)
            : this(resourcePackage)
        {
            _resourceId = resourceId;
        }

        /// <summary>
        /// This method is compiled in only for DEBUG builds, and calls to it vanish otherwise. For
        /// an empty map it adds one entry for the default culture, taken through GetLocalized. That
        /// entry is null unless the package contains the string for that culture.
        /// </summary>
        [Conditional("DEBUG")]
        internal void AddDeveloperTextIfEmpty(IDictionary<CultureInfo, string> values)
        {
            if (values.Count == 0)
                values[FSResourcePackage.DefaultCulture] = GetLocalized(FSResourcePackage.DefaultCulture);
        }

        protected override IList<CultureInfo> AvailableCulturesCore
        {
            get { return ResourcePackage.Cultures; }
        }

        protected override bool ContainsValueCore(CultureInfo culture)
        {
            return ResourcePackage.ContainsString(_resourceId, culture);
        }

        protected override string GetLocalizedCore(CultureInfo culture)
        {
            return ResourcePackage.GetString(_resourceId, culture);
        }
    }
}
