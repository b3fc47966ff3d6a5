using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using FSInterfaces.V1.Report;
using Xunit;

namespace Dorreren.Reporting.Tests
{
    /// <summary>
    /// Job 5: the report view in a plain form (Xvfb under Mono): its chapter tree, and a refresh that builds the
    /// preview from the host's documentation. Mono's WebBrowser has no engine (Mono.NullBrowser): the HTML set as
    /// the preview's DocumentText is not kept, so the test follows the report to the documentation it read.
    /// </summary>
    public class ReportViewTests
    {
        [Fact]
        public void ViewShowsTheChapterTreeAndRefreshBuildsThePreview()
        {
            var provider = new TestDocumentationProvider()
                .Add(DocumentationType.ProjectSettings, DocumentationOption.DetailView, TestDocumentationProvider.Chapter("Project abstract", "Machine A"))
                .Add(DocumentationType.Bom, DocumentationOption.DetailView, TestDocumentationProvider.Chapter("Parts list", "Module 1"));
            Form form = null;
            ReportView view = null;
            var shown = new ManualResetEvent(false);
            var uiThread = new Thread(() =>
            {
                form = new Form { Text = "Host", Width = 900, Height = 600 };
                view = new ReportView { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Shown += (s, e) => shown.Set();
                Application.Run(form);
            });
            uiThread.SetApartmentState(ApartmentState.STA);
            uiThread.Start();
            Assert.True(shown.WaitOne(20000));
            try
            {
                var tree = OnUi(form, () => All<TreeView>(view).Single());
                Assert.Equal(new[]
                {
                    "#cl0Documentation+", "  #cl0Bom+", "    #cl0DetailView+", "  #cl0Diagnostics+", "  #cl0ProjectAbstract+",
                    "    #cl0ProjectNotes+", "  #cl0Configuration+ (disabled)", "    #cl0CPU+", "    #cl0IOModule+", "    #cl0FlexiLink+",
                    "    #cl0EFI+", "    #cl0Gateway+", "    #cl0SpeedRelay+", "    #cl0ConfigurationErrors+"
                }, OnUi(form, () => Lines(tree.Nodes, "")));
                Assert.True(OnUi(form, () => All<WebBrowser>(view).Single().Visible));

                // The user unticks the parts list, then refreshes.
                var rootBefore = OnUi(form, () => tree.Nodes[0]);
                OnUi(form, () =>
                {
                    view.DocumentationProvider = provider;
                    var bom = tree.Nodes[0].Nodes[0];
                    tree.GetType().GetMethod("OnAfterCheck", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(tree, new object[] { new TreeViewEventArgs(Uncheck(bom), TreeViewAction.ByMouse) });
                    view.UpdateView();
                    return 0;
                });

                var deadline = DateTime.Now.AddSeconds(30);
                // When the report is done, the view rebuilds its tree (under Mono the host form stays disabled after the
                // modal progress window has been hidden, so Enabled does not show the end).
                while (DateTime.Now < deadline && OnUi(form, () => tree.Nodes[0]) == rootBefore)
                {
                    Thread.Sleep(100);
                }
                Assert.NotSame(rootBefore, OnUi(form, () => tree.Nodes[0]));
                Assert.Equal(new[] { "ProjectSettings/DetailView" }, provider.Requests);
                Assert.Equal(new[] { "  #cl0Bom-", "    #cl0DetailView-" }, OnUi(form, () => Lines(tree.Nodes, "")).Where(l => l.Contains("Bom-") || l.Contains("DetailView")).ToArray());
            }
            finally
            {
                // The progress window stays modal until its inactivity timer hides it; Mono then leaves the
                // host form disabled, which would refuse to close.
                var modalEnd = DateTime.Now.AddSeconds(20);
                while (DateTime.Now < modalEnd && OnUi(form, () => Application.OpenForms.Cast<Form>().Any(f => f.Modal)))
                {
                    Thread.Sleep(100);
                }
                form.Invoke(new MethodInvoker(() => { form.Enabled = true; form.Close(); }));
                uiThread.Join(20000);
            }
        }

        private static TreeNode Uncheck(TreeNode node)
        {
            node.Checked = false;
            return node;
        }

        private static List<string> Lines(TreeNodeCollection nodes, string indent)
        {
            var lines = new List<string>();
            foreach (TreeNode node in nodes)
            {
                lines.Add(indent + node.Text + (node.Checked ? "+" : "-") + (node.ForeColor == System.Drawing.SystemColors.GrayText ? " (disabled)" : ""));
                lines.AddRange(Lines(node.Nodes, indent + "  "));
            }
            return lines;
        }

        private static T OnUi<T>(Control control, Func<T> func)
        {
            return (T)control.Invoke(func);
        }

        private static IEnumerable<T> All<T>(Control control) where T : Control
        {
            foreach (Control child in control.Controls)
            {
                if (child is T) { yield return (T)child; }
                foreach (var inner in All<T>(child)) { yield return inner; }
            }
        }
    }
}
