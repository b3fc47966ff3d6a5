using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BelteVex.FSReporting.Tests
{
    /// <summary>
    /// Job 4 as the FS report view runs it: "project comparison" with a report XML file of another project.
    /// Mono's WebBrowser keeps no HTML (Mono.NullBrowser), so the test follows the view into compare mode: the legend
    /// row opens and the chapter tree is locked only when the comparison went through.
    /// </summary>
    public class ReportViewCompareTests : IDisposable
    {
        private readonly string _comparedFile = Path.Combine(Path.GetTempPath(), "compared_" + Guid.NewGuid() + ".xml");

        public void Dispose()
        {
            File.Delete(_comparedFile);
        }

        [Fact]
        public void ComparingWithAReportFileOpensTheCompareMode()
        {
            File.WriteAllText(_comparedFile, ReportCompareTests.Compared());
            Form form = null;
            ReportView view = null;
            var shown = new ManualResetEvent(false);
            var uiThread = new Thread(() =>
            {
                form = new Form { Text = "Host", Width = 1000, Height = 700 };
                view = new ReportView { Dock = DockStyle.Fill, DocumentationProvider = ReportCompareTests.CurrentProvider() };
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
                var legend = OnUi(form, () => All<TableLayoutPanel>(view).Single(p => All<WebBrowser>(p).Any()));
                Assert.Equal(0f, OnUi(form, () => legend.RowStyles[0].Height));

                // Posted: a failed comparison shows a modal error box.
                form.BeginInvoke(new MethodInvoker(() =>
                {
                    All<TextBox>(view).Single().Text = _comparedFile;
                    All<ToolStrip>(view).Single().Items["_btnCompareReport"].PerformClick();
                }));
                var deadline = DateTime.Now.AddSeconds(20);
                while (DateTime.Now < deadline && OnUi(form, () => legend.RowStyles[0].Height) == 0f)
                {
                    Thread.Sleep(100);
                }

                Assert.Equal(70f, OnUi(form, () => legend.RowStyles[0].Height));
                Assert.False(OnUi(form, () => tree.Enabled));
                Assert.Equal(_comparedFile, OnUi(form, () => All<TextBox>(view).Single().Text));
            }
            finally
            {
                form.Invoke(new MethodInvoker(() =>
                {
                    foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) { dialog.Close(); }
                    form.Close();
                }));
                uiThread.Join(20000);
            }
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
