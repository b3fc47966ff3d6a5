// Stand-in for Wintellect.PowerCollections.Set<T>, written from this repository's callers (038 PIViewer):
// an unordered set of distinct items on top of HashSet<T>; only the members the callers use.
using System.Collections;
using System.Collections.Generic;

namespace Wintellect.PowerCollections
{
    public class Set<T> : ICollection<T>
    {
        private readonly HashSet<T> _items = new HashSet<T>();

        public int Count { get { return _items.Count; } }

        public bool IsReadOnly { get { return false; } }

        public void Add(T item)
        {
            _items.Add(item);
        }

        public void AddMany(IEnumerable<T> collection)
        {
            _items.UnionWith(collection);
        }

        public bool Remove(T item)
        {
            return _items.Remove(item);
        }

        public void Clear()
        {
            _items.Clear();
        }

        public bool Contains(T item)
        {
            return _items.Contains(item);
        }

        /// <summary>True when both sets hold the same items.</summary>
        public bool IsEqualTo(Set<T> otherSet)
        {
            return _items.SetEquals(otherSet._items);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            _items.CopyTo(array, arrayIndex);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
