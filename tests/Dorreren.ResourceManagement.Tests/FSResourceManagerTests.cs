/*
 * Tests FSResourceManager packages against .resources files written into a fresh temporary
 * directory. The constructor writes a string resource and a bitmap resource for en-US and de-DE
 * under the package name Pkg and sets the static culture. Each test fetches the package by name
 * and directory, and Dispose removes the directory. Because the culture and the name mode are
 * static, tests set or restore them themselves.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Resources;
using Dorreren.ResourceManagement;
using Xunit;

namespace Dorreren.ResourceManagement.Tests
{
    public class FSResourceManagerTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own directory.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "rm041-" + Guid.NewGuid().ToString("N"));

        public FSResourceManagerTests()
        {
            Directory.CreateDirectory(_dir);
            Write("Pkg.Strings.en-US.resources", w => w.AddResource("Title", "Hello"));
            Write("Pkg.Strings.de-DE.resources", w => w.AddResource("Title", "Hallo"));
            Write("Pkg.Binaries.en-US.resources", w => w.AddResource("Logo", new Bitmap(7, 5)));
            Write("Pkg.Binaries.de-DE.resources", w => w.AddResource("Logo", new Bitmap(9, 5)));
            // This is static state, reset here because the tests change it.
            FSResourceManager.CurrentCulture = new CultureInfo("en-US");
        }

        private void Write(string fileName, Action<ResourceWriter> fill)
        {
            using (var writer = new ResourceWriter(Path.Combine(_dir, fileName)))
            {
                fill(writer);
                writer.Generate();
            }
        }

        public void Dispose()
        {
            // A directory that cannot be deleted is left behind rather than failing the test.
            try { Directory.Delete(_dir, true); } catch (IOException) { }
        }

        [Fact]
        public void PackageReturnsStringAndImageAndFollowsCultureChange()
        {
            FSResourcePackage package = FSResourceManager.GetResourcePackage("Pkg", _dir);
            int changes = 0;
            package.LanguageChanged += (s, e) => changes++;

            Assert.Equal("Hello", package.GetString("Title"));
            Assert.Equal(7, package.GetImage("Logo").Width);
            // A missing key yields # followed by the key.
            Assert.Equal("#Nope", package.GetString("Nope"));

            FSResourceManager.CurrentCulture = new CultureInfo("de-DE");

            // Exactly one LanguageChanged event for the one culture change.
            Assert.Equal(1, changes);
            Assert.Equal("de-DE", package.CurrentCulture.Name);
            Assert.Equal("Hallo", package.GetString("Title"));
            Assert.Equal(9, package.GetImage("Logo").Width);
            // The same package instance comes back for the same name and directory.
            Assert.Same(package, FSResourceManager.GetResourcePackage("Pkg", _dir));
        }

        [Fact]
        public void SpanishResourcesAreUsedForTheSpanishCulture()
        {
            Write("Pkg.Strings.es-ES.resources", w => w.AddResource("Title", "Hola"));
            FSResourcePackage package = FSResourceManager.GetResourcePackage("Pkg", _dir);

            FSResourceManager.CurrentCulture = new CultureInfo("es-ES");

            Assert.Equal("Hola", package.GetString("Title"));
        }

        [Fact]
        public void ResourceNameModeReachesExistingPackages()
        {
            FSResourcePackage package = FSResourceManager.GetResourcePackage("Pkg", _dir);
            try
            {
                // The flag is static, yet it reaches a package created before it was set; finally
                // restores it for the other tests.
                FSResourceManager.GetResourceNameAsValue = true;
                Assert.Equal("#Title", package.GetString("Title"));
            }
            finally
            {
                FSResourceManager.GetResourceNameAsValue = false;
            }
            Assert.Equal("Hello", package.GetString("Title"));
        }
    }
}
