using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Resources;
using lib.ResourceManagement;
using lib.ResourceManagement.Localization;
using Xunit;

namespace lib.ResourceManagement.Tests
{
    public class ResourcePackageTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "rm010-" + Guid.NewGuid().ToString("N"));

        public ResourcePackageTests()
        {
            Directory.CreateDirectory(_dir);
            Write("Pkg.Strings.en-US.resources", w => w.AddResource("Title", "Hello"));
            Write("Pkg.Strings.de-DE.resources", w => w.AddResource("Title", "Hallo"));
            Write("Pkg.Binaries.resources", w => w.AddResource("Logo", new Bitmap(7, 5)));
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
            try { Directory.Delete(_dir, true); } catch (IOException) { }
        }

        // The package ResourcePackageRepository.GetResourcePackage builds, without its XAML
        // dictionary container: that one needs WPF, which Mono does not have.
        private IResourcePackage Load()
        {
            return new ResourcePackage(new IResourceContainer[] { new ResXResourceContainer(_dir, "Pkg"), new StringResourceContainer(_dir, "Pkg") });
        }

        [Fact]
        public void PackageReturnsStringAndImageAndFollowsCultureChange()
        {
            IResourcePackage package = Load();
            package.ChangeCulture(new CultureInfo("en-US"));
            int changes = 0;
            EventHandler handler = (s, e) => changes++;
            package.CultureChanged += handler;

            Assert.Equal("Hello", package.GetObject<string>("Title"));
            Assert.Equal(7, package.GetObject<Bitmap>("Logo").Width);

            package.ChangeCulture(new CultureInfo("de-DE"));

            Assert.Equal(1, changes);
            Assert.Equal("Hallo", package.GetObject<string>("Title"));
            Assert.Equal(7, package.GetObject<Bitmap>("Logo").Width);
            GC.KeepAlive(handler);
        }

        [Fact]
        public void CachingPackageFollowsCultureChange()
        {
            var package = new CachingResourcePackage(Load());
            package.ChangeCulture(new CultureInfo("en-US"));
            Assert.Equal("Hello", package.GetCachedObject<string>("Title"));

            package.ChangeCulture(new CultureInfo("de-DE"));

            Assert.Equal("Hallo", package.GetCachedObject<string>("Title"));
        }

        [Fact]
        public void FormattingLocalizableCloneKeepsItsOwnResourceId()
        {
            IResourcePackage package = Load();
            package.ChangeCulture(new CultureInfo("en-US"));
            var original = new FormattingResourceLocalizable(package, "Title");

            var clone = (FormattingResourceLocalizable)original.Clone();
            clone.ResourceId = "Nope";

            Assert.Equal("Hello", original.Current);
            Assert.Equal("#Nope", clone.Current);
        }

        [Fact]
        public void MissingTextAndImageFallBack()
        {
            IResourcePackage package = Load();
            package.ChangeCulture(new CultureInfo("fr-FR"));

            Assert.Equal("Hello", package.GetObject<string>("Title"));
            Assert.Equal("#Nope", package.GetObject<string>("Nope"));
            Assert.NotNull(package.GetObject<Bitmap>("Nope"));
        }
    }
}
