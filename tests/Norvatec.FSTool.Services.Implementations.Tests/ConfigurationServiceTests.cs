/*
 * Checks that every ConfigurationService property written through one instance is read back by a
 * new instance after the stored settings are reloaded. The password must not be stored as plain
 * text but must read back as given. FreshConfiguration resets the shared settings' server root and
 * the content folder first.
 */
using Norvatec.FSTool.Services.Implementations.Common;
using Xunit;

namespace Norvatec.FSTool.Services.Implementations.Tests
{
    public class ConfigurationServiceTests
    {
        [Fact]
        public void SettingsAreStoredAndReadBack()
        {
            var config = Tool.FreshConfiguration();
            config.UserName = "operator";
            config.UserDomain = "plant";
            config.ProxyUrl = "127.0.0.1";
            config.ProxyPort = 3128;
            config.AutoUpdate = true;
            config.UserPassword = "s3cret";
            config.CheckSumLastUpdate = 1234;
            config.FileIdLastUpdate = "file-2";

            // Reload drops in-memory values and reads the persisted ones, so the asserts below
            // pass only if each setter saved its value.
            Tool.StoredSettings.Reload();
            // The raw setting differs from the password, while the property below still returns
            // the plain text.
            Assert.NotEqual("s3cret", (string)Tool.StoredSettings["UserPassword"]);
            var reread = new ConfigurationService();
            Assert.Equal("operator", reread.UserName);
            Assert.Equal("plant", reread.UserDomain);
            Assert.Equal("127.0.0.1", reread.ProxyUrl);
            Assert.Equal(3128, reread.ProxyPort);
            Assert.True(reread.AutoUpdate);
            Assert.Equal("s3cret", reread.UserPassword);
            Assert.Equal(1234, reread.CheckSumLastUpdate);
            Assert.Equal("file-2", reread.FileIdLastUpdate);

            // An empty password is stored as it is.
            config.UserPassword = "";
            Tool.StoredSettings.Reload();
            // The earlier instance is reused, so the test expects its property to read the
            // reloaded setting instead of a value it kept from before.
            Assert.Equal("", reread.UserPassword);
        }
    }
}
