/*
 * Checks that a CommandContextMenuStrip runs an item's command once when the item is clicked after
 * one opening was cancelled and a second opening went through. CountingCommand counts how often
 * Execute is called.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FSInterfaces.V1.Misc;
using Xunit;

namespace Norvatec.Nessy.Misc.UIControls.Tests
{
    public class CommandContextMenuStripTests
    {
        private sealed class CountingCommand : ICommand
        {
            public int Runs;
            public bool CanExecute() => true;
            public void Execute() => Runs++;
            public void Dispose() { }
        }

        [Fact]
        public void AfterACancelledOpeningAClickRunsTheCommandOnce()
        {
            using (var form = Ui.Host(new Panel()))
            using (var menu = new CommandContextMenuStrip())
            {
                var command = new CountingCommand();
                var item = new ToolStripMenuItem("Delete");
                menu.AddItem(item, command);
                // This handler cancels only the first Show and is removed before the second.
                CancelEventHandler cancel = (s, e) => e.Cancel = true;
                menu.Opening += cancel;
                menu.Show(form, Point.Empty);
                menu.Opening -= cancel;
                menu.Show(form, Point.Empty);

                item.PerformClick();
                // A count of 2 would mean the cancelled opening left a second handler for the
                // click.
                Assert.Equal(1, command.Runs);
            }
        }
    }
}
