#define DEBUG

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Diagnostics;
using System.ComponentModel;
using Dorreren.ResourceManagement;

namespace Norvatec.Nessy.Misc.Resources
{
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ImageResourceCodeGen.CodeGenerator", "1.0.0.0")]
    public class ImageResourceHelper : Component
    {
        private static readonly string _resourcesPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Resources";
        private static readonly string _resourcesBaseName = "Misc";
        private static readonly FSResourcePackage _resourcePackage = FSResourceManager.GetResourcePackage(_resourcesBaseName, _resourcesPath);
        private readonly Dictionary<string, Bitmap> _images = new Dictionary<string, Bitmap>();
        private readonly object _imagesLock = new object();

        public static FSResourcePackage ResourcePackage
        {
            get
            {
                return _resourcePackage;
            }
        }

        [System.Diagnostics.Conditional("DEBUG")]
        public static void AssertValidResourceId(string resourceId)
        {
            foreach (string id in ResourceIds.AvailableResourceIds)
            {
                if (resourceId == id)
                {
                    return;
                }
            }
            Debug.Fail("The resource id '" + resourceId + "' is invalid.");
        }


        public static System.Drawing.Bitmap GetImage(string resourceId)
        {
            return ResourcePackage.GetImage(resourceId);
        }

        public ImageResourceHelper()
        {
        }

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
                    foreach (KeyValuePair<string, Bitmap> keyValuePair in _images)
                    {
                        keyValuePair.Value.Dispose();
                    }
                    _images.Clear();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        public override string ToString()
        {
            return string.Format("{0} cached images", _images.Count);
        }

        public Bitmap GetCachedImage(string resourceId)
        {
            lock (_imagesLock)
            {
                Bitmap bitmap;
                if (_images.TryGetValue(resourceId, out bitmap))
                {
                    return bitmap;
                }
                bitmap = ResourcePackage.GetImage(resourceId);
                _images.Add(resourceId, bitmap);
                return bitmap;
            }
        }

        public Bitmap CachedBlue0
        {
            get { return GetCachedImage(ResourceIds.Blue0); }
        }
        public Bitmap CachedBlue1
        {
            get { return GetCachedImage(ResourceIds.Blue1); }
        }
        public Bitmap CachedBlue2
        {
            get { return GetCachedImage(ResourceIds.Blue2); }
        }
        public Bitmap CachedBlue3
        {
            get { return GetCachedImage(ResourceIds.Blue3); }
        }
        public Bitmap CachedBlue4
        {
            get { return GetCachedImage(ResourceIds.Blue4); }
        }
        public Bitmap CachedBlue5
        {
            get { return GetCachedImage(ResourceIds.Blue5); }
        }
        public Bitmap CachedBlue6
        {
            get { return GetCachedImage(ResourceIds.Blue6); }
        }
        public Bitmap CachedBlue7
        {
            get { return GetCachedImage(ResourceIds.Blue7); }
        }
        public Bitmap CachedCollapsed
        {
            get { return GetCachedImage(ResourceIds.Collapsed); }
        }
        public Bitmap CachedDockPanelAutoHide
        {
            get { return GetCachedImage(ResourceIds.DockPanelAutoHide); }
        }
        public Bitmap CachedDockPanelDock
        {
            get { return GetCachedImage(ResourceIds.DockPanelDock); }
        }
        public Bitmap CachedExclamationMark
        {
            get { return GetCachedImage(ResourceIds.ExclamationMark); }
        }
        public Bitmap CachedExpanded
        {
            get { return GetCachedImage(ResourceIds.Expanded); }
        }
        public Bitmap CachedGray0
        {
            get { return GetCachedImage(ResourceIds.Gray0); }
        }
        public Bitmap CachedGray1
        {
            get { return GetCachedImage(ResourceIds.Gray1); }
        }
        public Bitmap CachedGray2
        {
            get { return GetCachedImage(ResourceIds.Gray2); }
        }
        public Bitmap CachedGray3
        {
            get { return GetCachedImage(ResourceIds.Gray3); }
        }
        public Bitmap CachedGray4
        {
            get { return GetCachedImage(ResourceIds.Gray4); }
        }
        public Bitmap CachedGray5
        {
            get { return GetCachedImage(ResourceIds.Gray5); }
        }
        public Bitmap CachedGray6
        {
            get { return GetCachedImage(ResourceIds.Gray6); }
        }
        public Bitmap CachedGray7
        {
            get { return GetCachedImage(ResourceIds.Gray7); }
        }
        public Bitmap CachedGreen0
        {
            get { return GetCachedImage(ResourceIds.Green0); }
        }
        public Bitmap CachedGreen1
        {
            get { return GetCachedImage(ResourceIds.Green1); }
        }
        public Bitmap CachedGreen2
        {
            get { return GetCachedImage(ResourceIds.Green2); }
        }
        public Bitmap CachedGreen3
        {
            get { return GetCachedImage(ResourceIds.Green3); }
        }
        public Bitmap CachedGreen4
        {
            get { return GetCachedImage(ResourceIds.Green4); }
        }
        public Bitmap CachedGreen5
        {
            get { return GetCachedImage(ResourceIds.Green5); }
        }
        public Bitmap CachedGreen6
        {
            get { return GetCachedImage(ResourceIds.Green6); }
        }
        public Bitmap CachedGreen7
        {
            get { return GetCachedImage(ResourceIds.Green7); }
        }
        public Bitmap CachedLicenseInfoHeaderPic
        {
            get { return GetCachedImage(ResourceIds.LicenseInfoHeaderPic); }
        }
        public Bitmap CachedNetworkAdapter
        {
            get { return GetCachedImage(ResourceIds.NetworkAdapter); }
        }
        public Bitmap Cachedprogress_active
        {
            get { return GetCachedImage(ResourceIds.progress_active); }
        }
        public Bitmap Cachedprogress_error
        {
            get { return GetCachedImage(ResourceIds.progress_error); }
        }
        public Bitmap Cachedprogress_inactive
        {
            get { return GetCachedImage(ResourceIds.progress_inactive); }
        }
        public Bitmap Cachedprogress_info
        {
            get { return GetCachedImage(ResourceIds.progress_info); }
        }
        public Bitmap Cachedprogress_ok
        {
            get { return GetCachedImage(ResourceIds.progress_ok); }
        }
        public Bitmap Cachedprogress_warning
        {
            get { return GetCachedImage(ResourceIds.progress_warning); }
        }
        public Bitmap CachedRed0
        {
            get { return GetCachedImage(ResourceIds.Red0); }
        }
        public Bitmap CachedRed1
        {
            get { return GetCachedImage(ResourceIds.Red1); }
        }
        public Bitmap CachedRed2
        {
            get { return GetCachedImage(ResourceIds.Red2); }
        }
        public Bitmap CachedRed3
        {
            get { return GetCachedImage(ResourceIds.Red3); }
        }
        public Bitmap CachedRed4
        {
            get { return GetCachedImage(ResourceIds.Red4); }
        }
        public Bitmap CachedRed5
        {
            get { return GetCachedImage(ResourceIds.Red5); }
        }
        public Bitmap CachedRed6
        {
            get { return GetCachedImage(ResourceIds.Red6); }
        }
        public Bitmap CachedRed7
        {
            get { return GetCachedImage(ResourceIds.Red7); }
        }
        public Bitmap CachedTrash
        {
            get { return GetCachedImage(ResourceIds.Trash); }
        }
        public static Bitmap Blue0
        {
            get { return GetImage(ResourceIds.Blue0); }
        }
        public static Bitmap Blue1
        {
            get { return GetImage(ResourceIds.Blue1); }
        }
        public static Bitmap Blue2
        {
            get { return GetImage(ResourceIds.Blue2); }
        }
        public static Bitmap Blue3
        {
            get { return GetImage(ResourceIds.Blue3); }
        }
        public static Bitmap Blue4
        {
            get { return GetImage(ResourceIds.Blue4); }
        }
        public static Bitmap Blue5
        {
            get { return GetImage(ResourceIds.Blue5); }
        }
        public static Bitmap Blue6
        {
            get { return GetImage(ResourceIds.Blue6); }
        }
        public static Bitmap Blue7
        {
            get { return GetImage(ResourceIds.Blue7); }
        }
        public static Bitmap Collapsed
        {
            get { return GetImage(ResourceIds.Collapsed); }
        }
        public static Bitmap DockPanelAutoHide
        {
            get { return GetImage(ResourceIds.DockPanelAutoHide); }
        }
        public static Bitmap DockPanelDock
        {
            get { return GetImage(ResourceIds.DockPanelDock); }
        }
        public static Bitmap ExclamationMark
        {
            get { return GetImage(ResourceIds.ExclamationMark); }
        }
        public static Bitmap Expanded
        {
            get { return GetImage(ResourceIds.Expanded); }
        }
        public static Bitmap Gray0
        {
            get { return GetImage(ResourceIds.Gray0); }
        }
        public static Bitmap Gray1
        {
            get { return GetImage(ResourceIds.Gray1); }
        }
        public static Bitmap Gray2
        {
            get { return GetImage(ResourceIds.Gray2); }
        }
        public static Bitmap Gray3
        {
            get { return GetImage(ResourceIds.Gray3); }
        }
        public static Bitmap Gray4
        {
            get { return GetImage(ResourceIds.Gray4); }
        }
        public static Bitmap Gray5
        {
            get { return GetImage(ResourceIds.Gray5); }
        }
        public static Bitmap Gray6
        {
            get { return GetImage(ResourceIds.Gray6); }
        }
        public static Bitmap Gray7
        {
            get { return GetImage(ResourceIds.Gray7); }
        }
        public static Bitmap Green0
        {
            get { return GetImage(ResourceIds.Green0); }
        }
        public static Bitmap Green1
        {
            get { return GetImage(ResourceIds.Green1); }
        }
        public static Bitmap Green2
        {
            get { return GetImage(ResourceIds.Green2); }
        }
        public static Bitmap Green3
        {
            get { return GetImage(ResourceIds.Green3); }
        }
        public static Bitmap Green4
        {
            get { return GetImage(ResourceIds.Green4); }
        }
        public static Bitmap Green5
        {
            get { return GetImage(ResourceIds.Green5); }
        }
        public static Bitmap Green6
        {
            get { return GetImage(ResourceIds.Green6); }
        }
        public static Bitmap Green7
        {
            get { return GetImage(ResourceIds.Green7); }
        }
        public static Bitmap LicenseInfoHeaderPic
        {
            get { return GetImage(ResourceIds.LicenseInfoHeaderPic); }
        }
        public static Bitmap NetworkAdapter
        {
            get { return GetImage(ResourceIds.NetworkAdapter); }
        }
        public static Bitmap progress_active
        {
            get { return GetImage(ResourceIds.progress_active); }
        }
        public static Bitmap progress_error
        {
            get { return GetImage(ResourceIds.progress_error); }
        }
        public static Bitmap progress_inactive
        {
            get { return GetImage(ResourceIds.progress_inactive); }
        }
        public static Bitmap progress_info
        {
            get { return GetImage(ResourceIds.progress_info); }
        }
        public static Bitmap progress_ok
        {
            get { return GetImage(ResourceIds.progress_ok); }
        }
        public static Bitmap progress_warning
        {
            get { return GetImage(ResourceIds.progress_warning); }
        }
        public static Bitmap Red0
        {
            get { return GetImage(ResourceIds.Red0); }
        }
        public static Bitmap Red1
        {
            get { return GetImage(ResourceIds.Red1); }
        }
        public static Bitmap Red2
        {
            get { return GetImage(ResourceIds.Red2); }
        }
        public static Bitmap Red3
        {
            get { return GetImage(ResourceIds.Red3); }
        }
        public static Bitmap Red4
        {
            get { return GetImage(ResourceIds.Red4); }
        }
        public static Bitmap Red5
        {
            get { return GetImage(ResourceIds.Red5); }
        }
        public static Bitmap Red6
        {
            get { return GetImage(ResourceIds.Red6); }
        }
        public static Bitmap Red7
        {
            get { return GetImage(ResourceIds.Red7); }
        }
        public static Bitmap Trash
        {
            get { return GetImage(ResourceIds.Trash); }
        }
        public static class ResourceIds
        {
            public static IEnumerable<string> AvailableResourceIds
            {
                get
                {
                    yield return Blue0;
                    yield return Blue1;
                    yield return Blue2;
                    yield return Blue3;
                    yield return Blue4;
                    yield return Blue5;
                    yield return Blue6;
                    yield return Blue7;
                    yield return Collapsed;
                    yield return DockPanelAutoHide;
                    yield return DockPanelDock;
                    yield return ExclamationMark;
                    yield return Expanded;
                    yield return Gray0;
                    yield return Gray1;
                    yield return Gray2;
                    yield return Gray3;
                    yield return Gray4;
                    yield return Gray5;
                    yield return Gray6;
                    yield return Gray7;
                    yield return Green0;
                    yield return Green1;
                    yield return Green2;
                    yield return Green3;
                    yield return Green4;
                    yield return Green5;
                    yield return Green6;
                    yield return Green7;
                    yield return LicenseInfoHeaderPic;
                    yield return NetworkAdapter;
                    yield return progress_active;
                    yield return progress_error;
                    yield return progress_inactive;
                    yield return progress_info;
                    yield return progress_ok;
                    yield return progress_warning;
                    yield return Red0;
                    yield return Red1;
                    yield return Red2;
                    yield return Red3;
                    yield return Red4;
                    yield return Red5;
                    yield return Red6;
                    yield return Red7;
                    yield return Trash;
                }
            }
            public static string Blue0
            {
                get { return "Blue0"; }
            }
            public static string Blue1
            {
                get { return "Blue1"; }
            }
            public static string Blue2
            {
                get { return "Blue2"; }
            }
            public static string Blue3
            {
                get { return "Blue3"; }
            }
            public static string Blue4
            {
                get { return "Blue4"; }
            }
            public static string Blue5
            {
                get { return "Blue5"; }
            }
            public static string Blue6
            {
                get { return "Blue6"; }
            }
            public static string Blue7
            {
                get { return "Blue7"; }
            }
            public static string Collapsed
            {
                get { return "Collapsed"; }
            }
            public static string DockPanelAutoHide
            {
                get { return "DockPanelAutoHide"; }
            }
            public static string DockPanelDock
            {
                get { return "DockPanelDock"; }
            }
            public static string ExclamationMark
            {
                get { return "ExclamationMark"; }
            }
            public static string Expanded
            {
                get { return "Expanded"; }
            }
            public static string Gray0
            {
                get { return "Gray0"; }
            }
            public static string Gray1
            {
                get { return "Gray1"; }
            }
            public static string Gray2
            {
                get { return "Gray2"; }
            }
            public static string Gray3
            {
                get { return "Gray3"; }
            }
            public static string Gray4
            {
                get { return "Gray4"; }
            }
            public static string Gray5
            {
                get { return "Gray5"; }
            }
            public static string Gray6
            {
                get { return "Gray6"; }
            }
            public static string Gray7
            {
                get { return "Gray7"; }
            }
            public static string Green0
            {
                get { return "Green0"; }
            }
            public static string Green1
            {
                get { return "Green1"; }
            }
            public static string Green2
            {
                get { return "Green2"; }
            }
            public static string Green3
            {
                get { return "Green3"; }
            }
            public static string Green4
            {
                get { return "Green4"; }
            }
            public static string Green5
            {
                get { return "Green5"; }
            }
            public static string Green6
            {
                get { return "Green6"; }
            }
            public static string Green7
            {
                get { return "Green7"; }
            }
            public static string LicenseInfoHeaderPic
            {
                get { return "LicenseInfoHeaderPic"; }
            }
            public static string NetworkAdapter
            {
                get { return "NetworkAdapter"; }
            }
            public static string progress_active
            {
                get { return "progress_active"; }
            }
            public static string progress_error
            {
                get { return "progress_error"; }
            }
            public static string progress_inactive
            {
                get { return "progress_inactive"; }
            }
            public static string progress_info
            {
                get { return "progress_info"; }
            }
            public static string progress_ok
            {
                get { return "progress_ok"; }
            }
            public static string progress_warning
            {
                get { return "progress_warning"; }
            }
            public static string Red0
            {
                get { return "Red0"; }
            }
            public static string Red1
            {
                get { return "Red1"; }
            }
            public static string Red2
            {
                get { return "Red2"; }
            }
            public static string Red3
            {
                get { return "Red3"; }
            }
            public static string Red4
            {
                get { return "Red4"; }
            }
            public static string Red5
            {
                get { return "Red5"; }
            }
            public static string Red6
            {
                get { return "Red6"; }
            }
            public static string Red7
            {
                get { return "Red7"; }
            }
            public static string Trash
            {
                get { return "Trash"; }
            }
        }
    }
}
