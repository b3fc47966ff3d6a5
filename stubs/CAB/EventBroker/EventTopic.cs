// Stand-in for the Composite UI Application Block's event broker (Microsoft.Practices.CompositeUI.EventBroker), a
// small replacement written from the callers in this repository, not the maker's code: the event topics, named by
// string, their subscriptions and publications, and the exception a failed firing throws.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;

namespace Microsoft.Practices.CompositeUI.EventBroker
{
    /// <summary>The topics of a root work item by name; a topic is created the first time it is asked for.</summary>
    public class EventTopicCollection
    {
        private readonly Dictionary<string, EventTopic> _topics = new Dictionary<string, EventTopic>();

        internal EventTopicCollection()
        {
        }

        public EventTopic this[string topicName]
        {
            get
            {
                EventTopic topic;
                if (!_topics.TryGetValue(topicName, out topic))
                {
                    topic = new EventTopic(topicName);
                    _topics.Add(topicName, topic);
                }
                return topic;
            }
        }

        internal IEnumerable<EventTopic> Topics
        {
            get { return _topics.Values.ToList(); }
        }

        /// <summary>Drops every subscription and publication made for the work item.</summary>
        internal void RemoveAll(WorkItem workItem)
        {
            foreach (EventTopic topic in Topics)
            {
                topic.RemoveAll(s => s.WorkItem == workItem, p => p.WorkItem == workItem);
            }
        }
    }

    /// <summary>
    /// One topic. Fire calls the subscribers in the order they subscribed, on the firing thread; the exceptions they
    /// throw are collected and thrown together as an EventTopicException once all were called.
    /// </summary>
    public class EventTopic
    {
        private readonly List<Subscription> _subscriptions = new List<Subscription>();
        private readonly List<Publication> _publications = new List<Publication>();

        internal EventTopic(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public void Fire(object sender, EventArgs e, WorkItem workItem, PublicationScope scope)
        {
            List<Exception> exceptions = new List<Exception>();
            foreach (Subscription subscription in _subscriptions.ToList())
            {
                if (!_subscriptions.Contains(subscription) || (scope == PublicationScope.WorkItem && subscription.WorkItem != workItem))
                {
                    continue;
                }
                try
                {
                    subscription.Method.Invoke(subscription.Subscriber, new[] { sender, e });
                }
                catch (TargetInvocationException ex) when (ex.InnerException != null)
                {
                    exceptions.Add(ex.InnerException);
                }
                catch (ArgumentException ex)
                {
                    exceptions.Add(ex);
                }
            }
            if (exceptions.Count > 0)
            {
                throw new EventTopicException(this, exceptions.AsReadOnly());
            }
        }

        /// <summary>Subscribes the subscriber's method of that name; subscribing the same method twice has no effect.</summary>
        public void AddSubscription(object subscriber, string handlerMethodName, WorkItem workItem, ThreadOption threadOption)
        {
            if (subscriber == null)
            {
                throw new ArgumentNullException("subscriber");
            }
            MethodInfo method = subscriber.GetType().GetMethod(handlerMethodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            if (method == null)
            {
                throw new ArgumentException(string.Format("The type '{0}' has no method '{1}'.", subscriber.GetType().FullName, handlerMethodName), "handlerMethodName");
            }
            AddSubscription(subscriber, method, workItem);
        }

        internal void AddSubscription(object subscriber, MethodInfo method, WorkItem workItem)
        {
            if (!_subscriptions.Any(s => s.Subscriber == subscriber && s.Method == method))
            {
                _subscriptions.Add(new Subscription(subscriber, method, workItem));
            }
        }

        /// <summary>Ends the subscription of that method; a method that is not subscribed is left alone.</summary>
        public void RemoveSubscription(object subscriber, string handlerMethodName)
        {
            _subscriptions.RemoveAll(s => s.Subscriber == subscriber && s.Method.Name == handlerMethodName);
        }

        /// <summary>
        /// Unhooks the topic from the publisher's event of that name; a name that is no publication of the publisher
        /// (the callers also pass their handler names) is left alone.
        /// </summary>
        public void RemovePublication(object publisher, string eventName)
        {
            RemoveAll(s => false, p => p.Publisher == publisher && p.Event.Name == eventName);
        }

        /// <summary>Makes raising the publisher's event fire this topic in the work item, in the given scope.</summary>
        internal void AddPublication(object publisher, EventInfo eventInfo, WorkItem workItem, PublicationScope scope)
        {
            if (!_publications.Any(p => p.Publisher == publisher && p.Event.Name == eventInfo.Name))
            {
                _publications.Add(new Publication(this, publisher, eventInfo, workItem, scope));
            }
        }

        internal void RemoveAll(Predicate<Subscription> subscriptions, Predicate<Publication> publications)
        {
            _subscriptions.RemoveAll(subscriptions);
            foreach (Publication publication in _publications.Where(p => publications(p)).ToList())
            {
                publication.Unhook();
                _publications.Remove(publication);
            }
        }

        internal sealed class Subscription
        {
            public Subscription(object subscriber, MethodInfo method, WorkItem workItem)
            {
                Subscriber = subscriber;
                Method = method;
                WorkItem = workItem;
            }

            public object Subscriber { get; }

            public MethodInfo Method { get; }

            public WorkItem WorkItem { get; }
        }

        internal sealed class Publication
        {
            private readonly EventTopic _topic;
            private readonly PublicationScope _scope;
            private readonly Delegate _handler;

            public Publication(EventTopic topic, object publisher, EventInfo eventInfo, WorkItem workItem, PublicationScope scope)
            {
                _topic = topic;
                _scope = scope;
                Publisher = publisher;
                Event = eventInfo;
                WorkItem = workItem;
                // The event's delegate type takes (object, some EventArgs); it binds to Raise by contravariance.
                _handler = Delegate.CreateDelegate(eventInfo.EventHandlerType, this, typeof(Publication).GetMethod("Raise"));
                eventInfo.AddEventHandler(publisher, _handler);
            }

            public object Publisher { get; }

            public EventInfo Event { get; }

            public WorkItem WorkItem { get; }

            public void Raise(object sender, EventArgs e)
            {
                _topic.Fire(sender, e, WorkItem, _scope);
            }

            public void Unhook()
            {
                Event.RemoveEventHandler(Publisher, _handler);
            }
        }
    }

    /// <summary>Thrown by EventTopic.Fire after all subscribers were called, when one or more of them threw.</summary>
    public class EventTopicException : Exception
    {
        public EventTopicException(EventTopic topic, ReadOnlyCollection<Exception> exceptions)
            : base(string.Format("{0} subscriber(s) of the event topic '{1}' threw: {2}", exceptions.Count, topic.Name,
                string.Join(" | ", exceptions.Select(ex => ex.Message))), exceptions.FirstOrDefault())
        {
            Topic = topic;
            Exceptions = exceptions;
        }

        public EventTopic Topic { get; }

        public ReadOnlyCollection<Exception> Exceptions { get; }
    }
}
