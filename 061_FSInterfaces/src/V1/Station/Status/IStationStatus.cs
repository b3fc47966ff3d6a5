using System;
using System.Drawing;
using FSInterfaces.V1.Misc;
using FSInterfaces.V1.Module.Head;
using FSInterfaces.V1.Module.Versions;
using FSInterfaces.V1.Station.FlexiLink;
using FSInterfaces.V1.Station.Online;

namespace FSInterfaces.V1.Station.Status
{
    /// <summary>
    /// The status of a station: project and device data, online state and FlexiLink settings.
    /// Nullable values are null while they are unknown (e.g. the device was not read yet).
    /// </summary>
    public interface IStationStatus
    {
        string ApplicationName { get; }
        Color HardwareConfigBackground { get; }
        IImageAccess ScreenshotForFlexiLink { get; }
        IImageAccess ScreenshotForReport { get; }

        OnlineState OnlineState { get; }
        bool CanEditConfiguration { get; }
        bool? CommunicationFailure { get; }
        string CommunicationPortName { get; }

        bool IsHeadAvailable { get; }
        string HeadTypeCode { get; }
        SerialNumber HeadSerialNumber { get; }
        SerialNumber HeadSerialNumberMemoryPlug { get; }
        FirmwareVersion HeadFirmwareVersion { get; }
        ToolVersion ToolVersion { get; }

        long? ConfigChecksum { get; }
        long? DeviceChecksum { get; }
        bool? IsValidConfiguration { get; }
        bool? IsLogicRunning { get; }
        VerifyLockState ConfigVerifyLockState { get; }
        VerifyLockState? DeviceVerifyLockState { get; }

        /// <summary>
        /// True when the station is a member of a FlexiLink network (it then has a Letter).
        /// </summary>
        bool IsFlexiLink { get; }
        FlexiLinkLetter Letter { get; }
        int? EfiAddress { get; }
        FlexiLinkMode FlexiLinkMode { get; set; }
        int FlexiLinkIdEfi1 { get; set; }
        int FlexiLinkIdEfi2 { get; set; }
        int? DeviceFlexiLinkIdEfi1 { get; }
        int? DeviceFlexiLinkIdEfi2 { get; }
        bool FlexiLinkIdsMatch { get; }
        bool? IsFlexiLinkNetworkConfigValid { get; }

        /// <summary>
        /// Collects changes until the returned object is disposed and sends them as one notification.
        /// </summary>
        IDisposable BeginChangeTransaction();

        /// <summary>
        /// Names the properties that changed (within one transaction, all of them at once).
        /// </summary>
        event EventHandler<NotifyPropertiesChanged> Changed;
    }
}
