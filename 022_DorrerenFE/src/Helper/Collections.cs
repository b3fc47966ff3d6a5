/*
 * Keeps an ordered list of value pairs and converts in both directions by searching that list,
 * with a chainable builder for setup. The constructor adds the default pair first, so the two
 * default values also convert to each other. Convert falls back to the default of the target side
 * when nothing matches, while StrictConvert throws ArgumentException. The enum variant stores each
 * enum by its ToString name, so its lookups match by name rather than by enum type or number.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Dorreren.FE.Helper
{
    public static class ConversionMapping
    {
        public static ConversionMapping<T1, T2> WithDefault<T1, T2>(T1 value1, T2 value2)
        {
            return new ConversionMapping<T1, T2>(value1, value2);
        }

        /// <summary>
        /// Mutates and returns the same instance so calls chain: WithDefault(0, "none").With(1,
        /// "one") holds two pairs, the default pair first.
        /// </summary>
        public static ConversionMapping<T1, T2> With<T1, T2>(this ConversionMapping<T1, T2> mapping, T1 value1, T2 value2)
        {
            mapping.Add(value1, value2);
            return mapping;
        }
    }

    public sealed class ConversionMapping<T1, T2> : IEnumerable<KeyValuePair<T1, T2>>
    {
        private readonly T1 _defaultValue1;
        private readonly T2 _defaultValue2;
        /// <summary>
        /// Searched linearly in insertion order; when keys or values repeat, the earliest pair
        /// wins.
        /// </summary>
        private readonly List<KeyValuePair<T1, T2>> _mappings = new List<KeyValuePair<T1, T2>>();

        public ConversionMapping(T1 defaultValue1, T2 defaultValue2)
        {
            _defaultValue1 = defaultValue1;
            _defaultValue2 = defaultValue2;
            Add(defaultValue1, defaultValue2);
        }

        public void Add(T1 value1, T2 value2)
        {
            _mappings.Add(new KeyValuePair<T1, T2>(value1, value2));
        }

        public T1 Convert(T2 value)
        {
            // The static object.Equals handles null on either side, so a null value matches a pair
            // whose value is null instead of throwing.
            int index = _mappings.FindIndex(kvp => Equals(kvp.Value, value));
            if (index == -1)
                return _defaultValue1;
            return _mappings[index].Key;
        }

        public T1 StrictConvert(T2 value)
        {
            int index = _mappings.FindIndex(kvp => Equals(kvp.Value, value));
            if (index == -1)
                throw new System.ArgumentException(string.Format("No conversion possible for value '{0}' - no mapping defined.", value));
            return _mappings[index].Key;
        }

        public T2 Convert(T1 value)
        {
            int index = _mappings.FindIndex(kvp => Equals(kvp.Key, value));
            if (index == -1)
                return _defaultValue2;
            return _mappings[index].Value;
        }

        public T2 StrictConvert(T1 value)
        {
            int index = _mappings.FindIndex(kvp => Equals(kvp.Key, value));
            if (index == -1)
                throw new System.ArgumentException(string.Format("No conversion possible for value '{0}' - no mapping defined.", value));
            return _mappings[index].Value;
        }

        public IEnumerator<KeyValuePair<T1, T2>> GetEnumerator()
        {
            return _mappings.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public static class EnumConversionMapping
    {
        public static EnumConversionMapping<T> WithDefault<T>(T value1, System.Enum value2)
        {
            return new EnumConversionMapping<T>(value1, value2);
        }

        public static EnumConversionMapping<T> With<T>(this EnumConversionMapping<T> mapping, T value1, System.Enum value2)
        {
            mapping.Add(value1, value2);
            return mapping;
        }
    }

    /// <summary>
    /// Same contract as ConversionMapping&lt;T1, T2&gt;, with the second side held as enum names in
    /// strings.
    /// </summary>
    public sealed class EnumConversionMapping<T> : IEnumerable<KeyValuePair<T, string>>
    {
        private readonly T _defaultValue1;
        private readonly string _defaultValue2;
        private readonly List<KeyValuePair<T, string>> _mappings = new List<KeyValuePair<T, string>>();

        public EnumConversionMapping(T defaultValue1, Enum defaultValue2)
        {
            _defaultValue1 = defaultValue1;
            // The enum is kept only as its name, so an enum of another type with the same member
            // name will match it.
            _defaultValue2 = defaultValue2.ToString();
            Add(defaultValue1, defaultValue2);
        }

        public void Add(T value1, Enum value2)
        {
            _mappings.Add(new KeyValuePair<T, string>(value1, value2.ToString()));
        }

        public T Convert(Enum value)
        {
            // The argument is also reduced to its name, so a null enum fails here with
            // NullReferenceException.
            int index = _mappings.FindIndex(kvp => Equals(kvp.Value, value.ToString()));
            if (index == -1)
                return _defaultValue1;
            return _mappings[index].Key;
        }

        public T StrictConvert(Enum value)
        {
            int index = _mappings.FindIndex(kvp => Equals(kvp.Value, value.ToString()));
            if (index == -1)
                throw new System.ArgumentException(string.Format("No conversion possible for value '{0}' - no mapping defined.", value));
            return _mappings[index].Key;
        }

        public string Convert(T value)
        {
            int index = _mappings.FindIndex(kvp => Equals(kvp.Key, value));
            if (index == -1)
                return _defaultValue2;
            return _mappings[index].Value;
        }

        public string StrictConvert(T value)
        {
            int index = _mappings.FindIndex(kvp => Equals(kvp.Key, value));
            if (index == -1)
                throw new System.ArgumentException(string.Format("No conversion possible for value '{0}' - no mapping defined.", value));
            return _mappings[index].Value;
        }

        public IEnumerator<KeyValuePair<T, string>> GetEnumerator()
        {
            return _mappings.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
