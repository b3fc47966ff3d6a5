// Stand-in for the Composite UI Application Block (Microsoft.Practices.CompositeUI.UIElements), a small replacement
// written from the callers in this repository, not the maker's code: UI extension sites (named places where parts
// add their menu and toolbar items), the adapters that put the items into the UI, and the catalog of adapter
// factories.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Practices.CompositeUI.UIElements
{
    /// <summary>Puts elements into one place of the UI and takes them out again.</summary>
    public interface IUIElementAdapter
    {
        /// <summary>Adds the element; returns the element as it was added (an adapter may wrap it).</summary>
        object Add(object uiElement);

        void Remove(object uiElement);
    }

    /// <summary>Makes adapters for the UI elements it supports.</summary>
    public interface IUIElementAdapterFactory
    {
        bool Supports(object uiElement);

        IUIElementAdapter GetAdapter(object uiElement);
    }

    /// <summary>The factories registered so far (a service of the root work item).</summary>
    public interface IUIElementAdapterFactoryCatalog
    {
        void RegisterFactory(IUIElementAdapterFactory factory);

        /// <summary>The factory registered last among those that support the element.</summary>
        IUIElementAdapterFactory GetFactory(object uiElement);
    }

    internal sealed class UIElementAdapterFactoryCatalog : IUIElementAdapterFactoryCatalog
    {
        private readonly List<IUIElementAdapterFactory> _factories = new List<IUIElementAdapterFactory>();

        public void RegisterFactory(IUIElementAdapterFactory factory)
        {
            if (factory == null)
            {
                throw new ArgumentNullException("factory");
            }
            _factories.Add(factory);
        }

        public IUIElementAdapterFactory GetFactory(object uiElement)
        {
            IUIElementAdapterFactory factory = _factories.LastOrDefault(f => f.Supports(uiElement));
            if (factory == null)
            {
                throw new ArgumentException(string.Format("No UI element adapter factory supports '{0}'.", uiElement == null ? "null" : uiElement.GetType().FullName), "uiElement");
            }
            return factory;
        }
    }

    /// <summary>One site: the elements added through it, by way of its adapter.</summary>
    public class UIExtensionSite
    {
        private readonly IUIElementAdapter _adapter;
        private readonly List<object> _elements = new List<object>();

        internal UIExtensionSite(IUIElementAdapter adapter)
        {
            _adapter = adapter;
        }

        public TElement Add<TElement>(TElement uiElement)
        {
            object added = _adapter.Add(uiElement);
            _elements.Add(added);
            return (TElement)added;
        }

        public bool Contains(object uiElement)
        {
            return _elements.Contains(uiElement);
        }

        public void Remove(object uiElement)
        {
            if (_elements.Remove(uiElement))
            {
                _adapter.Remove(uiElement);
            }
        }
    }

    /// <summary>
    /// Sites by name. RegisterSite with a UI element gets its adapter from the IUIElementAdapterFactoryCatalog
    /// service. The indexer and Contains search the work item, then its parents; RegisterSite and UnregisterSite act
    /// on this work item only.
    /// </summary>
    public class UIExtensionSiteCollection
    {
        private readonly WorkItem _workItem;
        private readonly Dictionary<string, UIExtensionSite> _sites = new Dictionary<string, UIExtensionSite>();

        internal UIExtensionSiteCollection(WorkItem workItem)
        {
            _workItem = workItem;
        }

        public UIExtensionSite this[string siteName]
        {
            get
            {
                UIExtensionSite site = Find(siteName);
                if (site == null)
                {
                    throw new KeyNotFoundException(string.Format("There is no UI extension site named '{0}'.", siteName));
                }
                return site;
            }
        }

        public void RegisterSite(string siteName, object uiElement)
        {
            IUIElementAdapterFactoryCatalog catalog = _workItem.Services.Get<IUIElementAdapterFactoryCatalog>(true);
            RegisterSite(siteName, catalog.GetFactory(uiElement).GetAdapter(uiElement));
        }

        public void RegisterSite(string siteName, IUIElementAdapter adapter)
        {
            if (adapter == null)
            {
                throw new ArgumentNullException("adapter");
            }
            if (_sites.ContainsKey(siteName))
            {
                throw new ArgumentException(string.Format("A UI extension site named '{0}' is already registered in this work item.", siteName), "siteName");
            }
            _sites.Add(siteName, new UIExtensionSite(adapter));
        }

        public void UnregisterSite(string siteName)
        {
            _sites.Remove(siteName);
        }

        public bool Contains(string siteName)
        {
            return Find(siteName) != null;
        }

        private UIExtensionSite Find(string siteName)
        {
            for (WorkItem workItem = _workItem; workItem != null; workItem = workItem.Parent)
            {
                UIExtensionSite site;
                if (workItem.UIExtensionSites._sites.TryGetValue(siteName, out site))
                {
                    return site;
                }
            }
            return null;
        }
    }
}
