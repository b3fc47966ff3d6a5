// Stand-in for the Composite UI Application Block (Microsoft.Practices.CompositeUI), a small replacement written from
// the callers in this repository, not the maker's code: the collections of objects built in a work item (its child
// work items, its smart parts).
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.ObjectBuilder;

namespace Microsoft.Practices.CompositeUI.Collections
{
    /// <summary>
    /// Objects by id, built (AddNew) or built up (Add) in the work item of the locator, and kept in its lifetime
    /// container. Removing an object tears it down (a work item is disposed). The creation delegate, when given,
    /// makes the object for an id that Get does not find; the filter, when given, hides the objects it rejects.
    /// </summary>
    public class ManagedObjectCollection<TItem>
    {
        private readonly ILifetimeContainer _lifetime;
        private readonly Locator _locator;
        private readonly Builder _builder;
        private readonly Func<string, TItem> _indexerCreationDelegate;
        private readonly Predicate<TItem> _filter;
        private readonly Dictionary<string, TItem> _items = new Dictionary<string, TItem>();

        public ManagedObjectCollection(ILifetimeContainer container, Locator locator, Builder builder, SearchMode searchMode,
            Func<string, TItem> indexerCreationDelegate, Predicate<TItem> filter)
        {
            _lifetime = container;
            _locator = locator;
            _builder = builder;
            _indexerCreationDelegate = indexerCreationDelegate;
            _filter = filter;
        }

        public TTypeToBuild AddNew<TTypeToBuild>() where TTypeToBuild : TItem
        {
            return AddNew<TTypeToBuild>(Guid.NewGuid().ToString());
        }

        public TTypeToBuild AddNew<TTypeToBuild>(string id) where TTypeToBuild : TItem
        {
            CheckFree(id);
            TTypeToBuild item = (TTypeToBuild)_builder.BuildUp(_locator, typeof(TTypeToBuild), id, null);
            Keep(id, item);
            return item;
        }

        public void Add(TItem item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }
            string id = Guid.NewGuid().ToString();
            _builder.BuildUp(_locator, item.GetType(), id, item);
            Keep(id, item);
        }

        public TTypeToGet Get<TTypeToGet>(string id) where TTypeToGet : TItem
        {
            TItem item;
            if (!_items.TryGetValue(id, out item) || !Passes(item))
            {
                if (_indexerCreationDelegate == null)
                {
                    return default(TTypeToGet);
                }
                item = _indexerCreationDelegate(id);
                Keep(id, item);
            }
            return (TTypeToGet)item;
        }

        public bool ContainsObject(TItem item)
        {
            return _items.ContainsValue(item) && Passes(item);
        }

        public void Remove(TItem item)
        {
            if (Detach(item))
            {
                _builder.TearDown(_locator, item);
            }
        }

        /// <summary>Takes the object out without tearing it down (a disposed child work item leaving its parent).</summary>
        internal bool Detach(TItem item)
        {
            string id = _items.Where(pair => ReferenceEquals(pair.Value, item)).Select(pair => pair.Key).FirstOrDefault();
            if (id == null)
            {
                return false;
            }
            _items.Remove(id);
            _lifetime.Remove(item);
            _locator.RemoveObject(item);
            return true;
        }

        private bool Passes(TItem item)
        {
            return _filter == null || _filter(item);
        }

        private void CheckFree(string id)
        {
            if (_items.ContainsKey(id))
            {
                throw new ArgumentException(string.Format("An object with the id '{0}' is already in the collection.", id), "id");
            }
        }

        private void Keep(string id, TItem item)
        {
            CheckFree(id);
            _items.Add(id, item);
            _lifetime.Add(item);
        }
    }
}
