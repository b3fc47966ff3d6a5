// Stand-in for ObjectBuilder (Microsoft.Practices.ObjectBuilder), a small replacement written from the callers in
// this repository, not the maker's code: the locator (objects by key, one per work item) and the lifetime
// container (the objects a work item keeps and tears down).
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Practices.ObjectBuilder
{
    /// <summary>Where a locator looks; the callers only look in the locator itself.</summary>
    public enum SearchMode
    {
        Local
    }

    /// <summary>
    /// Objects by key. A work item's locator holds the work item (key typeof(WorkItem)), its lifetime container
    /// (key typeof(ILifetimeContainer)) and the singletons built in it (key: type and id).
    /// </summary>
    public class Locator
    {
        private readonly Dictionary<object, object> _items = new Dictionary<object, object>();

        public TItem Get<TItem>(object key, SearchMode options)
        {
            object item;
            return _items.TryGetValue(key, out item) ? (TItem)item : default(TItem);
        }

        internal bool Contains(object key)
        {
            return _items.ContainsKey(key);
        }

        internal void Add(object key, object item)
        {
            _items[key] = item;
        }

        /// <summary>Drops every key under which the object is stored.</summary>
        internal void RemoveObject(object item)
        {
            foreach (object key in _items.Where(pair => ReferenceEquals(pair.Value, item)).Select(pair => pair.Key).ToList())
            {
                _items.Remove(key);
            }
        }
    }

    /// <summary>The objects a work item keeps alive and tears down when it is disposed.</summary>
    public interface ILifetimeContainer
    {
        void Add(object item);

        void Remove(object item);
    }

    internal sealed class LifetimeContainer : ILifetimeContainer
    {
        private readonly List<object> _items = new List<object>();

        public void Add(object item)
        {
            if (!_items.Contains(item))
            {
                _items.Add(item);
            }
        }

        public void Remove(object item)
        {
            _items.Remove(item);
        }

        /// <summary>The objects, the last added first (the order they are torn down in).</summary>
        internal object[] ToTearDownOrder()
        {
            return Enumerable.Reverse(_items).ToArray();
        }
    }
}
