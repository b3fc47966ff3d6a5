using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using FSInterfaces.V1.Misc;

using Dorreren.ResourceManagement;

namespace Norvatec.Nessy.Misc.Utils
{
	public abstract class BaseLocalizable<T> : Localizable<T> where T : class
	{
        protected abstract IList<CultureInfo> AvailableCulturesCore { get; }

	    protected abstract bool ContainsValueCore(CultureInfo culture);
        protected abstract T GetLocalizedCore(CultureInfo culture);

        public sealed override IList<CultureInfo> AvailableCultures
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return AvailableCulturesCore; }
        }

        /// <summary>
        /// Automatically fixes culture retrieval based on the APPLICATION's CurrentCulture.
        /// For example, if string is not defined for a certain culture it will
        /// actually return the value of the DefaultCulture.
        /// </summary>
        public sealed override T Current
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return CurrentCore; }
        }

        protected virtual T CurrentCore
        {
            get
            {
                // Falls back to the default culture when the current culture has no value; still
                // null if neither has one.
                var value = GetLocalized(FSResourceManager.CurrentCulture);

                // When no translation available use the default culture
                if (value == null)
                    return GetLocalized(FSResourcePackage.DefaultCulture);

                return value;
            }
        }

        protected BaseLocalizable()
        {
        }

	    protected BaseLocalizable(IContainer container)
	        : base(container)
	    {
        }


        #region public API
        [System.Diagnostics.DebuggerStepThrough]
        public sealed override bool ContainsValue(CultureInfo culture)
        {
            return ContainsValueCore(culture);
        }

        [System.Diagnostics.DebuggerStepThrough]
        public sealed override T GetLocalized(CultureInfo culture)
        {
            return GetLocalized(culture, null);
        }
        
        [System.Diagnostics.DebuggerStepThrough]
        public sealed override T GetLocalized(CultureInfo culture, T defaultValue)
        {
            // the passed default value is returned when the culture is not available
            if (!ContainsValue(culture))
                return defaultValue;

            return GetLocalizedCore(culture);
        }

        /// <summary>
        /// Built from the available cultures; a culture without a value maps to null.
        /// </summary>
        public sealed override IDictionary<CultureInfo, T> ToDictionary()
        {
            var result = new Dictionary<CultureInfo, T>();

            foreach (var c in AvailableCultures)
            {
                result[c] = GetLocalized(c);
            }
            return result;
        }
        #endregion
	}
}
