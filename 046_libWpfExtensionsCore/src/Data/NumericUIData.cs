/*
 * Describes a numeric input with untyped minimum, maximum and step values, each raising
 * PropertyChanged only when the new value differs by object.Equals. The static factories build the
 * typed NumericUIData<T> for int, ulong, long and double, setting both Value and DefaultValue to
 * the given default. By default the range spans the whole type and Interval stays null.
 */
using System;
using System.Reflection;

namespace lib.WpfExtensions.Core.Data
{
    public class NumericUIData : UIData, INumericUIData
    {
        /// <summary>
        /// Held as object so one class serves every numeric type. Boxed numbers compare by value in
        /// the setters below, so assigning 5 again over a boxed 5 raises nothing.
        /// </summary>
        private object _minValue, _maxValue;
        private object _interval;

        public NumericUIData()
            : base(null)
        {
        }

        /// <summary>
        /// Example: Int(5, 0, 10) gives Value 5, DefaultValue 5, the range 0..10 and Interval null.
        /// </summary>
        public static NumericUIData<int> Int(
            int defaultValue = default(int),
            int minValue = Int32.MinValue,
            int maxValue = Int32.MaxValue,
            int? interval = null)
        {
            // The object initializer runs after the NumericUIData<int> constructor and overwrites
            // the type-wide defaults that constructor set.
            return new NumericUIData<int>
            {
                Value = defaultValue,
                DefaultValue = defaultValue,
                MinValue = minValue,
                MaxValue = maxValue,
                Interval = interval
            };
        }

        /// <summary>
        /// The default minimum of ulong is 0, so the default range holds no negative values.
        /// </summary>
        public static NumericUIData<ulong> ULong(
            ulong defaultValue = default(ulong),
            ulong minValue = UInt64.MinValue,
            ulong maxValue = UInt64.MaxValue,
            ulong? interval = null)
        {
            return new NumericUIData<ulong>
            {
                Value = defaultValue,
                DefaultValue = defaultValue,
                MinValue = minValue,
                MaxValue = maxValue,
                Interval = interval
            };
        }

        public static NumericUIData<long> Long(
            long defaultValue = default(long),
            long minValue = Int64.MinValue,
            long maxValue = Int64.MaxValue,
            long? interval = null)
        {
            return new NumericUIData<long>
            {
                Value = defaultValue,
                DefaultValue = defaultValue,
                MinValue = minValue,
                MaxValue = maxValue,
                Interval = interval
            };
        }

        /// <summary>
        /// double.MinValue is the most negative finite double, so the default range covers every
        /// finite double but not the infinities.
        /// </summary>
        public static NumericUIData<double> Double(
            double defaultValue = default(double),
            double minValue = double.MinValue,
            double maxValue = double.MaxValue,
            double? interval = null)
        {
            return new NumericUIData<double>
            {
                Value = defaultValue,
                DefaultValue = defaultValue,
                MinValue = minValue,
                MaxValue = maxValue,
                Interval = interval
            };
        }

        [Obfuscation(Exclude = true)]
        public object MinValue
        {
            get { return _minValue; }
            set
            {
                if (!Equals(_minValue, value))
                {
                    _minValue = value;
                    OnPropertyChanged("MinValue");
                }
            }
        }

        [Obfuscation(Exclude = true)]
        public object MaxValue
        {
            get { return _maxValue; }
            set
            {
                if (!Equals(_maxValue, value))
                {
                    _maxValue = value;
                    OnPropertyChanged("MaxValue");
                }
            }
        }

        /// <summary>
        /// The factories pass a nullable here: null stays null, and a value is boxed as the plain
        /// number, e.g. int? 2 becomes a boxed int 2.
        /// </summary>
        [Obfuscation(Exclude = true)]
        public object Interval
        {
            get { return _interval; }
            set
            {
                if (!Equals(_interval, value))
                {
                    _interval = value;
                    OnPropertyChanged("Interval");
                }
            }
        }
    }
}
