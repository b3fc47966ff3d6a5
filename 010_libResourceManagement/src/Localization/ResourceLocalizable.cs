/*
 * Reads values straight from the resource package by ResourceId. A culture counts as available
 * whenever the package returns non-null for it.
 */
using System.Globalization;

namespace lib.ResourceManagement.Localization
{
    public class ResourceLocalizable<T> : Localizable<T>
    {
        #region ++ Constructors ++

        public ResourceLocalizable(IResourcePackage resourcePackage)
            : base(resourcePackage)
        {
        }

        public ResourceLocalizable(IResourcePackage resourcePackage, string resourceId)
            : this(resourcePackage)
        {
            ResourceId = resourceId;
        }

        #endregion

        #region ++ Properties ++

        public string ResourceId { get; set; }

        #endregion

        #region ++ Localizable members ++

        /// <summary>
        /// Availability needs a full lookup, so each GetLocalized call queries the package twice.
        /// For a non-nullable value type T the null comparison is always true.
        /// </summary>
        protected override bool ContainsValueCore(CultureInfo culture)
        {
            return ResourcePackage.GetObject<T>(ResourceId, culture) != null;
        }

        protected override T GetLocalizedCore(CultureInfo culture)
        {
            return ResourcePackage.GetObject<T>(ResourceId, culture);
        }

        #endregion
    }
}
