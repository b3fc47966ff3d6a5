/*
 * Typed view over NumericUIData. Value, DefaultValue, MinValue and MaxValue are cast to T, and T's
 * own public static MinValue and MaxValue fields, read by reflection, give the default range.
 * IsBetweenMinMax checks a value against the current range with both ends inclusive.
 */
using System.Collections.Generic;
using System.Reflection;

namespace lib.WpfExtensions.Core.Data
{
    public class NumericUIData<T> : NumericUIData, IUIData<T>
    {
        /// <summary>
        /// Static per closed generic type, so the reflection runs once for each T; it is null when
        /// T has no public static field with that name.
        /// </summary>
        [Obfuscation(Exclude = true)]
        public static readonly object MaxValueOfTypeT = TryReadStaticField("MaxValue");
        [Obfuscation(Exclude = true)]
        public static readonly object MinValueOfTypeT = TryReadStaticField("MinValue");

        private static object TryReadStaticField(string name)
        {
            // Public constants such as Int32.MaxValue are static literal fields, so GetField finds
            // them and GetValue(null) returns their boxed value.
            var fieldInfo = typeof(T).GetField(name, BindingFlags.Public | BindingFlags.Static);

            if (fieldInfo == null)
                return null;

            return fieldInfo.GetValue(null);
        }

        public NumericUIData()
        {
            Value = default(T);
            this.DefaultValue = default(T);
            // Assigned on the object-typed base property because the reflected value is untyped
            // and may be null.
            base.MaxValue = MaxValueOfTypeT;
            base.MinValue = MinValueOfTypeT;
            this.Interval = null;
        }

        [Obfuscation(Exclude = true)]
        public new T Value
        {
            get { return UIData.Cast<T>(base.Value); }
            set { base.Value = value; }
        }

        [Obfuscation(Exclude = true)]
        public new T DefaultValue
        {
            get { return UIData.Cast<T>(base.DefaultValue); }
            set { base.DefaultValue = value; }
        }

        [Obfuscation(Exclude = true)]
        public new T MinValue
        {
            get { return UIData.Cast<T>(base.MinValue); }
            set { base.MinValue = value; }
        }

        [Obfuscation(Exclude = true)]
        public new T MaxValue
        {
            get { return UIData.Cast<T>(base.MaxValue); }
            set { base.MaxValue = value; }
        }

        public bool IsBetweenMinMax(T value)
        {
            var comparer = Comparer<T>.Default;
            // Both bounds are inclusive: with the range 1..10, 10 passes and 11 fails.
            return comparer.Compare(value, this.MinValue) >= 0 &&
                   comparer.Compare(value, this.MaxValue) <= 0;
        }
    }
}
