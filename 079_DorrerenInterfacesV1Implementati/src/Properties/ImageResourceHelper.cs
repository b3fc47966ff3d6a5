namespace Dorreren.Interfaces.V1.Implementations.Properties
{
    using Dorreren.ResourceManagement;
    using System;
    using System.Collections.Generic;
	using System.Diagnostics;
    using System.Drawing;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.IO;

    /// <summary>
    /// Provides image resources for: FSInterfaces.V1.Implementations
    /// </summary>
    [GeneratedCode("BelteVex.Tools.ImageResourceCodeGen.CodeGenerator", "1.0.0.0")]
	[DebuggerNonUserCode]
    public class ImageResourceHelper : Component
    {
        private static readonly string _resourcesPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Resources";

        private static readonly string _resourcesBaseName = "FSInterfaces.V1.Implementations";

        /// <summary>
        /// Gets the FSResourcePackage that belongs to this ImageResourceHelper.
        /// </summary>
        public static FSResourcePackage ResourcePackage
        {
            get { return _resourcePackage; }
        }

        private static readonly FSResourcePackage _resourcePackage = FSResourceManager.GetResourcePackage(_resourcesBaseName, _resourcesPath);


        /// <summary>
        /// Checks whether resourceId is one of the available resource identifiers.
        /// It is only called if the DEBUG constant is defined in the calling project.
        /// </summary>
        /// <param name="resourceId">The resource identifier to check.</param>
        [Conditional("DEBUG")]
        public static void AssertValidResourceId(string resourceId)
        {
            foreach (string specifiedResourceId in ResourceIds.AvailableResourceIds)
            {
                if (resourceId == specifiedResourceId)
                {
                    return;
                }
            }
        }       

        /// <summary>
        /// Gets the image with the specified resource identifier from the resource package.
        /// </summary>
        /// <param name="resourceId">The resource identifier.</param>
        /// <returns>System.Drawing.Bitmap</returns>
        public static Bitmap GetImage(string resourceId)
        {
            return ResourcePackage.GetImage(resourceId);
        }

        private readonly Dictionary<string, Bitmap> _images = new Dictionary<string, Bitmap>();
        private readonly object _imagesLock = new object();

        /// <summary>
        /// Initializes a new instance of the ImageResourceHelper class.
        /// </summary>
        public ImageResourceHelper()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ImageResourceHelper class with the specified container.
        /// </summary>
        /// <param name="container">An System.ComponentModel.IContainer that represents the container for the ImageResourceHelper.</param>
        public ImageResourceHelper(IContainer container)
            : this()
        {
		    if (container != null) {
				container.Add(this);
			}
        }

        /// <summary>
        /// Releases the unmanaged resources used by the ImageResourceHelper and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    foreach (var element in _images)
                    {
                        element.Value.Dispose();
                    }
                    _images.Clear();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Returns a System.String that represents the current ImageResourceHelper.
        /// </summary>
        /// <returns>A System.String that represents the current ImageResourceHelper.</returns>
        public override string ToString()
        {
            return string.Format("{0} cached images", this._images.Count);
        }

        public Bitmap GetCachedImage(string resourceId)
        {
            lock (_imagesLock)
            {
                Bitmap image;
                if (_images.TryGetValue(resourceId, out image))
                {
                    return image;
                }

                image = GetImage(resourceId);
                _images.Add(resourceId, image);
                return image;
            }
        }

        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public Bitmap CachedApplicationRunning
        {
            get { return GetCachedImage(ResourceIds.ApplicationRunning); }
        }

        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public Bitmap CachedApplicationStopped
        {
            get { return GetCachedImage(ResourceIds.ApplicationStopped); }
        }

        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public Bitmap CachedConfiguration
        {
            get { return GetCachedImage(ResourceIds.Configuration); }
        }

        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public Bitmap CachedConnected
        {
            get { return GetCachedImage(ResourceIds.Connected); }
        }

        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public Bitmap CachedCpuMarker
        {
            get { return GetCachedImage(ResourceIds.CpuMarker); }
        }

        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public Bitmap CachedDeviceVerification
        {
            get { return GetCachedImage(ResourceIds.DeviceVerification); }
        }

        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public Bitmap CachedDirectOut
        {
            get { return GetCachedImage(ResourceIds.DirectOut); }
        }

        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public Bitmap CachedFlexiLinkIdsMatching
        {
            get { return GetCachedImage(ResourceIds.FlexiLinkIdsMatching); }
        }

        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public Bitmap CachedFlexiLinkIdsNotMatching
        {
            get { return GetCachedImage(ResourceIds.FlexiLinkIdsNotMatching); }
        }

        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public Bitmap CachedInputObjectOfGatewayOnSbusPlus
        {
            get { return GetCachedImage(ResourceIds.InputObjectOfGatewayOnSbusPlus); }
        }

        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public Bitmap CachedLogicIntermediateOutput
        {
            get { return GetCachedImage(ResourceIds.LogicIntermediateOutput); }
        }

        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public Bitmap CachedModStatus
        {
            get { return GetCachedImage(ResourceIds.ModStatus); }
        }

        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public Bitmap CachedNotConnected
        {
            get { return GetCachedImage(ResourceIds.NotConnected); }
        }

        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public Bitmap CachedProjectAndDeviceConfigurationEqual
        {
            get { return GetCachedImage(ResourceIds.ProjectAndDeviceConfigurationEqual); }
        }

        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public Bitmap CachedProjectAndDeviceConfigurationNotEqual
        {
            get { return GetCachedImage(ResourceIds.ProjectAndDeviceConfigurationNotEqual); }
        }

        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public Bitmap CachedProjectVerification
        {
            get { return GetCachedImage(ResourceIds.ProjectVerification); }
        }

        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public Bitmap CachedSafetyInputBit
        {
            get { return GetCachedImage(ResourceIds.SafetyInputBit); }
        }

        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public Bitmap CachedSafetyOutputBit
        {
            get { return GetCachedImage(ResourceIds.SafetyOutputBit); }
        }

        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public Bitmap CachedSdlInputStatusMessage
        {
            get { return GetCachedImage(ResourceIds.SdlInputStatusMessage); }
        }

        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public Bitmap CachedSdlOutputStatusMessage
        {
            get { return GetCachedImage(ResourceIds.SdlOutputStatusMessage); }
        }

        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public Bitmap CachedStationACompact
        {
            get { return GetCachedImage(ResourceIds.StationACompact); }
        }

        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public Bitmap CachedStationAExpanded
        {
            get { return GetCachedImage(ResourceIds.StationAExpanded); }
        }

        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public Bitmap CachedStationBCompact
        {
            get { return GetCachedImage(ResourceIds.StationBCompact); }
        }

        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public Bitmap CachedStationBExpanded
        {
            get { return GetCachedImage(ResourceIds.StationBExpanded); }
        }

        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public Bitmap CachedStationCCompact
        {
            get { return GetCachedImage(ResourceIds.StationCCompact); }
        }

        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public Bitmap CachedStationCExpanded
        {
            get { return GetCachedImage(ResourceIds.StationCExpanded); }
        }

        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public Bitmap CachedStationDCompact
        {
            get { return GetCachedImage(ResourceIds.StationDCompact); }
        }

        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public Bitmap CachedStationDExpanded
        {
            get { return GetCachedImage(ResourceIds.StationDExpanded); }
        }

        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public Bitmap CachedStatusError
        {
            get { return GetCachedImage(ResourceIds.StatusError); }
        }

        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public Bitmap CachedStatusInOut
        {
            get { return GetCachedImage(ResourceIds.StatusInOut); }
        }

        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public Bitmap CachedStatusOk
        {
            get { return GetCachedImage(ResourceIds.StatusOk); }
        }

        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public Bitmap CachedStatusTodo
        {
            get { return GetCachedImage(ResourceIds.StatusTodo); }
        }

        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public Bitmap CachedStatusWarning
        {
            get { return GetCachedImage(ResourceIds.StatusWarning); }
        }

        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public Bitmap CachedSummarizedStatusBit
        {
            get { return GetCachedImage(ResourceIds.SummarizedStatusBit); }
        }

        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public Bitmap CachedSystemStatus
        {
            get { return GetCachedImage(ResourceIds.SystemStatus); }
        }

        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public Bitmap CachedSystemStatusStatic0
        {
            get { return GetCachedImage(ResourceIds.SystemStatusStatic0); }
        }

        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public Bitmap CachedSystemStatusStatic1
        {
            get { return GetCachedImage(ResourceIds.SystemStatusStatic1); }
        }

        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public Bitmap CachedVisualizationInputRIBlock
        {
            get { return GetCachedImage(ResourceIds.VisualizationInputRIBlock); }
        }
	    
        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public static Bitmap ApplicationRunning
        {
            get { return GetImage(ResourceIds.ApplicationRunning); }
        }
        
        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public static Bitmap ApplicationStopped
        {
            get { return GetImage(ResourceIds.ApplicationStopped); }
        }
        
        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public static Bitmap Configuration
        {
            get { return GetImage(ResourceIds.Configuration); }
        }
        
        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public static Bitmap Connected
        {
            get { return GetImage(ResourceIds.Connected); }
        }
        
        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public static Bitmap CpuMarker
        {
            get { return GetImage(ResourceIds.CpuMarker); }
        }
        
        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public static Bitmap DeviceVerification
        {
            get { return GetImage(ResourceIds.DeviceVerification); }
        }
        
        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public static Bitmap DirectOut
        {
            get { return GetImage(ResourceIds.DirectOut); }
        }
        
        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public static Bitmap FlexiLinkIdsMatching
        {
            get { return GetImage(ResourceIds.FlexiLinkIdsMatching); }
        }
        
        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public static Bitmap FlexiLinkIdsNotMatching
        {
            get { return GetImage(ResourceIds.FlexiLinkIdsNotMatching); }
        }
        
        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public static Bitmap InputObjectOfGatewayOnSbusPlus
        {
            get { return GetImage(ResourceIds.InputObjectOfGatewayOnSbusPlus); }
        }
        
        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public static Bitmap LogicIntermediateOutput
        {
            get { return GetImage(ResourceIds.LogicIntermediateOutput); }
        }
        
        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public static Bitmap ModStatus
        {
            get { return GetImage(ResourceIds.ModStatus); }
        }
        
        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public static Bitmap NotConnected
        {
            get { return GetImage(ResourceIds.NotConnected); }
        }
        
        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public static Bitmap ProjectAndDeviceConfigurationEqual
        {
            get { return GetImage(ResourceIds.ProjectAndDeviceConfigurationEqual); }
        }
        
        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public static Bitmap ProjectAndDeviceConfigurationNotEqual
        {
            get { return GetImage(ResourceIds.ProjectAndDeviceConfigurationNotEqual); }
        }
        
        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public static Bitmap ProjectVerification
        {
            get { return GetImage(ResourceIds.ProjectVerification); }
        }
        
        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public static Bitmap SafetyInputBit
        {
            get { return GetImage(ResourceIds.SafetyInputBit); }
        }
        
        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public static Bitmap SafetyOutputBit
        {
            get { return GetImage(ResourceIds.SafetyOutputBit); }
        }
        
        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public static Bitmap SdlInputStatusMessage
        {
            get { return GetImage(ResourceIds.SdlInputStatusMessage); }
        }
        
        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public static Bitmap SdlOutputStatusMessage
        {
            get { return GetImage(ResourceIds.SdlOutputStatusMessage); }
        }
        
        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public static Bitmap StationACompact
        {
            get { return GetImage(ResourceIds.StationACompact); }
        }
        
        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public static Bitmap StationAExpanded
        {
            get { return GetImage(ResourceIds.StationAExpanded); }
        }
        
        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public static Bitmap StationBCompact
        {
            get { return GetImage(ResourceIds.StationBCompact); }
        }
        
        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public static Bitmap StationBExpanded
        {
            get { return GetImage(ResourceIds.StationBExpanded); }
        }
        
        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public static Bitmap StationCCompact
        {
            get { return GetImage(ResourceIds.StationCCompact); }
        }
        
        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public static Bitmap StationCExpanded
        {
            get { return GetImage(ResourceIds.StationCExpanded); }
        }
        
        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public static Bitmap StationDCompact
        {
            get { return GetImage(ResourceIds.StationDCompact); }
        }
        
        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public static Bitmap StationDExpanded
        {
            get { return GetImage(ResourceIds.StationDExpanded); }
        }
        
        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public static Bitmap StatusError
        {
            get { return GetImage(ResourceIds.StatusError); }
        }
        
        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public static Bitmap StatusInOut
        {
            get { return GetImage(ResourceIds.StatusInOut); }
        }
        
        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public static Bitmap StatusOk
        {
            get { return GetImage(ResourceIds.StatusOk); }
        }
        
        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public static Bitmap StatusTodo
        {
            get { return GetImage(ResourceIds.StatusTodo); }
        }
        
        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public static Bitmap StatusWarning
        {
            get { return GetImage(ResourceIds.StatusWarning); }
        }
        
        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public static Bitmap SummarizedStatusBit
        {
            get { return GetImage(ResourceIds.SummarizedStatusBit); }
        }
        
        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public static Bitmap SystemStatus
        {
            get { return GetImage(ResourceIds.SystemStatus); }
        }
        
        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public static Bitmap SystemStatusStatic0
        {
            get { return GetImage(ResourceIds.SystemStatusStatic0); }
        }
        
        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public static Bitmap SystemStatusStatic1
        {
            get { return GetImage(ResourceIds.SystemStatusStatic1); }
        }
        
        /// <summary>
        /// Gets image from resources.
        /// </summary>
        public static Bitmap VisualizationInputRIBlock
        {
            get { return GetImage(ResourceIds.VisualizationInputRIBlock); }
        }

        /// <summary>
        /// Provides resource identifier to be used in GetImage.
        /// </summary>
        public static class ResourceIds
        {
            /// <summary>
            /// Gets an IEnumerable for all valid resourceids.
            /// </summary>
            public static IEnumerable<string> AvailableResourceIds
            {
                get
                {
                    yield return ResourceIds.ApplicationRunning;
                    yield return ResourceIds.ApplicationStopped;
                    yield return ResourceIds.Configuration;
                    yield return ResourceIds.Connected;
                    yield return ResourceIds.CpuMarker;
                    yield return ResourceIds.DeviceVerification;
                    yield return ResourceIds.DirectOut;
                    yield return ResourceIds.FlexiLinkIdsMatching;
                    yield return ResourceIds.FlexiLinkIdsNotMatching;
                    yield return ResourceIds.InputObjectOfGatewayOnSbusPlus;
                    yield return ResourceIds.LogicIntermediateOutput;
                    yield return ResourceIds.ModStatus;
                    yield return ResourceIds.NotConnected;
                    yield return ResourceIds.ProjectAndDeviceConfigurationEqual;
                    yield return ResourceIds.ProjectAndDeviceConfigurationNotEqual;
                    yield return ResourceIds.ProjectVerification;
                    yield return ResourceIds.SafetyInputBit;
                    yield return ResourceIds.SafetyOutputBit;
                    yield return ResourceIds.SdlInputStatusMessage;
                    yield return ResourceIds.SdlOutputStatusMessage;
                    yield return ResourceIds.StationACompact;
                    yield return ResourceIds.StationAExpanded;
                    yield return ResourceIds.StationBCompact;
                    yield return ResourceIds.StationBExpanded;
                    yield return ResourceIds.StationCCompact;
                    yield return ResourceIds.StationCExpanded;
                    yield return ResourceIds.StationDCompact;
                    yield return ResourceIds.StationDExpanded;
                    yield return ResourceIds.StatusError;
                    yield return ResourceIds.StatusInOut;
                    yield return ResourceIds.StatusOk;
                    yield return ResourceIds.StatusTodo;
                    yield return ResourceIds.StatusWarning;
                    yield return ResourceIds.SummarizedStatusBit;
                    yield return ResourceIds.SystemStatus;
                    yield return ResourceIds.SystemStatusStatic0;
                    yield return ResourceIds.SystemStatusStatic1;
                    yield return ResourceIds.VisualizationInputRIBlock;
                }
            }

            public static string ApplicationRunning { get { return "ApplicationRunning"; } }
            public static string ApplicationStopped { get { return "ApplicationStopped"; } }
            public static string Configuration { get { return "Configuration"; } }
            public static string Connected { get { return "Connected"; } }
            public static string CpuMarker { get { return "CpuMarker"; } }
            public static string DeviceVerification { get { return "DeviceVerification"; } }
            public static string DirectOut { get { return "DirectOut"; } }
            public static string FlexiLinkIdsMatching { get { return "FlexiLinkIdsMatching"; } }
            public static string FlexiLinkIdsNotMatching { get { return "FlexiLinkIdsNotMatching"; } }
            public static string InputObjectOfGatewayOnSbusPlus { get { return "InputObjectOfGatewayOnSbusPlus"; } }
            public static string LogicIntermediateOutput { get { return "LogicIntermediateOutput"; } }
            public static string ModStatus { get { return "ModStatus"; } }
            public static string NotConnected { get { return "NotConnected"; } }
            public static string ProjectAndDeviceConfigurationEqual { get { return "ProjectAndDeviceConfigurationEqual"; } }
            public static string ProjectAndDeviceConfigurationNotEqual { get { return "ProjectAndDeviceConfigurationNotEqual"; } }
            public static string ProjectVerification { get { return "ProjectVerification"; } }
            public static string SafetyInputBit { get { return "SafetyInputBit"; } }
            public static string SafetyOutputBit { get { return "SafetyOutputBit"; } }
            public static string SdlInputStatusMessage { get { return "SdlInputStatusMessage"; } }
            public static string SdlOutputStatusMessage { get { return "SdlOutputStatusMessage"; } }
            public static string StationACompact { get { return "StationA-compact"; } }
            public static string StationAExpanded { get { return "StationA-expanded"; } }
            public static string StationBCompact { get { return "StationB-compact"; } }
            public static string StationBExpanded { get { return "StationB-expanded"; } }
            public static string StationCCompact { get { return "StationC-compact"; } }
            public static string StationCExpanded { get { return "StationC-expanded"; } }
            public static string StationDCompact { get { return "StationD-compact"; } }
            public static string StationDExpanded { get { return "StationD-expanded"; } }
            public static string StatusError { get { return "StatusError"; } }
            public static string StatusInOut { get { return "StatusInOut"; } }
            public static string StatusOk { get { return "StatusOk"; } }
            public static string StatusTodo { get { return "StatusTodo"; } }
            public static string StatusWarning { get { return "StatusWarning"; } }
            public static string SummarizedStatusBit { get { return "SummarizedStatusBit"; } }
            public static string SystemStatus { get { return "SystemStatus"; } }
            public static string SystemStatusStatic0 { get { return "SystemStatusStatic0"; } }
            public static string SystemStatusStatic1 { get { return "SystemStatusStatic1"; } }
            public static string VisualizationInputRIBlock { get { return "VisualizationInputRIBlock"; } }
        }
    }
}
