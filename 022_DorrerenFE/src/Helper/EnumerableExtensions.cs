using System;
using System.Collections.Generic;

namespace Dorreren.FE.Helper
{
    /// <summary>
    /// Small LINQ-style helpers for sequences, collections and dictionaries; each enumerates its
    /// source once, in order.
    /// </summary>
    public static class EnumerableExtensions
    {
        /// <summary>
        /// Returns the zero-based position of the first element equal to the item, or -1 if none
        /// matches or the sequence is empty.
        /// </summary>
        public static int IndexOf<T>(this IEnumerable<T> source, T item)
        {
            var i = 0;
            foreach (var element in source)
            {
                // Uses the default equality comparer, so a null element matches only a null item.
                if (EqualityComparer<T>.Default.Equals(element, item))
                    return i;
                i++;
            }

            return -1;
        }

        /// <summary>
        /// Runs through a list, and adds those elements to the collection, which is not inside this collection. Those elements which are inside this collection, wont be added.
        /// </summary>
        /// <typeparam name="T">The type of underlying object in the collection and list.</typeparam>
        /// <param name="collection">The target collection on which elements will be added which are not already inside the collection.</param>
        /// <param name="items">The list of elements which will be added to the collection, if they are not in this collection.</param>
        public static void AddIfNotExists<T>(this ICollection<T> collection, IEnumerable<T> items)
        {
            // Duplicates inside the items themselves are also skipped, because each add is checked
            // against the collection as it grows.
            items.ForEach(i => collection.AddIfNotExists(i));
        }
        /// <summary>
        /// If the item can't be found in the collection, the item will be added to the collection. Otherwise the item wont be added.
        /// </summary>
        /// <typeparam name="T">The type of underlying object in the collection and list.</typeparam>
        /// <param name="collection">The target collection.</param>
        /// <param name="item">The item which should be added.</param>
        public static void AddIfNotExists<T>(this ICollection<T> collection, T item)
        {
            // Uses the collection's own Contains, so the equality used is whatever that collection
            // defines (for a HashSet, its comparer).
            if (!collection.Contains(item))
                collection.Add(item);
        }
        /// <summary>
        /// Runs through a list, and adds those elements to the collection, which are not null.
        /// </summary>
        /// <typeparam name="T">The type of underlying object in the collection and list.</typeparam>
        /// <param name="collection">The target collection on which elements will be added.</param>
        /// <param name="items">The list of elements which will be added to the collection.</param>
        public static void AddIfNotNull<T>(this ICollection<T> collection, IEnumerable<T> items)
        {
            items.ForEach(i => collection.AddIfNotNull(i));
        }
        /// <summary>
        /// If the item is not null, it will be added to the collection. Otherwise nothing will be added.
        /// </summary>
        /// <typeparam name="T">The type of underlying object in the collection and list.</typeparam>
        /// <param name="collection">The target collection.</param>
        /// <param name="item">The item which should be added.</param>
        public static void AddIfNotNull<T>(this ICollection<T> collection, T item)
        {
            if (item != null)
                collection.Add(item);
        }

        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (var item in source)
            {
                action(item);
            }
        }
        /// <summary>
        /// Overload that also passes the zero-based position of each element to the action.
        /// </summary>
        public static void ForEach<T>(this IEnumerable<T> source, Action<int, T> action)
        {
            var i = 0;
            foreach (var item in source)
            {
                action(i, item);
                i++;
            }
        }

        public static TValue GetOrAdd<TKey, TValue>(this IDictionary<TKey, TValue> dict, TKey key) where TValue : new()
        {
            return dict.GetOrAdd(key, () => new TValue());
        }
        /// <summary>
        /// The factory runs only when the key is missing, so an existing value is returned
        /// untouched and never replaced.
        /// </summary>
        public static TValue GetOrAdd<TKey, TValue>(this IDictionary<TKey, TValue> dict, TKey key, Func<TValue> createValue)
        {
            if (!dict.TryGetValue(key, out var value))
            {
                value = createValue();
                dict.Add(key, value);
            }
            return value;
        }
    }
}
