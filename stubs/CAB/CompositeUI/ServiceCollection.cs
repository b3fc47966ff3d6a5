// Stand-in for the Composite UI Application Block (Microsoft.Practices.CompositeUI), a small replacement written from
// the callers in this repository, not the maker's code: the services of a work item.
using System;
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI.Services;

namespace Microsoft.Practices.CompositeUI
{
    /// <summary>
    /// Services by the type they are registered as. Get and Contains search the work item, then its parents; a work
    /// item is itself found as a service of its own type (and of its base types) when nothing is registered under
    /// that type. Add, AddNew and Remove act on this work item only; adding a second service of one type throws.
    /// </summary>
    public class ServiceCollection
    {
        private readonly WorkItem _workItem;
        private readonly Dictionary<Type, object> _services = new Dictionary<Type, object>();

        internal ServiceCollection(WorkItem workItem)
        {
            _workItem = workItem;
        }

        public TService Get<TService>()
        {
            return Get<TService>(false);
        }

        /// <summary>With ensureExists, a missing service throws ServiceMissingException instead of giving null.</summary>
        public TService Get<TService>(bool ensureExists)
        {
            object service = Get(typeof(TService));
            if (service == null && ensureExists)
            {
                throw new ServiceMissingException(typeof(TService));
            }
            return (TService)service;
        }

        internal object Get(Type serviceType)
        {
            for (WorkItem workItem = _workItem; workItem != null; workItem = workItem.Parent)
            {
                object service;
                if (workItem.Services._services.TryGetValue(serviceType, out service))
                {
                    return service;
                }
                if (typeof(WorkItem).IsAssignableFrom(serviceType) && serviceType.IsInstanceOfType(workItem))
                {
                    return workItem;
                }
            }
            return null;
        }

        public bool Contains<TService>()
        {
            return Get(typeof(TService)) != null;
        }

        public void Add<TService>(TService serviceInstance)
        {
            Add(typeof(TService), serviceInstance);
        }

        /// <summary>Builds a TService in this work item and registers it as TService.</summary>
        public TService AddNew<TService>()
        {
            return AddNew<TService, TService>();
        }

        /// <summary>Builds a TService in this work item and registers it as TRegisterAs.</summary>
        public TService AddNew<TService, TRegisterAs>() where TService : TRegisterAs
        {
            TService service = (TService)_workItem.InnerBuilder.BuildUp(_workItem.InnerLocator, typeof(TService), Guid.NewGuid().ToString(), null);
            Add(typeof(TRegisterAs), service);
            return service;
        }

        public void Remove<TService>()
        {
            _services.Remove(typeof(TService));
        }

        private void Add(Type serviceType, object serviceInstance)
        {
            if (serviceInstance == null)
            {
                throw new ArgumentNullException("serviceInstance");
            }
            if (_services.ContainsKey(serviceType))
            {
                throw new ArgumentException(string.Format("A service of type '{0}' is already registered in this work item.", serviceType.FullName), "serviceInstance");
            }
            _services.Add(serviceType, serviceInstance);
        }
    }
}
