/*
 * Produces a localized string from a resource package, with optional composite formatting. An
 * inner ResourceLocalizable looks the text up by ResourceId and culture, and this class forwards
 * its availability checks to it. GetLocalizedCore then applies FormatArguments to the text, using
 * FormatProvider when one is set. ResourceId can be changed after construction and is passed
 * through to the inner instance.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using Dorreren.ResourceManagement;

namespace Norvatec.Nessy.Misc.Utils
{
    public class FormattingResourceLocalizable : BaseLocalizable<string>
    {
        private object[] _formatArguments;
        private IFormatProvider _formatProvider;
        /// <summary>
        /// Every culture lookup goes through this instance, and ResourceId reads and writes it
        /// directly.
        /// </summary>
        private readonly ResourceLocalizable _innerLocalizable;

        public object[] FormatArguments
        {
            get { return _formatArguments; }
            set { _formatArguments = value; }
        }

        public IFormatProvider FormatProvider
        {
            get { return _formatProvider; }
            set { _formatProvider = value; }
        }

        public string ResourceId
        {
            get { return _innerLocalizable.ResourceId; }
            set { _innerLocalizable.ResourceId = value; }
        }

        public FSResourcePackage ResourcePackage
        {
            get { return _innerLocalizable.ResourcePackage; }
        }

        public FormattingResourceLocalizable(FSResourcePackage resourcePackage)
        {
            _innerLocalizable = new ResourceLocalizable(resourcePackage);
        }

        /// <summary>
        /// Calling this with no extra arguments stores an empty array, which GetLocalizedCore
        /// treats the same as null.
        /// </summary>
        public FormattingResourceLocalizable(FSResourcePackage resourcePackage, params object[] formatArguments)
        {
            _innerLocalizable = new ResourceLocalizable(resourcePackage);
            _formatArguments = formatArguments;
        }

        public FormattingResourceLocalizable(FSResourcePackage resourcePackage, string resourceId, params object[] formatArguments)
        {
            _innerLocalizable = new ResourceLocalizable(resourcePackage, resourceId);
            _formatArguments = formatArguments;
        }

        public FormattingResourceLocalizable(FSResourcePackage resourcePackage, string resourceId, IFormatProvider formatProvider, params object[] formatArguments)
        {
            _innerLocalizable = new ResourceLocalizable(resourcePackage, resourceId);
            _formatArguments = formatArguments;
            _formatProvider = formatProvider;
        }
        
        protected override IList<CultureInfo> AvailableCulturesCore
        {
            get { return _innerLocalizable.AvailableCultures; }
        }

        protected override bool ContainsValueCore(CultureInfo culture)
        {
            return _innerLocalizable.ContainsValue(culture);
        }

        protected override string GetLocalizedCore(CultureInfo culture)
        {
            string localizedString = _innerLocalizable.GetLocalized(culture);

            // With no arguments the resource text is returned unchanged, so "Saving {0}" stays
            // "Saving {0}". Otherwise the text is used as the format string for
            // StringHelper.Format.
            if (FormatArguments == null || FormatArguments.Length == 0)
            {
                return localizedString;
            }

            if (FormatProvider == null)
                return StringHelper.Format(localizedString, FormatArguments);
            else
                return StringHelper.Format(FormatProvider, localizedString, FormatArguments);
        }
    }
}
