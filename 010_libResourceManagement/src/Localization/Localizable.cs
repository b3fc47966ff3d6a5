/*
 * Base for values that vary by culture. Subclasses supply ContainsValueCore and GetLocalizedCore,
 * and GetLocalized calls them in that order, returning the caller's fallback when a culture is
 * absent. Current reads through the package's CurrentCulture and retries with DefaultCulture when
 * the result is null. Equality, hashing, ToString and the implicit conversion to T all go through
 * Current, so two instances that compare equal may differ after the package switches culture.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace lib.ResourceManagement.Localization
{
    public abstract class Localizable<T> : Component, IEquatable<Localizable<T>>, IEquatable<T>
    {
        #region ++ ContainsValueCore ++

        protected abstract bool ContainsValueCore(CultureInfo culture);

        #endregion

        #region ++ GetLocalizedCore ++

        protected abstract T GetLocalizedCore(CultureInfo culture);

        #endregion

        #region ++ Constructors ++

        protected Localizable(IResourcePackage resourcePackage)
        {
            ResourcePackage = resourcePackage;
        }

        #endregion

        #region ++ ResourcePackage ++

        /// <summary>
        /// Set only by the constructor. Current and ToDictionary dereference it, so a null package
        /// makes them throw NullReferenceException.
        /// </summary>
        protected IResourcePackage ResourcePackage
        {
            get;
            private set;
        }

        #endregion

        #region ++ Current ++

        public T Current
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return CurrentCore;
            }
        }

        /// <summary>
        /// If CurrentCulture is de-CH and nothing resolves, a reference-type result is null and the
        /// DefaultCulture lookup runs. For a non-nullable value type such as int the null test is
        /// always false, so 0 is returned without a retry.
        /// </summary>
        protected virtual T CurrentCore
        {
            get
            {
                T value = GetLocalized(ResourcePackage.CurrentCulture);
                if(value == null)
                {
                    return GetLocalized(ResourcePackage.DefaultCulture);
                }

                return value;
            }
        }

        #endregion

        #region ++ Methods ++

        [System.Diagnostics.DebuggerStepThrough]
        public bool ContainsValue(CultureInfo culture)
        {
            return ContainsValueCore(culture);
        }

        [System.Diagnostics.DebuggerStepThrough]
        public T GetLocalized(CultureInfo culture)
        {
            return GetLocalized(culture, default(T));
        }

        /// <summary>
        /// defaultValue is used only when ContainsValue reports false. If it reports true but the
        /// core returns null, that null is returned.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        public T GetLocalized(CultureInfo culture, T defaultValue)
        {
            if (!ContainsValue(culture))
            {
                return defaultValue;
            }

            return GetLocalizedCore(culture);
        }

        /// <summary>
        /// One entry per AvailableCultures item; a duplicate culture overwrites through the indexer
        /// instead of throwing, and missing cultures map to default(T).
        /// </summary>
        public IDictionary<CultureInfo, T> ToDictionary()
        {
            Dictionary<CultureInfo, T> results = new Dictionary<CultureInfo, T>();
            foreach (CultureInfo culture in ResourcePackage.AvailableCultures)
            {
                results[culture] = GetLocalized(culture);
            }

            return results;
        }

        #endregion

        #region ++ Equals ++

        public override bool Equals(object obj)
        {
            return Equals(obj as Localizable<T>);
        }

        /// <summary>
        /// Hashes the Current value to match Equals, so the hash changes when the culture does.
        /// </summary>
        public override int GetHashCode()
        {
            if(Current != null)
            {
                return Current.GetHashCode();
            }
            
            return base.GetHashCode();
        }

        /// <summary>
        /// A null instance converts to default(T) instead of throwing.
        /// </summary>
        public static implicit operator T(Localizable<T> obj)
        {
            if (ReferenceEquals(obj, null))
            {
                return default(T);
            }
            
            return obj.Current;
        }

        /// <summary>
        /// Compares by Current value, not identity: two separate instances whose Current strings
        /// match are ==.
        /// </summary>
        public static bool operator ==(Localizable<T> obj1, Localizable<T> obj2)
        {
            if (ReferenceEquals(obj1, obj2))
            {
                return true;
            }

            if (!ReferenceEquals(obj1, null))
            {
                return obj1.Equals(obj2);
            }

            if (!ReferenceEquals(obj2, null))
            {
                return obj2.Equals(obj1);
            }

            return true;
        }

        public static bool operator !=(Localizable<T> obj1, Localizable<T> obj2)
        {
            return !(obj1 == obj2);
        }

        public bool Equals(Localizable<T> other)
        {
            if(ReferenceEquals(this, other))
            {
                return true;
            }

            if(ReferenceEquals(other, null))
            {
                return false;
            }

            return Equals(other.Current);
        }

        public bool Equals(T other)
        {
            // The reference check short-circuits the same instance. object.Equals handles a null
            // on either side and otherwise calls Current's own Equals.
            if(ReferenceEquals(Current, other))
            {
                return true;
            }

            return object.Equals(Current, other);
        }

        #endregion

        #region ++ Clone ++

        /// <summary>
        /// Shallow copy: the package reference and any reference-type fields are shared. Subclasses
        /// with mutable inner state override this to copy that state.
        /// </summary>
        public virtual Localizable<T> Clone()
        {
            return (Localizable<T>)MemberwiseClone();
        }

        #endregion

        #region ++ ToString ++

        /// <summary>
        /// A null Current gives an empty string rather than null.
        /// </summary>
        public override string ToString()
        {
            if(Current == null)
            {
                return string.Empty;
            }

            return Current.ToString();
        }

        #endregion
    }
}
