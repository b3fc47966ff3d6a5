using System.Threading;
using System.Windows.Forms;
using Norvatec.Nessy.Misc.UIControls;
using Xunit;

namespace Norvatec.Nessy.Misc.Utils.Tests
{
    public class UIContextTests
    {
        [Fact]
        public void SendFromAWorkerRunsOnTheThreadOfTheOpenForm()
        {
            int uiThread = 0, ranOn = 0;
            var ui = new Thread(() =>
            {
                uiThread = Thread.CurrentThread.ManagedThreadId;
                using (var form = new Form())
                {
                    form.Show();
                    // Send is called from a worker, so the delegate has to be carried over to the
                    // form's thread.
                    var worker = new Thread(() => UIContext.Send(delegate { ranOn = Thread.CurrentThread.ManagedThreadId; }));
                    worker.Start();
                    // The UI thread keeps pumping messages while the worker waits; a blocking Join
                    // here would leave the delegate no thread to run on.
                    while (worker.IsAlive)
                    {
                        Application.DoEvents();
                        Thread.Sleep(5);
                    }
                }
            });
            // Windows Forms needs a single-threaded apartment for the form's thread.
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            ui.Join();

            Assert.Equal(uiThread, ranOn);
        }
    }
}
