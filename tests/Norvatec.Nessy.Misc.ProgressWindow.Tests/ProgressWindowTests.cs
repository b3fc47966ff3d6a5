/*
 * Starts a host form with its own STA message loop on a separate thread and creates a progress
 * window through ProgressFactory.ThreadSafeCreateInstance from the test thread. Every control read
 * and the button click go through Form.Invoke. The test sets up the buttons and one item and shows
 * the window. It then checks the localized title and the item's image key before and after a state
 * change, and clicks the visible Cancel button so ButtonClicked reports Cancel. The finally block
 * ends the host loop, so the thread exits even when an assertion fails.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Norvatec.Nessy.Misc.ProgressWindow;
using Xunit;

namespace Norvatec.Nessy.Misc.ProgressWindow.Tests
{
    public class ProgressWindowTests
    {
        [Fact]
        public void WindowShowsItemStateAndReportsCancelButton()
        {
            // The host's main window with its message loop, which the progress window is created on.
            Form mainForm = null;
            // Set from the Shown event, so the test goes on only once the host loop is running and
            // its form is shown; the wait is limited to 20 seconds.
            var shown = new ManualResetEvent(false);
            var uiThread = new Thread(() =>
            {
                mainForm = new Form { Text = "Host" };
                mainForm.Shown += (s, e) => shown.Set();
                Application.Run(mainForm);
            });
            // Windows Forms needs a single-threaded apartment for its UI thread.
            uiThread.SetApartmentState(ApartmentState.STA);
            uiThread.Start();
            Assert.True(shown.WaitOne(20000));
            try
            {
                IProgressWindow window = ProgressFactory.ThreadSafeCreateInstance();
                var form = (Form)window;
                DialogResult? clicked = null;
                // Keeps the DialogResult of the last click; null means no button was clicked.
                window.ButtonClicked += (s, e) => clicked = e.DialogResult;

                window.EnableButtons = true;
                window.ShowButtons(MessageBoxButtons.OKCancel);
                window.AddItem("load", "Loading", ItemState.Active, 1);
                window.Show();

                Assert.True((bool)form.Invoke(new Func<bool>(() => form.Visible)));
                // The title comes through the localizer; with no resource files it is the "#id" text.
                Assert.Equal("#cl0ProgressTitel", (string)form.Invoke(new Func<string>(() => form.Text)));
                Assert.Equal("active", ItemImageKey(form, "load"));
                window.SetItemState("load", ItemState.ResultOkay);
                Assert.Equal("result_ok", ItemImageKey(form, "load"));

                // Single requires exactly one visible Cancel button; the search and the click run
                // through Invoke.
                form.Invoke(new MethodInvoker(() => All<Button>(form).Single(b => b.Visible && b.DialogResult == DialogResult.Cancel).PerformClick()));
                Assert.Equal(DialogResult.Cancel, clicked);
            }
            finally
            {
                // ExitThread must run on the UI thread to end its Application.Run; Join then waits
                // up to 20 seconds for the thread to finish.
                mainForm.Invoke(new MethodInvoker(Application.ExitThread));
                uiThread.Join(20000);
            }
        }

        /// <summary>
        /// Finds the form's only ListView and reads the image key of the item with the given key
        /// through Invoke.
        /// </summary>
        private static string ItemImageKey(Form form, string key)
        {
            return (string)form.Invoke(new Func<string>(() => All<ListView>(form).Single().Items[key].ImageKey));
        }

        /// <summary>
        /// Walks the control tree depth first, yielding a matching control before its descendants
        /// and searching inside matching controls too.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<T> All<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T)
                    yield return (T)child;
                foreach (T grandChild in All<T>(child))
                    yield return grandChild;
            }
        }
    }
}
