using System;
using System.Collections.Generic;
using System.Linq;


namespace Norvatec.Nessy.Misc.Utils.Misc
{
    /// <summary>
    /// A collection of useful extension methods that manipulate IEnumerable e.g. IList
    /// </summary>
    public static class EnumerableExtensions
    {
        /// <summary>
        /// Performs the passed operation foreach item.
        /// </summary>
        /// <typeparam name="T">Type of the items.</typeparam>
        /// <param name="items">IEnumerable&lt;T&gt;</param>
        /// <param name="action">Action to be performed for each item.</param>
        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            // Nothing runs until the loop starts, and an exception from the action stops it at
            // that item.
            foreach (T item in items)
                action(item);
        }

        /// <summary>
        /// Performs a search with the predicate and returns the zero-based index of the first element that meets
        /// the criteria defined by the predicate.  Returns -1 upon a failed search.
        /// </summary>
        /// <typeparam name="T">Type of the items.</typeparam>
        /// <param name="items">IEnumerable&lt;T&gt;</param>
        /// <param name="predicate">A System.Predicate delegate that defines a method that determines whether an
        /// element is valid for the search.</param>
        /// <returns>Returns the zero-based index in items of the first element that matches the predicate, or -1
        /// if an element is not found.</returns>
        public static int FirstIndexWhere<T>(this IEnumerable<T> items, Predicate<T> predicate)
        {
            int index = 0;
            // The index counts the order of enumeration, so on an unordered source it only has
            // meaning for that one pass.
            foreach (T item in items)
            {
                if (predicate(item))
                    return index;
                index++;
            }
            return -1;
        }

        /// <summary>
        /// Performs a search with the predicate and returns the zero-based index of the last element that meets
        /// the criteria defined by the predicate.  Returns -1 upon a failed search.
        /// </summary>
        /// <typeparam name="T">Type of the items.</typeparam>
        /// <param name="items">IEnumerable&lt;T&gt;</param>
        /// <param name="predicate">A System.Predicate delegate that defines a method that determines whether an
        /// element is valid for the search.</param>
        /// <returns>Returns the zero-based index in items of the last element that matches the predicate, or -1
        /// if an element is not found.</returns>
        public static int LastIndexWhere<T>(this IEnumerable<T> items, Predicate<T> predicate)
        {
            // We must make a copy, since enumerations are read-only by design.
            List<T> l = items.ToList();
            // Going backward from the end gives the last match first; the copy is needed because
            // an IEnumerable cannot be indexed or walked backward.
            for (int i = l.Count - 1; i >= 0; i--)
            {
                if (predicate(l[i]))
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Generates int values in a range beginning with the first value and ending with the last value.
        /// We need this method in ISX for MultiSelect filters.
        /// </summary>
        public static IEnumerable<int> FromTo(int first, int last)
        {
            // Both ends are included, so FromTo(2, 4) gives 2, 3, 4 and first > last gives
            // nothing; when last is int.MaxValue, i overflows and the loop does not end.
            for (int i = first; i <= last; i++)
            {
                yield return i;
            }
        }

        /// <summary>
        /// Generates an instance type that 'repeats' (calls) the passed method 'count' times.
        /// We need this method in ISX for MultiSelect filters.
        /// </summary>
        /// <typeparam name="T">Return type of the delegate method.</typeparam>
        /// <param name="count">Specifies the count of repetition.</param>
        /// <param name="generator">Function delegate that returns a value.</param>
        /// <returns>IEnumerable of passed type.</returns>
        public static IEnumerable<T> Repeat<T>(int count, Func<T> generator)
        {
            // The generator runs again on every enumeration, so enumerating twice gives new values
            // each time; a count of zero or less gives nothing.
            for (int i = 0; i < count; i++)
            {
                yield return generator();
            }
        }

        /// <summary>
        /// Generates an instance type that 'repeats' (calls) the passed method 'count' times with index as actual parameter.
        /// We need this method in ISX for MultiSelect filters.
        /// </summary>
        /// <typeparam name="T">Return type of the delegate method.</typeparam>
        /// <param name="count">Specifies the count of repetition.</param>
        /// <param name="generator">Function delegate that returns a value.</param>
        /// <returns>IEnumerable of passed type.</returns>
        public static IEnumerable<T> Repeat<T>(int count, Func<int, T> generator)
        {
            for (int i = 0; i < count; i++)
            {
                yield return generator(i);
            }
        }

        /// <summary>
        /// Concatenates the passed item to the IEnumerable type.
        /// </summary>
        /// <typeparam name="T">Type of the source and destination item.</typeparam>
        /// <param name="items">Items that shall be multiplied.</param>
        /// <param name="itemToAppend">Item that shall be appended to items.</param>
        /// <returns>IEnumerable with passed element appended.</returns>
        public static IEnumerable<T> Concat<T>(this IEnumerable<T> items, T itemToAppend)
        {
            foreach (T item in items)
            {
                yield return item;
            }
            // The item is appended after the source ends, so it is yielded even when the source is
            // empty.
            yield return itemToAppend;
        }

        /// <summary>
        /// Removes all items using the predicate.
        /// </summary>
        /// <typeparam name="TItem"></typeparam>
        /// <param name="instance">The list from which to remove items.</param>
        /// <param name="predicate">The predicate to use for filtering.</param>
        /// <exception cref="ArgumentNullException">
        /// instance or predicate is null.
        /// </exception>
        public static void RemoveAll<TItem>(this IList<TItem> instance, Predicate<TItem> predicate)
        {
            // empty afterRemove action
            RemoveAllAndAction(instance, predicate, item => { });
        }

        /// <summary>
        /// Removes all items using the predicate and execute the afterRemove action if an item
        /// gets removed.
        /// </summary>
        /// <typeparam name="TItem"></typeparam>
        /// <param name="instance">The list from which to remove items.</param>
        /// <param name="predicate">The predicate to use for filtering.</param>
        /// <param name="afterRemove">The action to fire if an item has been removed.</param>
        /// <exception cref="ArgumentNullException">
        /// instance, predicate or afterRemove is null.
        /// </exception>
        public static void RemoveAllAndAction<TItem>(this IList<TItem> instance, Predicate<TItem> predicate, Action<TItem> afterRemove)
        {
            if (instance == null)
            {
                throw new ArgumentNullException("instance");
            }
            if (predicate == null)
            {
                throw new ArgumentNullException("predicate");
            }
            if (afterRemove == null)
            {
                throw new ArgumentNullException("afterRemove");
            }

            // The count is read once and then adjusted by hand, because after each RemoveAt the
            // items behind move down by one index.
            int count = instance.Count;
            for (int i = 0; i < count; i++)
            {
                TItem item = instance[i];
                if (predicate(item))
                {
                    instance.RemoveAt(i);
                    --count;
                    // Stepping i back checks the item that just moved into the freed place, so two
                    // neighbouring matches are both removed.
                    --i;
                    // The callback runs after the item is already out of the list, so the list it
                    // sees no longer holds the item.
                    afterRemove(item);
                }
            }
        } 

    }
}
