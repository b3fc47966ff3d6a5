/*
 * Abstract holder of a value per culture, which subclasses store and look up. The base reduces it
 * to the single value returned by Current, which drives equality, hashing, text and the implicit
 * conversion to T. An instance also equals a bare T whose value matches Current. Because Equals
 * and GetHashCode read Current, both can change whenever the current value changes, so an instance
 * used as a dictionary key must keep its current value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace FSInterfaces.V1.Misc
{
    public abstract class Localizable<T> : Component, IEquatable<Localizable<T>>, IEquatable<T>
    {
        protected Localizable()
        {
        }

        /// <summary>
        /// A null container leaves the component unregistered.
        /// </summary>
        protected Localizable(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }

        public abstract IList<CultureInfo> AvailableCultures { get; }

        /// <summary>
        /// The value for the application's current culture.
        /// </summary>
        public abstract T Current { get; }

        public abstract bool ContainsValue(CultureInfo culture);

        public abstract T GetLocalized(CultureInfo culture);

        public abstract T GetLocalized(CultureInfo culture, T defaultValue);

        public abstract IDictionary<CultureInfo, T> ToDictionary();

        public virtual Localizable<T> Clone()
        {
            // Shallow copy; subclasses holding mutable collections copy them themselves.
            return (Localizable<T>)MemberwiseClone();
        }

        /// <summary>
        /// A null instance converts to default(T), for example null for string, instead of
        /// throwing.
        /// </summary>
        public static implicit operator T(Localizable<T> obj)
        {
            if (ReferenceEquals(obj, null))
                return default(T);

            return obj.Current;
        }

        /// <summary>
        /// ReferenceEquals rather than == avoids calling this operator again; two nulls are equal,
        /// a single null is not.
        /// </summary>
        public static bool operator ==(Localizable<T> obj1, Localizable<T> obj2)
        {
            if (ReferenceEquals(obj1, obj2))
                return true;

            if (ReferenceEquals(obj1, null) || ReferenceEquals(obj2, null))
                return false;

            return obj1.Equals(obj2);
        }

        public static bool operator !=(Localizable<T> obj1, Localizable<T> obj2)
        {
            return !(obj1 == obj2);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as Localizable<T>);
        }

        /// <summary>
        /// When Current is non-null, equal current values give equal hashes, matching Equals; a
        /// null Current falls back to the component's own hash.
        /// </summary>
        public override int GetHashCode()
        {
            T current = Current;
            if (current != null)
                return current.GetHashCode();

            return base.GetHashCode();
        }

        public bool Equals(Localizable<T> other)
        {
            if (ReferenceEquals(this, other))
                return true;

            if (ReferenceEquals(other, null))
                return false;

            // Equal when the current values are equal, whatever the source of the values.
            return Equals(other.Current);
        }

        public bool Equals(T other)
        {
            return object.Equals(Current, other);
        }

        /// <summary>
        /// A null Current prints as an empty string rather than throwing.
        /// </summary>
        public override string ToString()
        {
            T current = Current;
            if (current == null)
                return string.Empty;

            return current.ToString();
        }
    }
}
