/*
 * Holds the status of a station that is not connected to a device. Online state, letter, mode, EFI
 * ids and baud rate can be set, and each real change is reported through one shared transaction
 * object. Application name and head type are read live from the station's module list. Values only
 * a device could supply come back as null or defaults, and the remaining settable properties are
 * plain auto-properties that report nothing.
 */
using System;
using System.Drawing;
using Dorreren.Interfaces.V1.Implementations.Hardware;
using Dorreren.Interfaces.V1.Implementations.Misc;
using FSInterfaces.PrivateInterfaces.Station.Status;
using FSInterfaces.V1.Misc;
using FSInterfaces.V1.Module.Head;
using FSInterfaces.V1.Module.Versions;
using FSInterfaces.V1.Station.FlexiLink;
using FSInterfaces.V1.Station.Online;

namespace BelteVex.FSStation.Station.Fdt.Status
{
    /// <summary>
    /// The station's status: its online state, its FlexiLink letter, mode, ids and baud rate. Changes are
    /// reported through Changed, bunched while a change transaction is open. What only the device could tell
    /// (serial numbers, checksums, firmware) stays unknown.
    /// </summary>
    internal sealed class StationStatus : IStationInternStatus, ITransactionalNotifyPropertiesChanged
    {
        private readonly FdtStation _station;
        /// <summary>
        /// Every BeginChangeTransaction call returns this same instance.
        /// </summary>
        private readonly NotifyPropertiesChangedTransaction _transaction;
        private FlexiLinkLetter _letter;
        private FlexiLinkMode _flexiLinkMode = FlexiLinkMode.EfiModeNotDefined;
        private int _flexiLinkIdEfi1, _flexiLinkIdEfi2;
        private EfiBaudrate _baudrate;
        /// <summary>
        /// Starts offline, so configuration is editable until the station goes online or starts
        /// closing.
        /// </summary>
        private OnlineState _onlineState = OnlineState.Offline;

        public StationStatus(FdtStation station)
        {
            _station = station;
            _transaction = new NotifyPropertiesChangedTransaction(this);
            // Taken from the station info at construction. A later load adopts the saved letter
            // only when this one is None.
            _letter = station.Info.Letter;
        }

        public event EventHandler<NotifyPropertiesChanged> Changed;

        public IDisposable BeginChangeTransaction()
        {
            _transaction.BeginTransaction();
            return _transaction;
        }

        public void OnChanged(NotifyPropertiesChanged args)
        {
            var handler = Changed;
            if (handler != null)
                handler(this, args);
        }

        private void Set<T>(ref T field, T value, string property)
        {
            // Setting an equal value reports nothing.
            if (Equals(field, value))
                return;
            // The field is stored before notifying, so handlers read the new value.
            field = value;
            // A single set uses the same begin-and-dispose path that callers use to group several
            // changes.
            using (BeginChangeTransaction())
                _transaction.OnPropertyChanged(property);
        }

        public OnlineState OnlineState
        {
            get { return _onlineState; }
            // Only code in this assembly can change the online state.
            internal set { Set(ref _onlineState, value, "OnlineState"); }
        }

        public bool CanEditConfiguration
        {
            get { return _onlineState.IsOffline && !IsClosing; }
        }

        public bool IsFlexiLink
        {
            get { return _letter != FlexiLinkLetter.None; }
        }

        public FlexiLinkLetter Letter
        {
            get { return _letter; }
            internal set { Set(ref _letter, value, "Letter"); }
        }

        /// <summary>The default EFI address of the station's letter; none outside a FlexiLink network.</summary>
        public int? EfiAddress
        {
            // Looked up from the current letter on every read, so it follows Letter changes.
            get { return _letter == FlexiLinkLetter.None ? null : SbusInfo.GetDefaultEfiAddress(_letter); }
        }

        public FlexiLinkMode FlexiLinkMode
        {
            get { return _flexiLinkMode; }
            set { Set(ref _flexiLinkMode, value, "FlexiLinkMode"); }
        }

        public int FlexiLinkIdEfi1
        {
            get { return _flexiLinkIdEfi1; }
            set { Set(ref _flexiLinkIdEfi1, value, "FlexiLinkIdEfi1"); }
        }

        public int FlexiLinkIdEfi2
        {
            get { return _flexiLinkIdEfi2; }
            set { Set(ref _flexiLinkIdEfi2, value, "FlexiLinkIdEfi2"); }
        }

        public EfiBaudrate Baudrate
        {
            get { return _baudrate; }
            set { Set(ref _baudrate, value, "Baudrate"); }
        }

        /// <summary>
        /// Follows the module list directly, without any Changed notification from this class.
        /// </summary>
        public string ApplicationName { get { return _station.ModuleList.HeadTagName; } }
        public Color HardwareConfigBackground { get { return SystemColors.Window; } }
        public IImageAccess ScreenshotForFlexiLink { get { return null; } }
        public IImageAccess ScreenshotForReport { get { return null; } }
        public bool? CommunicationFailure { get { return null; } }
        public string CommunicationPortName { get { return string.Empty; } }
        public bool IsHeadAvailable { get { return _station.ModuleList.HeadFdtName != null; } }
        public string HeadTypeCode { get { return _station.ModuleList.HeadFdtName; } }
        public SerialNumber HeadSerialNumber { get { return default(SerialNumber); } }
        public SerialNumber HeadSerialNumberMemoryPlug { get { return default(SerialNumber); } }
        public FirmwareVersion HeadFirmwareVersion { get { return null; } }
        /// <summary>
        /// A new ToolVersion for this assembly is built on each read.
        /// </summary>
        public ToolVersion ToolVersion { get { return new ToolVersion(typeof(StationStatus).Assembly); } }
        public long? ConfigChecksum { get { return null; } }
        public long? DeviceChecksum { get { return null; } }
        public bool? IsValidConfiguration { get { return null; } }
        public bool? IsLogicRunning { get { return null; } }
        public VerifyLockState ConfigVerifyLockState { get { return default(VerifyLockState); } }
        public VerifyLockState? DeviceVerifyLockState { get { return null; } }
        public int? DeviceFlexiLinkIdEfi1 { get { return null; } }
        public int? DeviceFlexiLinkIdEfi2 { get { return null; } }
        /// <summary>
        /// Both device ids are always null, and comparing a null int? with an int gives false, so
        /// this property is always false.
        /// </summary>
        public bool FlexiLinkIdsMatch { get { return DeviceFlexiLinkIdEfi1 == _flexiLinkIdEfi1 && DeviceFlexiLinkIdEfi2 == _flexiLinkIdEfi2; } }
        public bool? IsFlexiLinkNetworkConfigValid { get { return null; } }
        /// <summary>
        /// From here on, plain auto-properties that raise no Changed notification.
        /// </summary>
        public string ModuleVariant { get; set; }
        public string CompatibilityVersion { get; set; }
        public string DmlDisplayToolVersion { get; set; }
        public bool IsClosing { get; set; }
        public bool EnableRs232RoutingForCpu { get; set; }
        public int LastCommunicationError { get; set; }
    }
}
