using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;


namespace Norvatec.Nessy.Misc.Utils.Misc
{
    /// <summary>
    /// Container for collection manipulating methods.
    /// </summary>
    public static class Iterator
    {
        /// <summary>
        /// Tests, whether the passed enumeration contains this instance.
        /// </summary>
        /// <typeparam name="T">Type of the items in the enumeration.</typeparam>
        /// <param name="enumeration">IEnumerable&lt;T&gt; reference.</param>
        /// <param name="item">Reference type that shall be tested whether to be contained aggregate.</param>
        /// <returns>True if the passed parameter is contained, otherwise false.</returns>
        public static bool Contains<T>(IEnumerable<T> enumeration, T item) where T : class
        {
            if (enumeration == null) return false;

            foreach (T current in enumeration)
            {
                // == on the class constraint compares references, so an equal but separate object
                // does not count as contained.
                if (current == item) return true;
            }
            return false;
        }

        /// <summary>
        /// Tests, whether any of the items in the enumeration contains this instance.
        /// </summary>
        /// <typeparam name="T">Type of the items in the enumeration.</typeparam>
        /// <param name="enumeration">IEnumerable&lt;T&gt; reference.</param>
        /// <param name="predicate">Predicate which is tested for executing the methods.</param>
        /// <returns>True if the predicate is true for any of the items, otherwise false.</returns>
        public static bool ContainsAny<T>(IEnumerable<T> enumeration, Predicate<T> predicate)
        {
            if (enumeration == null) return false;

            foreach (T current in enumeration)
            {
                if (predicate(current)) return true;
            }
            return false;
        }

        /// <summary>
        /// Tests whether the passed enumeration is empty or not.
        /// </summary>
        /// <typeparam name="T">Type of the items in the enumeration.</typeparam>
        /// <param name="enumeration">IEnumerable&lt;T&gt; reference.</param>
        /// <returns>True if the passed enumeration does not have any item, otherwise false.</returns>
        public static bool IsEmpty<T>(IEnumerable<T> enumeration)
        {
            // Only the first item is fetched, so this returns at once even on very long or endless
            // sequences; null throws, unlike the other methods.
            foreach (T _ in enumeration)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the first item of the enumeration or returns default if empty.
        /// </summary>
        /// <typeparam name="T">Type of the items in the enumeration.</typeparam>
        /// <param name="enumeration">IEnumerable&lt;T&gt; reference.</param>
        /// <returns>First item of the enumeration or default if empty or null.</returns>
        public static T First<T>(IEnumerable<T> enumeration)
        {
            if (enumeration == null) return default(T);

            foreach (T current in enumeration)
            {
                return current;
            }
            // default(T) is returned for both empty and null, so for a value type or a sequence
            // holding nulls a stored default cannot be told apart from "empty".
            return default(T);
        }

        /// <summary>
        /// Returns the last item of the enumeration or default.
        /// Please realize that the complere list need to iterated to determine the last item.
        /// </summary>
        /// <typeparam name="T">Type of the items in the enumeration.</typeparam>
        /// <param name="enumeration">IEnumerable&lt;T&gt; reference.</param>
        /// <returns>Last item of the enumeration or default if empty or null.</returns>
        public static T Last<T>(IEnumerable<T> enumeration)
        {
            if (enumeration == null) return default(T);

            T lastItem = default(T);
            // The whole sequence is walked, so on an endless sequence this never returns.
            foreach (T item in enumeration)
            {
                lastItem = item;
            }
            return lastItem;
        }

        /// <summary>
        /// Retrieves the amount of items of the enumeration.
        /// </summary>
        /// <typeparam name="T">Type of the items in the enumeration.</typeparam>
        /// <param name="enumeration">IEnumerable&lt;T&gt; reference.</param>
        /// <returns>Count of the items.</returns>
        public static int GetCount<T>(IEnumerable<T> enumeration)
        {
            if (enumeration == null) return 0;

            int count = 0;
            foreach (T _ in enumeration)
            {
                count++;
            }
            return count;
        }

        /// <summary>Coerces the IEnumerable into IEnumerable&lt;T&gt;, where T is a reference type.</summary>
        /// <typeparam name="T">Passed item will be returned as T if possible. Else it will be skipped.</typeparam>
        /// <param name="enumeration">Any IEnumerable reference type instance.</param>
        /// <returns>IEnumerable where T is a reference type.</returns>
        /// <remarks>
        /// This method safely iterates the passed enumeration. Every item that cannot be cast to be T
        /// will be discarded / or skipped.
        /// </remarks>
        public static IEnumerable<T> IterateAs<T>(this IEnumerable enumeration) 
        {
            if (enumeration == null)
                yield break;

            foreach (object item in enumeration)
            {
                // The is test skips items of other types and also nulls, since null never matches
                // a type test.
                if (item is T)
                    yield return (T)item;
            }
        }

        /// <summary>Coerces the IEnumerable into IEnumerable&lt;T&gt;, where T is a value type.</summary>
        /// <typeparam name="T">Passed item will be returned as T if possible.</typeparam>
        /// <param name="enumeration">Any IEnumerable reference type instance.</param>
        /// <returns>IEnumerable where T is a value type.</returns>
        /// <remarks>
        /// This method is unsafe iterating the passed enumeration, but works only for value types.
        /// A InvalidCastException will be thrown if an item cannot be converted to T!
        /// </remarks>
        public static IEnumerable<T> UnsafeIterateAs<T>(IEnumerable enumeration)
        {
            if (enumeration == null)
                yield break;

            foreach (object item in enumeration) 
            {
                // The cast unboxes, so the stored type must be exactly T; a boxed int read as long
                // throws InvalidCastException.
                yield return (T)item;
            }
        }

        /// <summary>Recursively iterates the specified parent control and returns its child controls.</summary>
        /// <param name="parent">Specified parent control.</param>
        /// <returns>Enumeration of children, transitive closure of children (children of children).</returns>
        public static IEnumerable<Control> IterateAncestors(Control parent)
        {
            // Children come before their own descendants, depth first, in the order of each
            // Controls collection.
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in IterateAncestors(child))
                {
                    yield return grandChild;
                }
            }
        }

        /// <summary>Recursively iterates the specified parent control and returns its child controls.</summary>
        /// <param name="parent">Specified parent control.</param>
        /// <param name="predicate">The predicate have to return true that the control is returned and further searched</param>
        /// <returns>
        /// Enumeration of children, transitive closure of children (children of children) if the predicate
        /// returns true.
        /// </returns>
        public static IEnumerable<Control> IterateAncestors(Control parent, Predicate<Control> predicate)
        {
            foreach (Control child in parent.Controls)
            {
                // A child rejected by the predicate is skipped together with all its descendants,
                // even ones that would pass.
                if (predicate(child) == false)
                    continue;

                yield return child;
                foreach (Control grandChild in IterateAncestors(child, predicate))
                {
                    yield return grandChild;
                }
            }
        }

        /// <summary>Gets the element with the specified index in the specified enumeration.</summary>
        /// <typeparam name="T">The type of the passed enumeration.</typeparam>
        /// <param name="enumeration">Enumeration containing the searched item.</param>
        /// <param name="index">Specified index of the searched item.</param>
        /// <returns>Searched item for the specifed index</returns>
        /// <exception cref="ArgumentOutOfRangeException">
        /// Thrown if the index is out of range of the indices in the specified enumeration.
        /// </exception>
        public static T Get<T>(IEnumerable<T> enumeration, int index)
        {
            int i = 0;
            foreach (T item in enumeration)
            {
                if (i == index) return item;
                i++;
            }
            // A negative index, or one past the end, walks the whole sequence before throwing.
            throw new ArgumentOutOfRangeException("index", index, "The passed index is invalid.");
        }

        /// <summary>
        /// Gets the first count elements of the passed enumeration.
        /// </summary>
        /// <typeparam name="T">Type of the items of the enumeration.</typeparam>
        /// <param name="enumeration">Source enumeration from which the n items shall be returned.</param>
        /// <param name="count">Count of items to be returned.</param>
        /// <returns>An enumeration of items with type T.</returns>
        public static IEnumerable<T> GetNItems<T>(IEnumerable<T> enumeration, int count)
        {
            int counter = 0;
            foreach (T item in enumeration)
            {
                // The check comes before the yield, so exactly count items come out; a count of
                // zero gives nothing, and a negative count gives everything.
                if (counter++ == count) 
                    yield break;
                yield return item;
            }
        }
    }
}
