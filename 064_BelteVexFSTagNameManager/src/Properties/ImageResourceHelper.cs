using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using Dorreren.ResourceManagement;

namespace BelteVex.FSTagNameManager.Properties
{
    [DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("BelteVex.Tools.ImageResourceCodeGen.CodeGenerator", "1.0.0.0")]
    public partial class ImageResourceHelper : Component
    {
        public static FSResourcePackage ResourcePackage => _resourcePackage;

        [Conditional("DEBUG")]
        public static void AssertValidResourceId(string resourceId)
        {
            foreach (var id in ResourceIds.AvailableResourceIds)
            {
                if (resourceId == id)
                {
                    return;
                }
            }
        }

        public static Bitmap GetImage(string resourceId)
            => ResourcePackage.GetImage(resourceId);
    }

    public partial class ImageResourceHelper
    {
        #region [static] members

        // IMPORTANT: Use the name of the resource folder, NOT the namespace.
        private const string ResourcesSubFolderName = @"Resources";

        private static readonly string _resourcesPath = $@"{Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)}\{ResourcesSubFolderName}";

        // IMPORTANT: The root name of your Resources*.dll files.
        private static readonly string _resourcesBaseName = @"FSTagNameManager";

        private static readonly FSResourcePackage _resourcePackage = FSResourceManager.GetResourcePackage(_resourcesBaseName, _resourcesPath);

        public static class ResourceIds
        {
            public static IEnumerable<string> AvailableResourceIds
            {
                get
                {
                    yield return Donut_01_active;
                    yield return Donut_01_normal;
                    yield return Donut_02_active;
                    yield return Donut_02_normal;
                    yield return Donut_03_active;
                    yield return Donut_03_normal;
                    yield return Donut_04_active;
                    yield return Donut_04_normal;
                    yield return Donut_05_active;
                    yield return Donut_05_normal;
                    yield return Donut_06_active;
                    yield return Donut_06_normal;
                    yield return Donut_07_active;
                    yield return Donut_07_normal;
                    yield return Donut_inactive;
                    yield return Efi1_active;
                    yield return Efi1_inactive;
                    yield return Efi2_active;
                    yield return Efi2_inactive;
                    yield return Export;
                    yield return GPProExport;
                    yield return GW1_active;
                    yield return GW1_inactive;
                    yield return GW2_active;
                    yield return GW2_inactive;
                    yield return Import;
                    yield return InfoArea;
                    yield return Input;
                    yield return InputOutput;
                    yield return LocalIO_active;
                    yield return LocalIO_inactive;
                    yield return Marker_active;
                    yield return Marker_inactive;
                    yield return Output;
                    yield return RS232_active;
                    yield return RS232_inactive;
                }
            }

            public static string Donut_01_active => nameof(Donut_01_active);

            public static string Donut_01_normal => nameof(Donut_01_normal);

            public static string Donut_02_active => nameof(Donut_02_active);

            public static string Donut_02_normal => nameof(Donut_02_normal);

            public static string Donut_03_active => nameof(Donut_03_active);

            public static string Donut_03_normal => nameof(Donut_03_normal);

            public static string Donut_04_active => nameof(Donut_04_active);

            public static string Donut_04_normal => nameof(Donut_04_normal);

            public static string Donut_05_active => nameof(Donut_05_active);

            public static string Donut_05_normal => nameof(Donut_05_normal);

            public static string Donut_06_active => nameof(Donut_06_active);

            public static string Donut_06_normal => nameof(Donut_06_normal);

            public static string Donut_07_active => nameof(Donut_07_active);

            public static string Donut_07_normal => nameof(Donut_07_normal);

            public static string Donut_inactive => nameof(Donut_inactive);

            public static string Efi1_active => nameof(Efi1_active);

            public static string Efi1_inactive => nameof(Efi1_inactive);

            public static string Efi2_active => nameof(Efi2_active);

            public static string Efi2_inactive => nameof(Efi2_inactive);

            public static string Export => nameof(Export);

            public static string GPProExport => nameof(GPProExport);

            public static string GW1_active => nameof(GW1_active);

            public static string GW1_inactive => nameof(GW1_inactive);

            public static string GW2_active => nameof(GW2_active);

            public static string GW2_inactive => nameof(GW2_inactive);

            public static string Import => nameof(Import);

            public static string InfoArea => nameof(InfoArea);

            public static string Input => nameof(Input);

            public static string InputOutput => nameof(InputOutput);

            public static string LocalIO_active => nameof(LocalIO_active);

            public static string LocalIO_inactive => nameof(LocalIO_inactive);

            public static string Marker_active => nameof(Marker_active);

            public static string Marker_inactive => nameof(Marker_inactive);

            public static string Output => nameof(Output);

            public static string RS232_active => nameof(RS232_active);

            public static string RS232_inactive => nameof(RS232_inactive);

        }

        #endregion
    }

    public partial class ImageResourceHelper // Cache management
    {
        private readonly Dictionary<string, Bitmap> _images = new Dictionary<string, Bitmap>();
        private readonly object _imagesLock = new object();

        public ImageResourceHelper() { }

        public ImageResourceHelper(IContainer container) : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    foreach (var item in _images)
                    {
                        item.Value.Dispose();
                    }
                    _images.Clear();
                }
            }
            finally { base.Dispose(disposing); }
        }

        public override string ToString()
            => string.Format("{0} cached images", _images.Count);

        public Bitmap GetCachedImage(string resourceId)
        {
            lock (_imagesLock)
            {
                if (_images.TryGetValue(resourceId, out Bitmap image))
                {
                    return image;
                }

                image = ResourcePackage.GetImage(resourceId);
                _images.Add(resourceId, image);

                return image;
            }
        }

        public Bitmap CachedDonut_01_active => GetCachedImage(ResourceIds.Donut_01_active);
        public Bitmap CachedDonut_01_normal => GetCachedImage(ResourceIds.Donut_01_normal);
        public Bitmap CachedDonut_02_active => GetCachedImage(ResourceIds.Donut_02_active);
        public Bitmap CachedDonut_02_normal => GetCachedImage(ResourceIds.Donut_02_normal);
        public Bitmap CachedDonut_03_active => GetCachedImage(ResourceIds.Donut_03_active);
        public Bitmap CachedDonut_03_normal => GetCachedImage(ResourceIds.Donut_03_normal);
        public Bitmap CachedDonut_04_active => GetCachedImage(ResourceIds.Donut_04_active);
        public Bitmap CachedDonut_04_normal => GetCachedImage(ResourceIds.Donut_04_normal);
        public Bitmap CachedDonut_05_active => GetCachedImage(ResourceIds.Donut_05_active);
        public Bitmap CachedDonut_05_normal => GetCachedImage(ResourceIds.Donut_05_normal);
        public Bitmap CachedDonut_06_active => GetCachedImage(ResourceIds.Donut_06_active);
        public Bitmap CachedDonut_06_normal => GetCachedImage(ResourceIds.Donut_06_normal);
        public Bitmap CachedDonut_07_active => GetCachedImage(ResourceIds.Donut_07_active);
        public Bitmap CachedDonut_07_normal => GetCachedImage(ResourceIds.Donut_07_normal);
        public Bitmap CachedDonut_inactive => GetCachedImage(ResourceIds.Donut_inactive);
        public Bitmap CachedEfi1_active => GetCachedImage(ResourceIds.Efi1_active);
        public Bitmap CachedEfi1_inactive => GetCachedImage(ResourceIds.Efi1_inactive);
        public Bitmap CachedEfi2_active => GetCachedImage(ResourceIds.Efi2_active);
        public Bitmap CachedEfi2_inactive => GetCachedImage(ResourceIds.Efi2_inactive);
        public Bitmap CachedExport => GetCachedImage(ResourceIds.Export);
        public Bitmap CachedGPProExport => GetCachedImage(ResourceIds.GPProExport);
        public Bitmap CachedGW1_active => GetCachedImage(ResourceIds.GW1_active);
        public Bitmap CachedGW1_inactive => GetCachedImage(ResourceIds.GW1_inactive);
        public Bitmap CachedGW2_active => GetCachedImage(ResourceIds.GW2_active);
        public Bitmap CachedGW2_inactive => GetCachedImage(ResourceIds.GW2_inactive);
        public Bitmap CachedImport => GetCachedImage(ResourceIds.Import);
        public Bitmap CachedInfoArea => GetCachedImage(ResourceIds.InfoArea);
        public Bitmap CachedInput => GetCachedImage(ResourceIds.Input);
        public Bitmap CachedInputOutput => GetCachedImage(ResourceIds.InputOutput);
        public Bitmap CachedLocalIO_active => GetCachedImage(ResourceIds.LocalIO_active);
        public Bitmap CachedLocalIO_inactive => GetCachedImage(ResourceIds.LocalIO_inactive);
        public Bitmap CachedMarker_active => GetCachedImage(ResourceIds.Marker_active);
        public Bitmap CachedMarker_inactive => GetCachedImage(ResourceIds.Marker_inactive);
        public Bitmap CachedOutput => GetCachedImage(ResourceIds.Output);
        public Bitmap CachedRS232_active => GetCachedImage(ResourceIds.RS232_active);
        public Bitmap CachedRS232_inactive => GetCachedImage(ResourceIds.RS232_inactive);
    }

    public partial class ImageResourceHelper // Resource accessor
    {
        public static Bitmap Donut_01_active => GetImage(ResourceIds.Donut_01_active);
        public static Bitmap Donut_01_normal => GetImage(ResourceIds.Donut_01_normal);
        public static Bitmap Donut_02_active => GetImage(ResourceIds.Donut_02_active);
        public static Bitmap Donut_02_normal => GetImage(ResourceIds.Donut_02_normal);
        public static Bitmap Donut_03_active => GetImage(ResourceIds.Donut_03_active);
        public static Bitmap Donut_03_normal => GetImage(ResourceIds.Donut_03_normal);
        public static Bitmap Donut_04_active => GetImage(ResourceIds.Donut_04_active);
        public static Bitmap Donut_04_normal => GetImage(ResourceIds.Donut_04_normal);
        public static Bitmap Donut_05_active => GetImage(ResourceIds.Donut_05_active);
        public static Bitmap Donut_05_normal => GetImage(ResourceIds.Donut_05_normal);
        public static Bitmap Donut_06_active => GetImage(ResourceIds.Donut_06_active);
        public static Bitmap Donut_06_normal => GetImage(ResourceIds.Donut_06_normal);
        public static Bitmap Donut_07_active => GetImage(ResourceIds.Donut_07_active);
        public static Bitmap Donut_07_normal => GetImage(ResourceIds.Donut_07_normal);
        public static Bitmap Donut_inactive => GetImage(ResourceIds.Donut_inactive);
        public static Bitmap Efi1_active => GetImage(ResourceIds.Efi1_active);
        public static Bitmap Efi1_inactive => GetImage(ResourceIds.Efi1_inactive);
        public static Bitmap Efi2_active => GetImage(ResourceIds.Efi2_active);
        public static Bitmap Efi2_inactive => GetImage(ResourceIds.Efi2_inactive);
        public static Bitmap Export => GetImage(ResourceIds.Export);
        public static Bitmap GPProExport => GetImage(ResourceIds.GPProExport);
        public static Bitmap GW1_active => GetImage(ResourceIds.GW1_active);
        public static Bitmap GW1_inactive => GetImage(ResourceIds.GW1_inactive);
        public static Bitmap GW2_active => GetImage(ResourceIds.GW2_active);
        public static Bitmap GW2_inactive => GetImage(ResourceIds.GW2_inactive);
        public static Bitmap Import => GetImage(ResourceIds.Import);
        public static Bitmap InfoArea => GetImage(ResourceIds.InfoArea);
        public static Bitmap Input => GetImage(ResourceIds.Input);
        public static Bitmap InputOutput => GetImage(ResourceIds.InputOutput);
        public static Bitmap LocalIO_active => GetImage(ResourceIds.LocalIO_active);
        public static Bitmap LocalIO_inactive => GetImage(ResourceIds.LocalIO_inactive);
        public static Bitmap Marker_active => GetImage(ResourceIds.Marker_active);
        public static Bitmap Marker_inactive => GetImage(ResourceIds.Marker_inactive);
        public static Bitmap Output => GetImage(ResourceIds.Output);
        public static Bitmap RS232_active => GetImage(ResourceIds.RS232_active);
        public static Bitmap RS232_inactive => GetImage(ResourceIds.RS232_inactive);
    }
}
