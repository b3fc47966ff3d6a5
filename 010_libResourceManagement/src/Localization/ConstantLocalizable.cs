/*
 * A localizable that hands back one fixed Value whatever culture is asked for.
 */
using System.Globalization;

namespace lib.ResourceManagement.Localization
{
    public class ConstantLocalizable<T> : Localizable<T>
    {
        public T Value { get; set; }

        public ConstantLocalizable(IResourcePackage resourcePackage)
            : base(resourcePackage)
        {
        }

        public ConstantLocalizable(IResourcePackage resourcePackage, T value)
            : base(resourcePackage)
        {
            Value = value;
        }

        /// <summary>
        /// Returning true for every culture, null included, makes GetLocalized always reach
        /// GetLocalizedCore, so the caller's fallback is never used.
        /// </summary>
        protected override bool ContainsValueCore(CultureInfo culture)
        {
            return true;
        }

        protected override T GetLocalizedCore(CultureInfo culture)
        {
            return Value;
        }
    }
}
