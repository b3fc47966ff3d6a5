/*
 * Maps each supported CLR numeric type, plus Char, to one shared traits instance that is built
 * once when the class is first used. Callers then get comparison and range rules by type instead
 * of switching on it. Lookups use the dictionary indexer, so a type that is not registered throws
 * KeyNotFoundException.
 */
using System;
using System.Collections.Generic;

namespace Dorreren.FE.Types.Numeric
{
    internal static class FENumericTraitsCache
    {
        private static readonly Dictionary<Type, object> Instances = CreateInstances();

        private static Dictionary<Type, object> CreateInstances()
        {
            var instances = new Dictionary<Type, object>();

            // Char gets its own traits, which are assigned the non-numeric family.
            instances.Add(typeof(Char), new FEUCharTraits());

            instances.Add(typeof(Byte), new FEUInt8Traits());
            instances.Add(typeof(UInt16), new FEUInt16Traits());
            instances.Add(typeof(UInt32), new FEUInt32Traits());
            instances.Add(typeof(UInt64), new FEUInt64Traits());

            instances.Add(typeof(SByte), new FEInt8Traits());
            instances.Add(typeof(Int16), new FEInt16Traits());
            instances.Add(typeof(Int32), new FEInt32Traits());
            instances.Add(typeof(Int64), new FEInt64Traits());

            instances.Add(typeof(Single), new FEFloat32Traits());
            instances.Add(typeof(Double), new FEFloat64Traits());
            instances.Add(typeof(Decimal), new FEDecimalTraits());

            return instances;
        }

        /// <summary>
        /// Gets the traits object for the given numeric type.
        /// </summary>
        public static FENumericTraits<T> Get<T>()
        {
            Type containedType = typeof(T);
            // The instance stored under typeof(T) was created as FENumericTraits<T>, so the cast
            // below matches for every registered type.
            var traits = Instances[containedType];
            return (FENumericTraits<T>)traits;
        }


        /// <summary>
        /// Gets the traits object for the numeric value.
        /// </summary>
        internal static object Get(object number)
        {
            // Uses the runtime type, so a boxed Int32 finds the Int32 traits; a null number throws
            // before the lookup.
            Type containedType = number.GetType();
            return Instances[containedType];
        }
    }
}
