// Stand-in for the Composite UI Application Block's event broker (Microsoft.Practices.CompositeUI.EventBroker), a
// small replacement written from the callers in this repository, not the maker's code: joining a built object's
// [EventPublication] events and [EventSubscription] methods to the topics of its work item, and parting them again.
using System;
using System.Reflection;

namespace Microsoft.Practices.CompositeUI.EventBroker
{
    internal static class EventBrokerWiring
    {
        private const BindingFlags PublicInstance = BindingFlags.Public | BindingFlags.Instance;

        public static void Wire(object item, Type typeToBuild, WorkItem workItem)
        {
            foreach (MethodInfo method in typeToBuild.GetMethods(PublicInstance))
            {
                foreach (EventSubscriptionAttribute subscription in method.GetCustomAttributes<EventSubscriptionAttribute>(true))
                {
                    workItem.EventTopics[subscription.Topic].AddSubscription(item, method, workItem);
                }
            }
            foreach (EventInfo eventInfo in typeToBuild.GetEvents(PublicInstance))
            {
                foreach (EventPublicationAttribute publication in eventInfo.GetCustomAttributes<EventPublicationAttribute>(true))
                {
                    workItem.EventTopics[publication.Topic].AddPublication(item, eventInfo, workItem, publication.Scope);
                }
            }
        }

        public static void Unwire(object item, WorkItem workItem)
        {
            foreach (EventTopic topic in workItem.EventTopics.Topics)
            {
                topic.RemoveAll(s => s.Subscriber == item, p => p.Publisher == item);
            }
        }
    }
}
