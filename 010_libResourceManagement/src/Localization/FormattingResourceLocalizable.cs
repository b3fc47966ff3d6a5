/*
 * Produces a localized string by reading a resource id through an inner
 * ResourceLocalizable<string> and then filling its placeholders from FormatArguments with
 * string.Format. Availability is decided entirely by the inner instance, so a culture counts as
 * present exactly when the package returns a non-null string for it. When formatting fails, the
 * unformatted resource text is returned instead of an exception.
 */
using System;
using System.Globalization;

namespace lib.ResourceManagement.Localization
{
    public class FormattingResourceLocalizable : Localizable<string>
    {
        #region ++ Constructors ++

        /// <summary>
        /// Owns ResourceId; the constructors that take no id leave it null until ResourceId is set.
        /// </summary>
        private ResourceLocalizable<string> _innerLocalizable;

        public FormattingResourceLocalizable(IResourcePackage resourcePackage)
            : base(resourcePackage)
        {
            _innerLocalizable = new ResourceLocalizable<string>(resourcePackage);
        }

        /// <summary>
        /// A call such as (package, "Greeting") binds to the resourceId overload with an empty
        /// argument array rather than to this one, because string matches string better than
        /// object.
        /// </summary>
        public FormattingResourceLocalizable(IResourcePackage resourcePackage, params object[] formatArguments)
            : base(resourcePackage)
        {
            _innerLocalizable = new ResourceLocalizable<string>(resourcePackage);
            FormatArguments = formatArguments;
        }

        public FormattingResourceLocalizable(IResourcePackage resourcePackage, string resourceId, params object[] formatArguments)
            : base(resourcePackage)
        {
            _innerLocalizable = new ResourceLocalizable<string>(resourcePackage, resourceId);
            FormatArguments = formatArguments;
        }

        /// <summary>
        /// A CultureInfo passed third binds here as the FormatProvider instead of becoming the
        /// first format argument.
        /// </summary>
        public FormattingResourceLocalizable(IResourcePackage resourcePackage, string resourceId, IFormatProvider formatProvider, params object[] formatArguments)
            : base(resourcePackage)
        {
            _innerLocalizable = new ResourceLocalizable<string>(resourcePackage, resourceId);
            FormatArguments = formatArguments;
            FormatProvider = formatProvider;
        }

        #endregion

        #region ++ Properties ++

        public object[] FormatArguments { get; set; }

        public IFormatProvider FormatProvider { get; set; }

        public string ResourceId
        {
            get
            {
                return _innerLocalizable.ResourceId;
            }

            set
            {
                _innerLocalizable.ResourceId = value;
            }
        }

        #endregion

        #region ++ Localizable members ++

        protected override bool ContainsValueCore(CultureInfo culture)
        {
            return _innerLocalizable.ContainsValue(culture);
        }

        protected override string GetLocalizedCore(CultureInfo culture)
        {
            string value = _innerLocalizable.GetLocalized(culture);
            // With no arguments the text is returned untouched, so a literal "{0}" or "{{" in the
            // resource is not processed.
            if(FormatArguments == null || FormatArguments.Length == 0)
            {
                return value;
            }

            // The fallback is the thread's current culture, not the culture being looked up. For
            // example, asking for de-DE on an en-US thread formats 1.5 as "1.5".
            IFormatProvider formatProvider = FormatProvider ?? CultureInfo.CurrentCulture;
            return SafeFormat(formatProvider, value, FormatArguments);
        }

        #endregion

        #region ++ Clone ++

        public override Localizable<string> Clone()
        {
            FormattingResourceLocalizable result = (FormattingResourceLocalizable)base.Clone();
            // The inner localizable is copied so setting ResourceId on the clone leaves the
            // original unchanged.
            result._innerLocalizable = (ResourceLocalizable<string>)_innerLocalizable.Clone();
            return result;
        }

        #endregion

        #region ++ Helpers ++

        /// <summary>
        /// ArgumentNullException covers a missing resource, where format is null, and null is then
        /// returned. FormatException covers bad placeholders such as "{2}" with only two arguments.
        /// </summary>
        private static string SafeFormat(IFormatProvider formatProvider, string format, params object[] args)
        {
            try
            {
                return string.Format(formatProvider, format, args);
            }
            catch (ArgumentNullException)
            {
                return format;
            }
            catch (FormatException)
            {
                return format;
            }
        }

        #endregion
    }
}
