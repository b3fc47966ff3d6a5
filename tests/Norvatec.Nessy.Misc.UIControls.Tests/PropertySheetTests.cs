using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Norvatec.Nessy.Misc.UIControls.Tests
{
    public class PropertySheetTests
    {
        [Fact]
        public void SwitchingPagesActivatesThemAndTheLeavingPageCanVeto()
        {
            using (var sheet = new PropertySheet())
            {
                var general = new PropertyPage { Text = "General" };
                var wiring = new PropertyPage { Text = "Wiring" };
                sheet.AddPage(general);
                sheet.AddPage(wiring);
                Assert.Throws<PropertyPageAddedTwiceException>(() => sheet.AddPage(wiring));
                sheet.Show();
                // Pumps messages so the first page is current before the handlers are attached.
                Application.DoEvents();

                string log = "";
                general.KillActive += (s, e) => log += "kill general;";
                wiring.SetActive += (s, e) => log += "set wiring;";
                sheet.CurrentPage = wiring;
                Assert.Same(wiring, sheet.CurrentPage);
                // The leaving page is told first, then the arriving one.
                Assert.Equal("kill general;set wiring;", log);

                wiring.KillActive += (s, e) => e.Cancel = true;
                sheet.CurrentPage = general;
                // Cancelling KillActive on the current page keeps it current.
                Assert.Same(wiring, sheet.CurrentPage);

                var apply = Ui.All<Button>(sheet).Single(b => b.Name == "_btnApply");
                general.IsModified = true;
                // Apply follows the page's modified flag both ways.
                Assert.True(apply.Enabled);
                general.IsModified = false;
                Assert.False(apply.Enabled);
            }
        }
    }
}
