/*
 * Wraps an IStationStatus and turns its raw, often nullable, values into display-ready pieces.
 * These are StationStatus triples of icon, text and state icon for each check, hex checksum
 * strings, FlexiLink id messages and an ordered list of user instructions. Every property reads
 * the wrapped status on each access, so results follow its current values and nothing is cached.
 * The constructor only stores the status. Images must be assigned before reading the StationStatus
 * properties that return non-empty results, because they take their icons from it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using FSInterfaces.V1.Misc;
using FSInterfaces.V1.Module.Head;
using FSInterfaces.V1.Module.Versions;
using FSInterfaces.V1.Station.FlexiLink;
using FSInterfaces.V1.Station.Online;
using FSInterfaces.V1.Station.Status;
using JetBrains.Annotations;
using Dorreren.Interfaces.V1.Implementations.Properties;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.Interfaces.V1.Implementations.Status
{
    public class FlexiLinkStationStatus
    {
        [NotNull]
        private readonly IStationStatus _status;

        /// <summary>
        /// Assigned only through the Images property; the constructor leaves it unset.
        /// </summary>
        [NotNull]
        private ImageResourceHelper _images;

        /// <exception cref="ArgumentNullException">
        /// <paramref name="status"/> is <see langword="null"/>.
        /// </exception>
        public FlexiLinkStationStatus([NotNull] IStationStatus status)
        {
            if(status == null)
            {
                throw new ArgumentNullException("status");
            }
            _status = status;
        }

        /// <summary>
        /// Written as an iterator, so the checks run only when the sequence is enumerated, and they
        /// run again on every enumeration. When offline, it yields a single instruction and stops.
        /// Otherwise several instructions can be yielded in one pass, in the order of the checks
        /// below.
        /// </summary>
        [NotNull, PublicAPI, ItemCanBeNull]
        public IEnumerable<string> Instructions
        {
            get
            {
                if(_status.OnlineState.IsOffline)
                {
                    yield return ResourceHelper.cl0SystemOfflineInstruction;
                    yield break;
                }

                //
                // Configurations:
                //
                bool isDeviceConfigValid = _status.IsValidConfiguration ?? false;
                // An unknown (null) validity counts as invalid for both flags, so a status that
                // holds no data yet produces the invalid-configuration instructions.
                bool isFlexiLinkNetworkConfigValid = _status.IsFlexiLinkNetworkConfigValid ?? false;

                long? projectChecksum = _status.ConfigChecksum;
                long? devChecksum = _status.DeviceChecksum;

                // Lifted nullable equality applies here: two nulls compare equal, while null
                // against a value compares unequal.
                bool isEqualConfig = projectChecksum == devChecksum;

                //
                // FlexiLink IDs:
                //
                bool isFlexiLinkIdMatch = _status.FlexiLinkIdsMatch;

                //
                // Verification Lock:
                //
                bool isDeviceConfigVerified = _status.DeviceVerifyLockState != VerifyLockState.Locked;
                // For both flags, verified means anything other than Locked. A null lock state is
                // not equal to Locked, so an unknown state counts as verified here.
                bool isConfigVerified = _status.ConfigVerifyLockState != VerifyLockState.Locked;

                //
                // Formulate the status information:
                //

                if(!isDeviceConfigValid && isFlexiLinkNetworkConfigValid)
                {
                    // An invalid device configuration is reported only while the network
                    // configuration is valid; otherwise the network instruction below is given
                    // instead.
                    yield return ResourceHelper.cl0ConfigurationIsInvalidInstruction;
                }

                if(!isFlexiLinkNetworkConfigValid)
                {
                    yield return ResourceHelper.cl0DownloadAllStationsWithFlexiLinkIdMismatchInstruction;
                }

                // From here on, each check requires both validity flags. The unequal-checksum
                // instruction excludes all later configuration checks. The id-mismatch instruction
                // can appear together with one of the three verification instructions, which
                // exclude one another.
                if(isDeviceConfigValid && isFlexiLinkNetworkConfigValid && !isEqualConfig)
                {
                    yield return ResourceHelper.cl0ToolConfigurationIsNotEqualToDeviceConfigurationInstruction;
                }

                if(isDeviceConfigValid && isFlexiLinkNetworkConfigValid && isEqualConfig && !isFlexiLinkIdMatch)
                {
                    yield return ResourceHelper.cl0Efi1Efi2NotVerifiedInstruction;
                }

                // The three verification cases split on the two lock flags. When both the tool and
                // the device configuration are verified, nothing is yielded. Example: tool
                // configuration Locked and device configuration not Locked gives the upload
                // instruction at 271.
                if(isDeviceConfigValid && isFlexiLinkNetworkConfigValid && isEqualConfig && !isConfigVerified
                   && !isDeviceConfigVerified)
                {
                    yield return ResourceHelper.cl0DeviceConfigurationIsNotVerifiedInstruction;
                }

                if(isDeviceConfigValid && isFlexiLinkNetworkConfigValid && isEqualConfig && !isConfigVerified
                   && isDeviceConfigVerified)
                {
                    yield return ResourceHelper.cl0UploadConfigurationInstruction;
                }

                if(isDeviceConfigValid && isFlexiLinkNetworkConfigValid && isEqualConfig && isConfigVerified
                   && !isDeviceConfigVerified)
                {
                    yield return ResourceHelper.cl0VerifyOrDownloadConfigurationInstruction;
                }

                // A null IsLogicRunning defaults to true, so only an explicit false adds this
                // instruction. It ignores the network, checksum and lock flags and can follow any
                // of the instructions above.
                if(isDeviceConfigValid && ((_status.IsLogicRunning ?? true) == false))
                {
                    yield return ResourceHelper.cl0LogicIsStoppedInstruction;
                }
            }
        }

        [NotNull]
        public IStationStatus Status
        {
            get { return _status; }
        }

        [NotNull]
        public ImageResourceHelper Images
        {
            get { return _images; }
            set { _images = value; }
        }

        [NotNull, PublicAPI]
        public string ApplicationName
        {
            get { return _status.ApplicationName; }
        }

        public Color HardwareConfigBackground
        {
            get { return _status.HardwareConfigBackground; }
        }

        [CanBeNull, PublicAPI]
        public string ConfigurationChecksum
        {
            get
            {
                long? checksum = _status.ConfigChecksum;
                if(checksum == null)
                {
                    return null;
                }

                // The X8 specifier pads the hex digits to at least eight places, so a checksum of
                // 48879 becomes "0x0000BEEF".
                return StringHelper.Format("0x{0:X8}", checksum);
            }
        }

        [CanBeNull, PublicAPI]
        public string DeviceChecksum
        {
            get
            {
                long? checksum = _status.DeviceChecksum;
                if(checksum == null)
                {
                    return null;
                }

                // Same formatting as ConfigurationChecksum, applied to the checksum reported by
                // the device.
                return StringHelper.Format("0x{0:X8}", checksum);
            }
        }

        [NotNull, PublicAPI]
        public StationStatus ToolConfigEqualsDeviceConfig
        {
            get
            {
                long? projectChecksum = _status.ConfigChecksum;
                long? devChecksum = _status.DeviceChecksum;

                // Empty is returned only when both checksums are missing. If only one is known,
                // the values compare unequal and the warning variant is returned.
                if((projectChecksum == null) && (devChecksum == null))
                {
                    return StationStatus.Empty;
                }

                return projectChecksum == devChecksum
                           ? new StationStatus(Images.CachedProjectAndDeviceConfigurationEqual,
                                               ResourceHelper.cl0ToolConfigurationIsEqualToDeviceConfiguration,
                                               Images.CachedStatusOk)
                           : new StationStatus(Images.CachedProjectAndDeviceConfigurationNotEqual,
                                               ResourceHelper.cl0ToolConfigurationIsNotEqualToDeviceConfiguration,
                                               Images.CachedStatusWarning);
            }
        }

        [NotNull, PublicAPI]
        public StationStatus ConfigurationValid
        {
            get
            {
                bool? isConfigValid = _status.IsValidConfiguration;
                if(isConfigValid == null)
                {
                    // An unknown validity gives Empty, unlike Instructions, which treats it as
                    // invalid.
                    return StationStatus.Empty;
                }

                return (bool)isConfigValid
                           ? new StationStatus(Images.CachedConfiguration,
                                               ResourceHelper.cl0ConfigurationIsValid,
                                               Images.CachedStatusOk)
                           : new StationStatus(Images.CachedConfiguration,
                                               ResourceHelper.cl0ConfigurationIsInvalid,
                                               Images.CachedStatusWarning);
            }
        }

        [NotNull, PublicAPI]
        public StationStatus DeviceConfigurationVerified
        {
            get
            {
                VerifyLockState? verifyLock = _status.DeviceVerifyLockState;
                if(verifyLock == null)
                {
                    return StationStatus.Empty;
                }

                // Any state other than Locked shows as verified, the same rule that Instructions
                // uses.
                return verifyLock != VerifyLockState.Locked
                           ? new StationStatus(Images.CachedDeviceVerification,
                                               ResourceHelper.cl0DeviceConfigurationIsVerified,
                                               Images.CachedStatusOk)
                           : new StationStatus(Images.CachedDeviceVerification,
                                               ResourceHelper.cl0DeviceConfigurationIsNotVerified,
                                               Images.CachedStatusWarning);
            }
        }

        [NotNull, PublicAPI]
        public StationStatus LogicRunning
        {
            get
            {
                bool? isLogicRunning = _status.IsLogicRunning;
                if(isLogicRunning == null)
                {
                    return StationStatus.Empty;
                }

                return (bool)isLogicRunning
                           ? new StationStatus(Images.CachedApplicationRunning,
                                               ResourceHelper.cl0LogicIsRunning,
                                               Images.CachedStatusOk)
                           : new StationStatus(Images.CachedApplicationStopped,
                                               ResourceHelper.cl0LogicIsStopped,
                                               Images.CachedStatusTodo);
            }
        }

        [NotNull, PublicAPI]
        public StationStatus ToolConfigurationVerified
        {
            get
            {
                VerifyLockState? verifyLock = _status.ConfigVerifyLockState;
                if(verifyLock == null)
                {
                    return StationStatus.Empty;
                }

                return verifyLock != VerifyLockState.Locked
                           ? new StationStatus(Images.CachedProjectVerification,
                                               ResourceHelper.cl0ToolConfigurationIsVerified,
                                               Images.CachedStatusOk)
                           : new StationStatus(Images.CachedProjectVerification,
                                               ResourceHelper.cl0ToolConfigurationIsNotVerified,
                                               Images.CachedStatusTodo);
            }
        }

        [NotNull, PublicAPI]
        public StationStatus OnlineState
        {
            get
            {
                OnlineState onlineState = _status.OnlineState;
                // Offline takes precedence, so a communication failure is shown only while online.
                if(onlineState.IsOffline)
                {
                    return new StationStatus(Images.CachedNotConnected,
                                             ResourceHelper.cl0SystemOffline,
                                             Images.CachedStatusTodo);
                }

                // A null failure flag counts as no failure.
                if(_status.CommunicationFailure ?? false)
                {
                    string communicationPortName = _status.CommunicationPortName;
                    // The port name is put into the message only when it is non-empty; otherwise
                    // the generic text without a port is used.
                    string statusLine = !string.IsNullOrEmpty(communicationPortName)
                                            ? StringHelper.Format(ResourceHelper.cl1InfoArea_CommunicationFailure,
                                                                  communicationPortName)
                                            : ResourceHelper.cl0InfoArea_CommunicationFailure;

                    return new StationStatus(Images.CachedConnected,
                                             statusLine,
                                             Images.CachedStatusWarning);
                }

                // Both online cases share the Connected icon and the OK state; only the text tells
                // head-online from system-online.
                return onlineState.IsHeadOnline
                           ? new StationStatus(Images.CachedConnected,
                                               ResourceHelper.cl0HeadOnline,
                                               Images.CachedStatusOk)
                           : new StationStatus(Images.CachedConnected,
                                               ResourceHelper.cl0SystemOnline,
                                               Images.CachedStatusOk);
            }
        }

        [CanBeNull, PublicAPI, SuppressMessage("ReSharper", "UseStringInterpolation")]
        public string SerialNumber
        {
            // Each head value is turned into text with its own ToString; a missing value yields
            // null rather than an empty string.
            get { return _status.HeadSerialNumber != null ? _status.HeadSerialNumber.ToString() : null; }
        }

        [CanBeNull, PublicAPI, SuppressMessage("ReSharper", "UseStringInterpolation")]
        public string SerialNumberMemoryPlug
        {
            get { return _status.HeadSerialNumberMemoryPlug != null ? _status.HeadSerialNumberMemoryPlug.ToString() : null; }
        }

        [CanBeNull, PublicAPI, SuppressMessage("ReSharper", "UseStringInterpolation")]
        public string FirmwareVersion
        {
            get { return _status.HeadFirmwareVersion != null ? _status.HeadFirmwareVersion.ToString() : null; }
        }

        [NotNull, PublicAPI, SuppressMessage("ReSharper", "UseStringInterpolation")]
        public string ToolVersion
        {
            get { return _status.ToolVersion.ToString(); }
        }

        [NotNull, PublicAPI]
        public string HeadTypeCode
        {
            get { return _status.HeadTypeCode; }
        }

        [CanBeNull, PublicAPI]
        public IImageAccess ScreenshotForFlexiLink
        {
            get { return _status.ScreenshotForFlexiLink; }
        }

        [CanBeNull, PublicAPI]
        public IImageAccess ScreenshotForReport
        {
            get { return _status.ScreenshotForReport; }
        }

        [PublicAPI]
        public bool IsHeadAvailable
        {
            get { return _status.IsHeadAvailable; }
        }

        [PublicAPI]
        public int FlexiLinkIdEfi1
        {
            get { return _status.FlexiLinkIdEfi1; }
        }

        [PublicAPI]
        public int FlexiLinkIdEfi2
        {
            get { return _status.FlexiLinkIdEfi2; }
        }

        [CanBeNull, PublicAPI]
        public int? DeviceFlexiLinkIdEfi1
        {
            get { return _status.DeviceFlexiLinkIdEfi1; }
        }

        [CanBeNull, PublicAPI]
        public int? DeviceFlexiLinkIdEfi2
        {
            get { return _status.DeviceFlexiLinkIdEfi2; }
        }

        [NotNull, PublicAPI]
        public StationStatus FlexiLinkIdEfi1Message
        {
            // The EFI number is passed only for the message text; the id pair comes from the tool
            // value and the value read from the device.
            get { return GetFlexiLinkIdMessage(1, FlexiLinkIdEfi1, DeviceFlexiLinkIdEfi1); }
        }

        [NotNull, PublicAPI]
        public StationStatus FlexiLinkIdEfi2Message
        {
            get { return GetFlexiLinkIdMessage(2, FlexiLinkIdEfi2, DeviceFlexiLinkIdEfi2); }
        }

        /// <summary>
        /// Builds the message for one EFI from the tool id and the optional device id. It reads
        /// _images directly, so Images must already be set.
        /// </summary>
        [NotNull]
        private StationStatus GetFlexiLinkIdMessage(int efiNumber, int flexiLinkId, [CanBeNull] int? deviceFlexiLinkId)
        {
            if(deviceFlexiLinkId == null)
            {
                // When no device id is known, the result shows the tool id with the matching icon
                // and OK state, without claiming a comparison.
                return new StationStatus(_images.CachedFlexiLinkIdsMatching,
                                         StringHelper.Format(ResourceHelper.cl2FlexiLinkId, efiNumber, flexiLinkId),
                                         _images.CachedStatusOk);
            }
            else if(!((int)deviceFlexiLinkId).Equals(flexiLinkId))
            {
                // On a mismatch, the device id comes before the tool id in the format arguments.
                // Example: EFI 1 with device id 16388 and tool id 16387 gives the mismatch text
                // with the warning state.
                return new StationStatus(_images.CachedFlexiLinkIdsNotMatching,
                                         StringHelper.Format(ResourceHelper.cl3FlexiLinkIdMismatch, efiNumber, deviceFlexiLinkId, flexiLinkId),
                                         _images.CachedStatusWarning);
            }
            else
            {
                return new StationStatus(_images.CachedFlexiLinkIdsMatching,
                                         StringHelper.Format(ResourceHelper.cl2FlexiLinkIdMatching, efiNumber, flexiLinkId),
                                         _images.CachedStatusOk);
            }
        }

        [PublicAPI]
        public FlexiLinkMode FlexiLinkMode
        {
            get { return _status.FlexiLinkMode; }
        }

        public override string ToString()
        {
            // Uses the application name, so lists and debug views show the station by that name.
            return ApplicationName;
        }
    }
}
