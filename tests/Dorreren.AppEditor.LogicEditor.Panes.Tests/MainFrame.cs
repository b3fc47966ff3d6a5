using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.CompositeUI.WinForms;
using Moq;

namespace Dorreren.AppEditor.LogicEditor.Panes.Tests
{
    /// <summary>
    /// The main frame's part (099, 080): the logic editor's work item below the root, registered as a service, its
    /// named workspaces, the panes' modules created with CreateNew and the "main frame created" topic fired.
    /// </summary>
    public sealed class MainFrame : IDisposable
    {
        private readonly WorkItem _root = new WorkItem();
        private readonly Form _form = new Form();

        public MainFrame()
        {
            WorkItem = _root.WorkItems.AddNew<LogicEditorWorkItem>("LogicEditorWorkItem");
            _root.Services.Add(WorkItem);
            var synchronizer = new Mock<IUiSyncronizer>();
            synchronizer.Setup(s => s.Send(It.IsAny<MethodInvoker>())).Callback<MethodInvoker>(m => m());
            synchronizer.Setup(s => s.Post(It.IsAny<MethodInvoker>())).Callback<MethodInvoker>(m => m());
            WorkItem.Services.Add(synchronizer.Object);
        }

        public LogicEditorWorkItem WorkItem { get; }

        /// <summary>Registers a service of the logic editor's work item.</summary>
        public T Add<T>(T service)
        {
            WorkItem.Services.Add(service);
            return service;
        }

        /// <summary>Registers the named workspaces, creates the module and fires the "main frame created" topic.</summary>
        public T Open<T>(params string[] workspaces) where T : class
        {
            foreach (var name in workspaces)
            {
                var workspace = new DeckWorkspace();
                _form.Controls.Add(workspace);
                WorkItem.Workspaces.Add(workspace, "Dorreren.LogicEditorWorkspaces." + name);
            }
            var module = WorkItem.CreateNew<T>();
            WorkItem.EventTopics[GlobalEvents.LogicEditorMainFrameCreated].Fire(this, new DataEventArgs<string>("Main Frame Created"), WorkItem, PublicationScope.Global);
            return module;
        }

        /// <summary>The smart part shown in the named workspace.</summary>
        public T Pane<T>(string workspace) where T : Control =>
            ((Control)WorkItem.Workspaces["Dorreren.LogicEditorWorkspaces." + workspace]).Controls.OfType<T>().Single();

        public void Fire(string topic) => WorkItem.EventTopics[topic].Fire(this, EventArgs.Empty, WorkItem, PublicationScope.Global);

        /// <summary>Shows the main frame's window with the workspaces.</summary>
        public void Show() => _form.Show();

        public void Dispose()
        {
            _root.Dispose();
            _form.Dispose();
        }
    }

    public static class ControlExtensions
    {
        /// <summary>The control's descendants of a type, depth first.</summary>
        public static IEnumerable<T> Find<T>(this Control control) where T : Control =>
            control.Controls.Cast<Control>().SelectMany(c => (c is T t ? new[] { t } : new T[0]).Concat(c.Find<T>()));
    }
}
