using System;
using System.Collections;
using System.Linq;
using System.Reflection;

using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.SimulationView;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace Dorreren.LogicEditor.Start
{
    /// <summary>
    /// Under Mono, which has no WPF: the simulation pane (060) is a WPF tree in an ElementHost, so its module cannot
    /// build it when the main frame is created. Subscribed to "main frame created" before the main frame exists, this
    /// takes that module's subscription off the topic when it fires, so the main frame opens with the other panes.
    /// </summary>
    public sealed class WithoutWpf
    {
        private readonly EventTopic _topic;

        private WithoutWpf(EventTopic topic)
        {
            _topic = topic;
        }

        public static void LeaveOutWpfPanes(WorkItem rootWorkItem)
        {
            if (Type.GetType("Mono.Runtime") != null)
            {
                var topic = rootWorkItem.EventTopics[GlobalEvents.LogicEditorMainFrameCreated];
                topic.AddSubscription(new WithoutWpf(topic), nameof(MainFrameCreated), rootWorkItem, ThreadOption.Publisher);
            }
        }

        public void MainFrameCreated(object sender, EventArgs e)
        {
            var subscriptions = (IEnumerable)typeof(EventTopic).GetField("_subscriptions", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_topic);
            foreach (var module in subscriptions.Cast<object>().Select(s => s.GetType().GetProperty("Subscriber").GetValue(s)).OfType<SimulationViewModule>().ToList())
            {
                _topic.RemoveSubscription(module, nameof(SimulationViewModule.LogicEditorMainFrameCreatedHandler));
            }
        }
    }
}
