// Stand-in for Wintellect.PowerCollections.Algorithms, written from this repository's callers (038 TagNameDataList,
// EditTagNamesControl; 003/018 ReportingGeneratorVariableList): only the static helpers they call.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Wintellect.PowerCollections
{
    public static class Algorithms
    {
        /// <summary>True when at least one item satisfies the predicate.</summary>
        public static bool Exists<T>(IEnumerable<T> collection, Predicate<T> predicate)
        {
            foreach (T item in collection)
            {
                if (predicate(item))
                    return true;
            }
            return false;
        }

        /// <summary>The first item that satisfies the predicate, or default(T) when none does.</summary>
        public static T FindFirstWhere<T>(IEnumerable<T> collection, Predicate<T> predicate)
        {
            foreach (T item in collection)
            {
                if (predicate(item))
                    return item;
            }
            return default(T);
        }

        /// <summary>The items of an untyped list as a typed list (a copy unless the list is already typed).</summary>
        public static IList<T> TypedAs<T>(IList untypedList)
        {
            var typed = untypedList as IList<T>;
            if (typed != null)
                return typed;
            var list = new List<T>(untypedList.Count);
            foreach (object item in untypedList)
                list.Add((T)item);
            return list;
        }

        /// <summary>Removes, in place, every item that satisfies the predicate; returns the removed items.</summary>
        public static ICollection<T> RemoveWhere<T>(IList<T> list, Predicate<T> predicate)
        {
            var removed = new List<T>();
            for (int i = list.Count - 1; i >= 0; i--)
            {
                if (predicate(list[i]))
                {
                    removed.Insert(0, list[i]);
                    list.RemoveAt(i);
                }
            }
            return removed;
        }

        /// <summary>Sorts the list in place with the comparison.</summary>
        public static void SortInPlace<T>(IList<T> list, Comparison<T> comparison)
        {
            var sorted = new List<T>(list);
            sorted.Sort(comparison);
            for (int i = 0; i < sorted.Count; i++)
                list[i] = sorted[i];
        }
    }
}
