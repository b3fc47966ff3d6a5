using System.Globalization;
using Xunit;

namespace Norvatec.Nessy.Misc.Utils.Tests
{
    public class LocalizableTests
    {
        [Fact]
        public void RegionalCultureReadsItsLanguage()
        {
            var text = new DefaultLocalizable<string> { English = "Hello", German = "Hallo" };

            // de-CH has no text of its own and reads the German one through its language de.
            Assert.Equal("Hallo", text.GetLocalized(new CultureInfo("de-CH")));
        }
    }
}
