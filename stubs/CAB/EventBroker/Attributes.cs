// Stand-in for the Composite UI Application Block's event broker (Microsoft.Practices.CompositeUI.EventBroker), a
// small replacement written from the callers in this repository, not the maker's code: the attributes by which
// events and handler methods join an event topic, and the scope and thread options.
using System;

namespace Microsoft.Practices.CompositeUI.EventBroker
{
    /// <summary>Which subscribers a firing reaches: all of them, or those of the work item it is fired in.</summary>
    public enum PublicationScope
    {
        Global,
        WorkItem
    }

    /// <summary>The thread a subscriber is called on: the firing (publisher's) thread.</summary>
    public enum ThreadOption
    {
        Publisher
    }

    /// <summary>
    /// On an event of an object built in a work item: raising the event fires the topic (default scope: Global).
    /// </summary>
    [AttributeUsage(AttributeTargets.Event, AllowMultiple = true)]
    public sealed class EventPublicationAttribute : Attribute
    {
        public EventPublicationAttribute(string topic)
            : this(topic, PublicationScope.Global)
        {
        }

        public EventPublicationAttribute(string topic, PublicationScope scope)
        {
            Topic = topic;
            Scope = scope;
        }

        internal string Topic { get; }

        internal PublicationScope Scope { get; }
    }

    /// <summary>
    /// On a method (object sender, EventArgs-derived e) of an object built in a work item: the method is called when
    /// the topic fires.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class EventSubscriptionAttribute : Attribute
    {
        public EventSubscriptionAttribute(string topic)
            : this(topic, ThreadOption.Publisher)
        {
        }

        public EventSubscriptionAttribute(string topic, ThreadOption threadOption)
        {
            Topic = topic;
        }

        internal string Topic { get; }
    }
}
