using Dorreren.ResourceManagement;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;

namespace BelteVex.FSDataRecorder.DataRecorder.Resources
{
    /// <summary>
    /// A helper class which encapsulates the Dorreren.ResourceManagement resource package and provides fast
    /// access to the available images.
    /// 
    /// For example use the following line to access the resource image
    /// 'ZoomIn' from within your code:
    /// 
    ///     var helper = new ImageResourceHelper();
    ///     var img = helper.CachedZoomIn;
    /// 
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("BelteVex.Tools.ImageResourceCodeGen.CodeGenerator", "1.0.0.0")]
    [DebuggerNonUserCode]
    public class ImageResourceHelper : Component
    {
        #region static part

        private static readonly string _resourcesPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Resources";
        private static readonly string _resourcesBaseName = "DataRecorder";

        private static readonly FSResourcePackage _resourcePackage = FSResourceManager.GetResourcePackage(_resourcesBaseName, _resourcesPath);

        /// <summary>
        /// Provides the underlying resource package object.
        /// </summary>
        public static FSResourcePackage ResourcePackage { get { return _resourcePackage; } }

        [Conditional("DEBUG")]
        public static void AssertValidResourceId(string resourceId)
        {
            foreach (string id in ResourceIds.AvailableResourceIds)
            {
                if (resourceId == id)
                    return;
            }
        }

        /// <summary>
        /// Returns the resource image with the given id.
        /// 
        /// Notice: This method does not cache the requested image, so be sure to call it only
        /// selectively, if at all. Preferably, use an instance of the ImageResourceHelper class and
        /// access the cached image via one of its properties.
        /// 
        /// Usage example:
        /// 
        ///     var resourceId = ImageResourceHelper.ResourceIds.ZoomIn;
        ///     var img = ImageResourceHelper.GetImage(resourceId);
        /// 
        /// </summary>
        public static Bitmap GetImage(string resourceId)
        {
            return ResourcePackage.GetImage(resourceId);
        }

        #endregion static part

        #region instance part

        private readonly Dictionary<string, Bitmap> _images = new Dictionary<string, Bitmap>();
        private readonly object _imagesLock = new object();

        public ImageResourceHelper()
        {
        }

        public ImageResourceHelper(IContainer container) : this()
        {
            container?.Add(this);
        }

        // Override the Component.Dispose(bool) implementation.
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    // Dispose all cached images, too, because Component.Dispose() doesn't do this for us.
                    foreach (KeyValuePair<string, Bitmap> image in _images)
                    {
                        image.Value.Dispose();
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
            return $"{_images.Count} cached images";
        }

        public Bitmap GetCachedImage(string resourceId)
        {
            lock (_imagesLock)
            {
                if (_images.TryGetValue(resourceId, out Bitmap image))
                    return image;

                image = ResourcePackage.GetImage(resourceId);
                _images.Add(resourceId, image);

                return image;
            }
        }

        public Bitmap CachedCancel { get { return GetCachedImage(ResourceIds.Cancel); } }
        public Bitmap CachedChecked { get { return GetCachedImage(ResourceIds.Checked); } }
        public Bitmap CachedConfigurationArea_ArrowLeft { get { return GetCachedImage(ResourceIds.ConfigurationArea_ArrowLeft); } }
        public Bitmap CachedConfigurationArea_ArrowRight { get { return GetCachedImage(ResourceIds.ConfigurationArea_ArrowRight); } }
        public Bitmap CachedConfigurationArea_ArrowTop { get { return GetCachedImage(ResourceIds.ConfigurationArea_ArrowTop); } }
        public Bitmap CachedConfigurationArea_ArrowUp { get { return GetCachedImage(ResourceIds.ConfigurationArea_ArrowUp); } }
        public Bitmap CachedConfigurationArea_Trash { get { return GetCachedImage(ResourceIds.ConfigurationArea_Trash); } }
        public Bitmap CachedDataRecorder_Executing { get { return GetCachedImage(ResourceIds.DataRecorder_Executing); } }
        public Bitmap CachedDataRecorder_Stop { get { return GetCachedImage(ResourceIds.DataRecorder_Stop); } }
        public Bitmap CachedDataRecorder_Warning { get { return GetCachedImage(ResourceIds.DataRecorder_Warning); } }
        public Bitmap CachedDownload24 { get { return GetCachedImage(ResourceIds.Download24); } }
        public Bitmap CachedExportToCsv { get { return GetCachedImage(ResourceIds.ExportToCsv); } }
        public Bitmap CachedImportFromCsv { get { return GetCachedImage(ResourceIds.ImportFromCsv); } }
        public Bitmap CachedPoint { get { return GetCachedImage(ResourceIds.Point); } }
        public Bitmap CachedPointTransparent { get { return GetCachedImage(ResourceIds.PointTransparent); } }
        public Bitmap CachedReset { get { return GetCachedImage(ResourceIds.Reset); } }
        public Bitmap CachedShowMarker { get { return GetCachedImage(ResourceIds.ShowMarker); } }
        public Bitmap CachedsignalHigh { get { return GetCachedImage(ResourceIds.signalHigh); } }
        public Bitmap CachedsignalLow { get { return GetCachedImage(ResourceIds.signalLow); } }
        public Bitmap CachedSystemConfig { get { return GetCachedImage(ResourceIds.SystemConfig); } }
        public Bitmap CachedSystemPlug { get { return GetCachedImage(ResourceIds.SystemPlug); } }
        public Bitmap CachedUpload24 { get { return GetCachedImage(ResourceIds.Upload24); } }
        public Bitmap CachedZoomIn { get { return GetCachedImage(ResourceIds.ZoomIn); } }
        public Bitmap CachedZoomOriginal { get { return GetCachedImage(ResourceIds.ZoomOriginal); } }
        public Bitmap CachedZoomOut { get { return GetCachedImage(ResourceIds.ZoomOut); } }
        public Bitmap CachedDataRecorder_Trigger { get { return GetCachedImage(ResourceIds.DataRecorder_Trigger); } }
        public Bitmap CachedDataRecorderStatus_Stopped { get { return GetCachedImage(ResourceIds.DataRecorderStatus_Stopped); } }
        public Bitmap CachedDataRecorderStatus_ConfigOnlineDirty { get { return GetCachedImage(ResourceIds.DataRecorderStatus_ConfigOnlineDirty); } }
        public Bitmap CachedDataRecorderStatus_RecConfigEmpty { get { return GetCachedImage(ResourceIds.DataRecorderStatus_RecConfigEmpty); } }
        public Bitmap CachedDataRecorderStatus_RecConfigInvalid { get { return GetCachedImage(ResourceIds.DataRecorderStatus_RecConfigInvalid); } }
        public Bitmap CachedDataRecorderStatus_RecConfigOnlineDirty { get { return GetCachedImage(ResourceIds.DataRecorderStatus_RecConfigOnlineDirty); } }
        public Bitmap CachedDataRecorderStatus_Recording { get { return GetCachedImage(ResourceIds.DataRecorderStatus_Recording); } }
        public Bitmap CachedDataRecorderStatus_Unconnected { get { return GetCachedImage(ResourceIds.DataRecorderStatus_Unconnected); } }
        public Bitmap CachedDataRecorderStatus_Unfetched { get { return GetCachedImage(ResourceIds.DataRecorderStatus_Unfetched); } }
        public Bitmap CachedDataRecorderStatus_Unsupported { get { return GetCachedImage(ResourceIds.DataRecorderStatus_Unsupported); } }
        public Bitmap CachedDataRecorderStatus_WaitingForTrigger { get { return GetCachedImage(ResourceIds.DataRecorderStatus_WaitingForTrigger); } }
        public Bitmap CachedDataRecorder_Fetching { get { return GetCachedImage(ResourceIds.DataRecorder_Fetching); } }
        public Bitmap CachedDataRecorder_Starting { get { return GetCachedImage(ResourceIds.DataRecorder_Starting); } }
        public Bitmap CachedDataRecorder_Stopping { get { return GetCachedImage(ResourceIds.DataRecorder_Stopping); } }
        public Bitmap CachedDataRecorderStatus_RecConfigAreImportData { get { return GetCachedImage(ResourceIds.DataRecorderStatus_RecConfigAreImportData); } }
        public Bitmap CachedDataRecorder_delete_16er { get { return GetCachedImage(ResourceIds.DataRecorder_delete_16er); } }
        public Bitmap CachedDataRecorderStatus_RecStarting { get { return GetCachedImage(ResourceIds.DataRecorderStatus_RecStarting); } }
        public Bitmap CachedDataRecorderStatus_RecStopping { get { return GetCachedImage(ResourceIds.DataRecorderStatus_RecStopping); } }
        public Bitmap CachedSetLeftMarker { get { return GetCachedImage(ResourceIds.SetLeftMarker); } }
        public Bitmap CachedSetRightMarker { get { return GetCachedImage(ResourceIds.SetRightMarker); } }
        public Bitmap CachedWallClock { get { return GetCachedImage(ResourceIds.WallClock); } }
        public Bitmap CachedBrowseNext { get { return GetCachedImage(ResourceIds.BrowseNext); } }
        public Bitmap CachedBrowsePrevious { get { return GetCachedImage(ResourceIds.BrowsePrevious); } }
        public Bitmap CachedStatusInformation { get { return GetCachedImage(ResourceIds.StatusInformation); } }

        public static Bitmap Cancel { get { return GetImage(ResourceIds.Cancel); } }
        public static Bitmap Checked { get { return GetImage(ResourceIds.Checked); } }
        public static Bitmap ConfigurationArea_ArrowLeft { get { return GetImage(ResourceIds.ConfigurationArea_ArrowLeft); } }
        public static Bitmap ConfigurationArea_ArrowRight { get { return GetImage(ResourceIds.ConfigurationArea_ArrowRight); } }
        public static Bitmap ConfigurationArea_ArrowTop { get { return GetImage(ResourceIds.ConfigurationArea_ArrowTop); } }
        public static Bitmap ConfigurationArea_ArrowUp { get { return GetImage(ResourceIds.ConfigurationArea_ArrowUp); } }
        public static Bitmap ConfigurationArea_Trash { get { return GetImage(ResourceIds.ConfigurationArea_Trash); } }
        public static Bitmap DataRecorder_Executing { get { return GetImage(ResourceIds.DataRecorder_Executing); } }
        public static Bitmap DataRecorder_Stop { get { return GetImage(ResourceIds.DataRecorder_Stop); } }
        public static Bitmap DataRecorder_Warning { get { return GetImage(ResourceIds.DataRecorder_Warning); } }
        public static Bitmap Download24 { get { return GetImage(ResourceIds.Download24); } }
        public static Bitmap ExportToCsv { get { return GetImage(ResourceIds.ExportToCsv); } }
        public static Bitmap ImportFromCsv { get { return GetImage(ResourceIds.ImportFromCsv); } }
        public static Bitmap Point { get { return GetImage(ResourceIds.Point); } }
        public static Bitmap PointTransparent { get { return GetImage(ResourceIds.PointTransparent); } }
        public static Bitmap Reset { get { return GetImage(ResourceIds.Reset); } }
        public static Bitmap ShowMarker { get { return GetImage(ResourceIds.ShowMarker); } }
        public static Bitmap signalHigh { get { return GetImage(ResourceIds.signalHigh); } }
        public static Bitmap signalLow { get { return GetImage(ResourceIds.signalLow); } }
        public static Bitmap SystemConfig { get { return GetImage(ResourceIds.SystemConfig); } }
        public static Bitmap SystemPlug { get { return GetImage(ResourceIds.SystemPlug); } }
        public static Bitmap Upload24 { get { return GetImage(ResourceIds.Upload24); } }
        public static Bitmap ZoomIn { get { return GetImage(ResourceIds.ZoomIn); } }
        public static Bitmap ZoomOriginal { get { return GetImage(ResourceIds.ZoomOriginal); } }
        public static Bitmap ZoomOut { get { return GetImage(ResourceIds.ZoomOut); } }
        public static Bitmap DataRecorder_Trigger { get { return GetImage(ResourceIds.DataRecorder_Trigger); } }
        public static Bitmap DataRecorderStatus_Stopped { get { return GetImage(ResourceIds.DataRecorderStatus_Stopped); } }
        public static Bitmap DataRecorderStatus_ConfigOnlineDirty { get { return GetImage(ResourceIds.DataRecorderStatus_ConfigOnlineDirty); } }
        public static Bitmap DataRecorderStatus_RecConfigEmpty { get { return GetImage(ResourceIds.DataRecorderStatus_RecConfigEmpty); } }
        public static Bitmap DataRecorderStatus_RecConfigInvalid { get { return GetImage(ResourceIds.DataRecorderStatus_RecConfigInvalid); } }
        public static Bitmap DataRecorderStatus_RecConfigOnlineDirty { get { return GetImage(ResourceIds.DataRecorderStatus_RecConfigOnlineDirty); } }
        public static Bitmap DataRecorderStatus_Recording { get { return GetImage(ResourceIds.DataRecorderStatus_Recording); } }
        public static Bitmap DataRecorderStatus_Unconnected { get { return GetImage(ResourceIds.DataRecorderStatus_Unconnected); } }
        public static Bitmap DataRecorderStatus_Unfetched { get { return GetImage(ResourceIds.DataRecorderStatus_Unfetched); } }
        public static Bitmap DataRecorderStatus_Unsupported { get { return GetImage(ResourceIds.DataRecorderStatus_Unsupported); } }
        public static Bitmap DataRecorderStatus_WaitingForTrigger { get { return GetImage(ResourceIds.DataRecorderStatus_WaitingForTrigger); } }
        public static Bitmap DataRecorder_Fetching { get { return GetImage(ResourceIds.DataRecorder_Fetching); } }
        public static Bitmap DataRecorder_Starting { get { return GetImage(ResourceIds.DataRecorder_Starting); } }
        public static Bitmap DataRecorder_Stopping { get { return GetImage(ResourceIds.DataRecorder_Stopping); } }
        public static Bitmap DataRecorderStatus_RecConfigAreImportData { get { return GetImage(ResourceIds.DataRecorderStatus_RecConfigAreImportData); } }
        public static Bitmap DataRecorder_delete_16er { get { return GetImage(ResourceIds.DataRecorder_delete_16er); } }
        public static Bitmap DataRecorderStatus_RecStarting { get { return GetImage(ResourceIds.DataRecorderStatus_RecStarting); } }
        public static Bitmap DataRecorderStatus_RecStopping { get { return GetImage(ResourceIds.DataRecorderStatus_RecStopping); } }
        public static Bitmap SetLeftMarker { get { return GetImage(ResourceIds.SetLeftMarker); } }
        public static Bitmap SetRightMarker { get { return GetImage(ResourceIds.SetRightMarker); } }
        public static Bitmap WallClock { get { return GetImage(ResourceIds.WallClock); } }
        public static Bitmap BrowseNext { get { return GetImage(ResourceIds.BrowseNext); } }
        public static Bitmap BrowsePrevious { get { return GetImage(ResourceIds.BrowsePrevious); } }
        public static Bitmap StatusInformation { get { return GetImage(ResourceIds.StatusInformation); } }

        public static class ResourceIds
        {
            public static IEnumerable<string> AvailableResourceIds
            {
                get
                {
                    yield return Cancel;
                    yield return Checked;
                    yield return ConfigurationArea_ArrowLeft;
                    yield return ConfigurationArea_ArrowRight;
                    yield return ConfigurationArea_ArrowTop;
                    yield return ConfigurationArea_ArrowUp;
                    yield return ConfigurationArea_Trash;
                    yield return DataRecorder_Executing;
                    yield return DataRecorder_Stop;
                    yield return DataRecorder_Warning;
                    yield return Download24;
                    yield return ExportToCsv;
                    yield return ImportFromCsv;
                    yield return Point;
                    yield return PointTransparent;
                    yield return Reset;
                    yield return ShowMarker;
                    yield return signalHigh;
                    yield return signalLow;
                    yield return SystemConfig;
                    yield return SystemPlug;
                    yield return Upload24;
                    yield return ZoomIn;
                    yield return ZoomOriginal;
                    yield return ZoomOut;
                    yield return DataRecorder_Trigger;
                    yield return DataRecorderStatus_Stopped;
                    yield return DataRecorderStatus_ConfigOnlineDirty;
                    yield return DataRecorderStatus_RecConfigEmpty;
                    yield return DataRecorderStatus_RecConfigInvalid;
                    yield return DataRecorderStatus_RecConfigOnlineDirty;
                    yield return DataRecorderStatus_Recording;
                    yield return DataRecorderStatus_Unconnected;
                    yield return DataRecorderStatus_Unfetched;
                    yield return DataRecorderStatus_Unsupported;
                    yield return DataRecorderStatus_WaitingForTrigger;
                    yield return DataRecorder_Fetching;
                    yield return DataRecorder_Starting;
                    yield return DataRecorder_Stopping;
                    yield return DataRecorderStatus_RecConfigAreImportData;
                    yield return DataRecorder_delete_16er;
                    yield return DataRecorderStatus_RecStarting;
                    yield return DataRecorderStatus_RecStopping;
                    yield return SetLeftMarker;
                    yield return SetRightMarker;
                    yield return WallClock;
                    yield return BrowseNext;
                    yield return BrowsePrevious;
                    yield return StatusInformation;
                }
            }

            public static string Cancel { get { return "Cancel"; } }
            public static string Checked { get { return "Checked"; } }
            public static string ConfigurationArea_ArrowLeft { get { return "ConfigurationArea_ArrowLeft"; } }
            public static string ConfigurationArea_ArrowRight { get { return "ConfigurationArea_ArrowRight"; } }
            public static string ConfigurationArea_ArrowTop { get { return "ConfigurationArea_ArrowTop"; } }
            public static string ConfigurationArea_ArrowUp { get { return "ConfigurationArea_ArrowUp"; } }
            public static string ConfigurationArea_Trash { get { return "ConfigurationArea_Trash"; } }
            public static string DataRecorder_Executing { get { return "DataRecorder_Executing"; } }
            public static string DataRecorder_Stop { get { return "DataRecorder_Stop"; } }
            public static string DataRecorder_Warning { get { return "DataRecorder_Warning"; } }
            public static string Download24 { get { return "Download24"; } }
            public static string ExportToCsv { get { return "ExportToCsv"; } }
            public static string ImportFromCsv { get { return "ImportFromCsv"; } }
            public static string Point { get { return "Point"; } }
            public static string PointTransparent { get { return "PointTransparent"; } }
            public static string Reset { get { return "Reset"; } }
            public static string ShowMarker { get { return "ShowMarker"; } }
            public static string signalHigh { get { return "signalHigh"; } }
            public static string signalLow { get { return "signalLow"; } }
            public static string SystemConfig { get { return "SystemConfig"; } }
            public static string SystemPlug { get { return "SystemPlug"; } }
            public static string Upload24 { get { return "Upload24"; } }
            public static string ZoomIn { get { return "ZoomIn"; } }
            public static string ZoomOriginal { get { return "ZoomOriginal"; } }
            public static string ZoomOut { get { return "ZoomOut"; } }
            public static string DataRecorder_Trigger { get { return "DataRecorder_Trigger"; } }
            public static string DataRecorderStatus_Stopped { get { return "DataRecorderStatus_Stopped"; } }
            public static string DataRecorderStatus_ConfigOnlineDirty { get { return "DataRecorderStatus_ConfigOnlineDirty"; } }
            public static string DataRecorderStatus_RecConfigEmpty { get { return "DataRecorderStatus_RecConfigEmpty"; } }
            public static string DataRecorderStatus_RecConfigInvalid { get { return "DataRecorderStatus_RecConfigInvalid"; } }
            public static string DataRecorderStatus_RecConfigOnlineDirty { get { return "DataRecorderStatus_RecConfigOnlineDirty"; } }
            public static string DataRecorderStatus_Recording { get { return "DataRecorderStatus_Recording"; } }
            public static string DataRecorderStatus_Unconnected { get { return "DataRecorderStatus_Unconnected"; } }
            public static string DataRecorderStatus_Unfetched { get { return "DataRecorderStatus_Unfetched"; } }
            public static string DataRecorderStatus_Unsupported { get { return "DataRecorderStatus_Unsupported"; } }
            public static string DataRecorderStatus_WaitingForTrigger { get { return "DataRecorderStatus_WaitingForTrigger"; } }
            public static string DataRecorder_Fetching { get { return "DataRecorder_Fetching"; } }
            public static string DataRecorder_Starting { get { return "DataRecorder_Starting"; } }
            public static string DataRecorder_Stopping { get { return "DataRecorder_Stopping"; } }
            public static string DataRecorderStatus_RecConfigAreImportData { get { return "DataRecorderStatus_RecConfigAreImportData"; } }
            public static string DataRecorder_delete_16er { get { return "DataRecorder_delete_16er"; } }
            public static string DataRecorderStatus_RecStarting { get { return "DataRecorderStatus_RecStarting"; } }
            public static string DataRecorderStatus_RecStopping { get { return "DataRecorderStatus_RecStopping"; } }
            public static string SetLeftMarker { get { return "SetLeftMarker"; } }
            public static string SetRightMarker { get { return "SetRightMarker"; } }
            public static string WallClock { get { return "WallClock"; } }
            public static string BrowseNext { get { return "BrowseNext"; } }
            public static string BrowsePrevious { get { return "BrowsePrevious"; } }
            public static string StatusInformation { get { return "StatusInformation"; } }
        }

        #endregion instance part
    }
}
