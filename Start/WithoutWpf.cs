using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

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

        /// <summary>
        /// Under Mono, the online data view in its WinForms form (the editor offers it in its debug mode, beside the
        /// WPF one): its toggle on the main frame's toolbar is checked before the editor goes online.
        /// </summary>
        public static void UseWinFormsOnlineView(Control editor)
        {
            var toggle = All(editor).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).OfType<ToolStripButton>()
                .FirstOrDefault(i => i.Name == "Show Debug Online View");
            if (Type.GetType("Mono.Runtime") != null && toggle != null && !toggle.Checked)
            {
                toggle.PerformClick();
            }
        }

        private static IEnumerable<Control> All(Control control) => control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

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
