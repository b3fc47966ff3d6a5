using System.Diagnostics;
using System.Drawing;
using Dorreren.ResourceManagement;
using Norvatec.Nessy.Misc.Utils;
using System.Collections.Generic;
using System.Reflection;
using System.IO;

namespace Dorreren.Interfaces.V1.Implementations.Properties
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Vendor.SyteVo.Tools.ResourceCodeGen.ResourceCodeGenerator", "1.0.0.0")]
    [DebuggerNonUserCode]
    public static class ResourceHelper
    {
        private static readonly string _resourcesPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\" + "Resources";
        private const string _resourcesBaseName = "FSInterfaces.V1.Implementations";

        public static FSResourcePackage ResourcePackage
        {
            get { return _resourcePackage; }
        }

        [Conditional("DEBUG")]
        public static void AssertValidResourceId(string resourceId)
        {
            var list = ResourceIds.AvailableResourceIds;
            foreach (string s in list)
            {
                if (resourceId == s)
                    return;
            }
        }

        public static Bitmap GetImage(string resourceId)
        {
            return ResourcePackage.GetImage(resourceId);
        }

        public static string GetString(string resourceId)
        {
            return ResourcePackage.GetString(resourceId);
        }
        public static ResourceLocalizable GetLocalizable(string resourceId)
        {
            return new ResourceLocalizable(ResourcePackage, resourceId);
        }

        public static string cl0ConfigurationIsValid { get { return ResourcePackage.GetString(ResourceIds.cl0ConfigurationIsValid); } }
        public static string cl0ConfigurationIsInvalid { get { return ResourcePackage.GetString(ResourceIds.cl0ConfigurationIsInvalid); } }
        public static string cl0LogicIsRunning { get { return ResourcePackage.GetString(ResourceIds.cl0LogicIsRunning); } }
        public static string cl0LogicIsStopped { get { return ResourcePackage.GetString(ResourceIds.cl0LogicIsStopped); } }
        public static string cl0ToolConfigurationIsEqualToDeviceConfiguration { get { return ResourcePackage.GetString(ResourceIds.cl0ToolConfigurationIsEqualToDeviceConfiguration); } }
        public static string cl0ToolConfigurationIsNotEqualToDeviceConfiguration { get { return ResourcePackage.GetString(ResourceIds.cl0ToolConfigurationIsNotEqualToDeviceConfiguration); } }
        public static string cl0ToolConfigurationIsVerified { get { return ResourcePackage.GetString(ResourceIds.cl0ToolConfigurationIsVerified); } }
        public static string cl0ToolConfigurationIsNotVerified { get { return ResourcePackage.GetString(ResourceIds.cl0ToolConfigurationIsNotVerified); } }
        public static string cl0DeviceConfigurationIsVerified { get { return ResourcePackage.GetString(ResourceIds.cl0DeviceConfigurationIsVerified); } }
        public static string cl0DeviceConfigurationIsNotVerified { get { return ResourcePackage.GetString(ResourceIds.cl0DeviceConfigurationIsNotVerified); } }
        public static string cl0SystemOffline { get { return ResourcePackage.GetString(ResourceIds.cl0SystemOffline); } }
        public static string cl0HeadOnline { get { return ResourcePackage.GetString(ResourceIds.cl0HeadOnline); } }
        public static string cl0SystemOnline { get { return ResourcePackage.GetString(ResourceIds.cl0SystemOnline); } }
        public static string cl1InvalidDiscrepancyTime { get { return ResourcePackage.GetString(ResourceIds.cl1InvalidDiscrepancyTime); } }
        public static string cl0SummarizedStatusBit { get { return ResourcePackage.GetString(ResourceIds.cl0SummarizedStatusBit); } }
        public static string cl0StatusInOut { get { return ResourcePackage.GetString(ResourceIds.cl0StatusInOut); } }
        public static string cl1ElementsInSeries { get { return ResourcePackage.GetString(ResourceIds.cl1ElementsInSeries); } }
        public static string cl2FlexiLinkId { get { return ResourcePackage.GetString(ResourceIds.cl2FlexiLinkId); } }
        public static string cl2FlexiLinkIdMatching { get { return ResourcePackage.GetString(ResourceIds.cl2FlexiLinkIdMatching); } }
        public static string cl3FlexiLinkIdMismatch { get { return ResourcePackage.GetString(ResourceIds.cl3FlexiLinkIdMismatch); } }
        public static string cl0SystemOfflineInstruction { get { return ResourcePackage.GetString(ResourceIds.cl0SystemOfflineInstruction); } }
        public static string cl0ConfigurationIsInvalidInstruction { get { return ResourcePackage.GetString(ResourceIds.cl0ConfigurationIsInvalidInstruction); } }
        public static string cl0LogicIsStoppedInstruction { get { return ResourcePackage.GetString(ResourceIds.cl0LogicIsStoppedInstruction); } }
        public static string cl0DeviceConfigurationIsNotVerifiedInstruction { get { return ResourcePackage.GetString(ResourceIds.cl0DeviceConfigurationIsNotVerifiedInstruction); } }
        public static string cl0ToolConfigurationIsNotEqualToDeviceConfigurationInstruction { get { return ResourcePackage.GetString(ResourceIds.cl0ToolConfigurationIsNotEqualToDeviceConfigurationInstruction); } }
        public static string cl0Efi1Efi2NotVerifiedInstruction { get { return ResourcePackage.GetString(ResourceIds.cl0Efi1Efi2NotVerifiedInstruction); } }
        public static string cl0DownloadAllStationsWithFlexiLinkIdMismatchInstruction { get { return ResourcePackage.GetString(ResourceIds.cl0DownloadAllStationsWithFlexiLinkIdMismatchInstruction); } }
        public static string cl0UploadConfigurationInstruction { get { return ResourcePackage.GetString(ResourceIds.cl0UploadConfigurationInstruction); } }
        public static string cl0VerifyOrDownloadConfigurationInstruction { get { return ResourcePackage.GetString(ResourceIds.cl0VerifyOrDownloadConfigurationInstruction); } }
        public static string cl0InfoArea_CommunicationFailure { get { return ResourcePackage.GetString(ResourceIds.cl0InfoArea_CommunicationFailure); } }
        public static string cl1InfoArea_CommunicationFailure { get { return ResourcePackage.GetString(ResourceIds.cl1InfoArea_CommunicationFailure); } }
        public static string cl0DownloadMustBePerformedOverParentDevice { get { return ResourcePackage.GetString(ResourceIds.cl0DownloadMustBePerformedOverParentDevice); } }
        public static string cl0UploadMustBePerformedOverParentDevice { get { return ResourcePackage.GetString(ResourceIds.cl0UploadMustBePerformedOverParentDevice); } }

        public static class ResourceIds
        {
            public static IEnumerable<string> AvailableResourceIds
            {
                get
                {
                    yield return cl0ConfigurationIsValid;
                    yield return cl0ConfigurationIsInvalid;
                    yield return cl0LogicIsRunning;
                    yield return cl0LogicIsStopped;
                    yield return cl0ToolConfigurationIsEqualToDeviceConfiguration;
                    yield return cl0ToolConfigurationIsNotEqualToDeviceConfiguration;
                    yield return cl0ToolConfigurationIsVerified;
                    yield return cl0ToolConfigurationIsNotVerified;
                    yield return cl0DeviceConfigurationIsVerified;
                    yield return cl0DeviceConfigurationIsNotVerified;
                    yield return cl0SystemOffline;
                    yield return cl0HeadOnline;
                    yield return cl0SystemOnline;
                    yield return cl1InvalidDiscrepancyTime;
                    yield return cl0SummarizedStatusBit;
                    yield return cl0StatusInOut;
                    yield return cl1ElementsInSeries;
                    yield return cl2FlexiLinkId;
                    yield return cl2FlexiLinkIdMatching;
                    yield return cl3FlexiLinkIdMismatch;
                    yield return cl0SystemOfflineInstruction;
                    yield return cl0ConfigurationIsInvalidInstruction;
                    yield return cl0LogicIsStoppedInstruction;
                    yield return cl0DeviceConfigurationIsNotVerifiedInstruction;
                    yield return cl0ToolConfigurationIsNotEqualToDeviceConfigurationInstruction;
                    yield return cl0Efi1Efi2NotVerifiedInstruction;
                    yield return cl0DownloadAllStationsWithFlexiLinkIdMismatchInstruction;
                    yield return cl0UploadConfigurationInstruction;
                    yield return cl0VerifyOrDownloadConfigurationInstruction;
                    yield return cl0InfoArea_CommunicationFailure;
                    yield return cl1InfoArea_CommunicationFailure;
                    yield return cl0DownloadMustBePerformedOverParentDevice;
                    yield return cl0UploadMustBePerformedOverParentDevice;                    
                }
            }

            public static string cl0ConfigurationIsValid { get { return "cl0ConfigurationIsValid"; } }
            public static string cl0ConfigurationIsInvalid { get { return "cl0ConfigurationIsInvalid"; } }
            public static string cl0LogicIsRunning { get { return "cl0LogicIsRunning"; } }
            public static string cl0LogicIsStopped { get { return "cl0LogicIsStopped"; } }
            public static string cl0ToolConfigurationIsEqualToDeviceConfiguration { get { return "cl0ToolConfigurationIsEqualToDeviceConfiguration"; } }
            public static string cl0ToolConfigurationIsNotEqualToDeviceConfiguration { get { return "cl0ToolConfigurationIsNotEqualToDeviceConfiguration"; } }
            public static string cl0ToolConfigurationIsVerified { get { return "cl0ToolConfigurationIsVerified"; } }
            public static string cl0ToolConfigurationIsNotVerified { get { return "cl0ToolConfigurationIsNotVerified"; } }
            public static string cl0DeviceConfigurationIsVerified { get { return "cl0DeviceConfigurationIsVerified"; } }
            public static string cl0DeviceConfigurationIsNotVerified { get { return "cl0DeviceConfigurationIsNotVerified"; } }
            public static string cl0SystemOffline { get { return "cl0SystemOffline"; } }
            public static string cl0HeadOnline { get { return "cl0HeadOnline"; } }
            public static string cl0SystemOnline { get { return "cl0SystemOnline"; } }
            public static string cl1InvalidDiscrepancyTime { get { return "cl1InvalidDiscrepancyTime"; } }
            public static string cl0SummarizedStatusBit { get { return "cl0SummarizedStatusBit"; } }
            public static string cl0StatusInOut { get { return "cl0StatusInOut"; } }
            public static string cl1ElementsInSeries { get { return "cl1ElementsInSeries"; } }
            public static string cl2FlexiLinkId { get { return "cl2FlexiLinkId"; } }
            public static string cl2FlexiLinkIdMatching { get { return "cl2FlexiLinkIdMatching"; } }
            public static string cl3FlexiLinkIdMismatch { get { return "cl3FlexiLinkIdMismatch"; } }
            public static string cl0SystemOfflineInstruction { get { return "cl0SystemOfflineInstruction"; } }
            public static string cl0ConfigurationIsInvalidInstruction { get { return "cl0ConfigurationIsInvalidInstruction"; } }
            public static string cl0LogicIsStoppedInstruction { get { return "cl0LogicIsStoppedInstruction"; } }
            public static string cl0DeviceConfigurationIsNotVerifiedInstruction { get { return "cl0DeviceConfigurationIsNotVerifiedInstruction"; } }
            public static string cl0ToolConfigurationIsNotEqualToDeviceConfigurationInstruction { get { return "cl0ToolConfigurationIsNotEqualToDeviceConfigurationInstruction"; } }
            public static string cl0Efi1Efi2NotVerifiedInstruction { get { return "cl0Efi1Efi2NotVerifiedInstruction"; } }
            public static string cl0DownloadAllStationsWithFlexiLinkIdMismatchInstruction { get { return "cl0DownloadAllStationsWithFlexiLinkIdMismatchInstruction"; } }
            public static string cl0UploadConfigurationInstruction { get { return "cl0UploadConfigurationInstruction"; } }
            public static string cl0VerifyOrDownloadConfigurationInstruction { get { return "cl0VerifyOrDownloadConfigurationInstruction"; } }
            public static string cl0InfoArea_CommunicationFailure { get { return "cl0InfoArea_CommunicationFailure"; } }
            public static string cl1InfoArea_CommunicationFailure { get { return "cl1InfoArea_CommunicationFailure"; } }
            public static string cl0DownloadMustBePerformedOverParentDevice { get { return "cl0DownloadMustBePerformedOverParentDevice"; } }
            public static string cl0UploadMustBePerformedOverParentDevice { get { return "cl0UploadMustBePerformedOverParentDevice"; } }
        }

        private static readonly FSResourcePackage _resourcePackage = FSResourceManager.GetResourcePackage(_resourcesBaseName, _resourcesPath);
    }
}
