// Stand-in for the Composite UI Application Block (Microsoft.Practices.CompositeUI), a small replacement written from
// the callers in this repository, not the maker's code: the work item, the container the parts live in.
using System;
using Microsoft.Practices.CompositeUI.Collections;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.ObjectBuilder;

namespace Microsoft.Practices.CompositeUI
{
    /// <summary>
    /// A container of services, child work items, smart parts, workspaces and UI extension sites, with its own
    /// builder and locator. Lookups of services, workspaces and sites also search the parent work items; the event
    /// topics are those of the root work item. Disposing raises Disposed first (the handlers can still reach
    /// everything), then tears down what was built in it (child work items are disposed), drops its event
    /// subscriptions and publications and leaves its parent.
    /// </summary>
    public class WorkItem : IDisposable
    {
        private readonly LifetimeContainer _lifetime = new LifetimeContainer();
        private WorkItem _parent;
        private EventTopicCollection _eventTopics;
        private bool _disposed;

        public WorkItem()
        {
            InnerBuilder = new Builder();
            InnerLocator = new Locator();
            InnerLocator.Add(typeof(WorkItem), this);
            InnerLocator.Add(typeof(ILifetimeContainer), _lifetime);
            Services = new ServiceCollection(this);
            WorkItems = new ManagedObjectCollection<WorkItem>(_lifetime, InnerLocator, InnerBuilder, SearchMode.Local, null, null);
            SmartParts = new ManagedObjectCollection<object>(_lifetime, InnerLocator, InnerBuilder, SearchMode.Local, null, null);
            Workspaces = new WorkspaceCollection(this);
            UIExtensionSites = new UIExtensionSiteCollection(this);
        }

        public event EventHandler Disposed;

        public Builder InnerBuilder { get; }

        public Locator InnerLocator { get; }

        public ServiceCollection Services { get; }

        public ManagedObjectCollection<WorkItem> WorkItems { get; }

        public ManagedObjectCollection<object> SmartParts { get; }

        public WorkspaceCollection Workspaces { get; }

        public UIExtensionSiteCollection UIExtensionSites { get; }

        public WorkItem RootWorkItem
        {
            get { return _parent == null ? this : _parent.RootWorkItem; }
        }

        public EventTopicCollection EventTopics
        {
            get
            {
                if (_parent != null)
                {
                    return RootWorkItem.EventTopics;
                }
                return _eventTopics ?? (_eventTopics = new EventTopicCollection());
            }
        }

        internal WorkItem Parent
        {
            get { return _parent; }
        }

        internal void AttachTo(WorkItem parent)
        {
            _parent = parent;
        }

        public void Dispose()
        {
            if (_disposed)
            {
                return;
            }
            _disposed = true;

            EventHandler disposed = Disposed;
            if (disposed != null)
            {
                disposed(this, EventArgs.Empty);
            }

            foreach (object item in _lifetime.ToTearDownOrder())
            {
                _lifetime.Remove(item);
                InnerBuilder.TearDown(InnerLocator, item);
            }
            EventTopics.RemoveAll(this);

            if (_parent != null)
            {
                _parent.WorkItems.Detach(this);
                _parent = null;
            }
        }
    }
}
