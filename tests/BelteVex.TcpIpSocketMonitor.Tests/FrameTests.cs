/*
 * UI tests for IOControl hosted in a shown form. They switch its write tabs, set check boxes,
 * masked boxes and radio buttons, and read the hex command frame from _rtbWrite. They also feed a
 * reply through ReceivedMessage and wait for the read log and the status control's labels. Find
 * searches the whole control tree and requires exactly one match, so a renamed or duplicated
 * control fails the test.
 */
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BelteVex.TcpIpSocketMonitor.UI;
using Xunit;

namespace BelteVex.TcpIpSocketMonitor.Tests
{
    /// <summary>Job 4: command frames built on the tabs, replies decoded in the read log (runs under Xvfb).</summary>
    public class FrameTests
    {
        private static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true).Single();

        private static IOControl ShowIOControl(Form form)
        {
            // The WinForms synchronization context is installed before the control is built, so
            // work the control posts back is marshalled through this thread's message loop.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var io = new IOControl { Dock = DockStyle.Fill };
            form.Controls.Add(io);
            // The form is shown so the control and its children get window handles, as they would
            // on screen.
            form.Show();
            return io;
        }

        [Fact]
        public void TabsBuildTheCommandFrames()
        {
            using (var form = new Form())
            {
                var io = ShowIOControl(form);
                var tabs = Find<TabControl>(io, "_tabControlWrite");
                var write = Find<RichTextBox>(io, "_rtbWrite");

                // Each tab produces its default frame as soon as it is selected. Checking set 3 on
                // the first tab changes a single digit of that frame.
                Assert.Equal("00F10001000000000000", write.Text);
                Find<CheckBox>(tabs.TabPages[0], "_cbSet3").Checked = true;
                Assert.Equal("00F10001000000010000", write.Text);

                tabs.SelectedIndex = 1;
                // Checking set 2 and filling its 10 bytes changes one header field and appends the
                // bytes to the second tab's frame.
                Assert.Equal("00F200000000000000000000", write.Text);
                Find<CheckBox>(tabs.TabPages[1], "_cbSet2").Checked = true;
                Find<MaskedTextBox>(tabs.TabPages[1], "_mbSet2Data").Text = "00112233445566778899";
                Assert.Equal("00F20000000A000000000000" + "00112233445566778899", write.Text);
                // A data set shorter than 10 bytes gives no command at all.
                Find<MaskedTextBox>(tabs.TabPages[1], "_mbSet2Data").Text = "0011";
                Assert.Equal("", write.Text);

                tabs.SelectedIndex = 2;
                Assert.Equal("00E100010000000000000000", write.Text);
                Find<RadioButton>(tabs.TabPages[2], "_rbUpdateAutoAndCos").Checked = true;
                // Choosing the auto-and-COS radio button changes only the last field of the third
                // tab's frame.
                Assert.Equal("00E1000100000000000005DC", write.Text);
            }
        }

        [Fact]
        public void AShortCheckedDataSetKeepsTheCommandBackWhenAnotherSetIsFilled()
        {
            using (var form = new Form())
            {
                var io = ShowIOControl(form);
                var tabs = Find<TabControl>(io, "_tabControlWrite");
                tabs.SelectedIndex = 1;
                Find<CheckBox>(tabs.TabPages[1], "_cbSet1").Checked = true;
                Find<MaskedTextBox>(tabs.TabPages[1], "_mbSet1Data").Text = "0011";
                Find<CheckBox>(tabs.TabPages[1], "_cbSet2").Checked = true;
                Find<MaskedTextBox>(tabs.TabPages[1], "_mbSet2Data").Text = "00112233445566778899";
                // Set 1 is checked but holds fewer than 10 bytes, so the frame stays empty even
                // though set 2 holds a full data set.
                Assert.Equal("", Find<RichTextBox>(io, "_rtbWrite").Text);
            }
        }

        /// <summary>
        /// Each case gives a raw reply, the text the command label should show, and the name of a
        /// status control whose text must start with the given string. The last case is a reply the
        /// control reports as malformed.
        /// </summary>
        [Theory]
        [InlineData("001E0000", "Command: 001E hex", "_lblInfo", "Info:")]
        [InlineData("002F0000", "Command: 002F hex", "_lblInfo", "Success: Output data sets written correctly")]
        [InlineData("002F0001", "Command: 002F hex", "_lblInfo", "Error: Can not write output data sets")]
        [InlineData("001F000A000000000000" + "00112233445566778899", "Command: 001F hex", "_rtbSet1Data", "0011 2233 4455 6677 8899")]
        [InlineData("002E000000020000000A" + "ABCD" + "00112233445566778899", "Command: 002E hex", "_rtbSet4Data", "0011 2233 4455 6677 8899")]
        [InlineData("80F1", "Command: 80F1 hex", "_lblInfo", "An invalid or improperly formatted message is received.")]
        public void RepliesAreDecodedInTheReadLog(string reply, string command, string field, string shown)
        {
            using (var form = new Form())
            {
                var io = ShowIOControl(form);
                io.UpdateUI = true;
                io.ReceivedMessage = reply;

                // The read log is filled by the 250 ms update timer.
                var log = Find<RichTextBox>(io, "_rtbRead");
                // Application.DoEvents lets the timer tick on this thread. The 5 s cap keeps a
                // missing update from hanging the test, which then fails on the empty log.
                var watch = Stopwatch.StartNew();
                while (log.Text == "" && watch.ElapsedMilliseconds < 5000)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }

                // The log must hold exactly one line: the reply followed by CRLF.
                Assert.Equal(reply + "\r\n", log.Text);
                var status = Find<StatusControl>(io, "_statusControl");
                Assert.Equal(command, Find<Label>(status, "_lblCommand").Text);
                Assert.StartsWith(shown, Find<Control>(status, field).Text);
            }
        }
    }
}
