/*
 * Stations enter and leave the network as IStation objects through RegisterStation and
 * UnregisterStation, while every later query and command picks a station by its FlexiLinkLetter.
 * Mode and ShowWarningIfPIBitChanges are the settable state shared by callers. The events let
 * listeners follow station additions, connections, disconnections, scans, settings downloads and
 * property changes.
 */
using System;
using FSInterfaces.V1.Misc;
using FSInterfaces.V1.Station.Fdt;
using FSInterfaces.V1.Station.Status;
using FSInterfaces.V1.Station.UI;

namespace FSInterfaces.V1.Station.FlexiLink
{
    /// <summary>
    /// The FlexiLink network of stations, addressed by their letters.
    /// </summary>
    public interface IFlexiLinkOperations
    {
        /// <summary>
        /// The setter can also receive the aliases EfiA and EfiB, which carry the same values as
        /// Port1Efi and Port2Efi.
        /// </summary>
        FlexiLinkMode Mode { get; set; }
        int FlexiLinkIdEfi1 { get; }
        int FlexiLinkIdEfi2 { get; }
        bool ShowWarningIfPIBitChanges { get; set; }
        bool IsNetworkAvailable { get; }

        void RegisterStation(IStation station);
        void UnregisterStation(IStation station);

        IStationStatus GetStationStatus(FlexiLinkLetter letter);
        int? GetEfiAddress(FlexiLinkLetter letter);
        bool IsStationInstalled(FlexiLinkLetter letter);
        string GetEfiAlignmentData(FlexiLinkLetter letter);
        IFlexiLinkProcessImage GetStationProcessImage(FlexiLinkLetter letter);
        FlexiLinkOperationStatus GetOperationStatus(FlexiLinkLetter letter);
        void OnFlexiLinkUIVisibleChanged(StationView flexiLinkView);

        void AddStation(FlexiLinkLetter letter);
        void DeleteStation(FlexiLinkLetter letter);
        void EditStation(FlexiLinkLetter letter, bool showPIView);
        void IdentifyStation(FlexiLinkLetter letter);
        /// <summary>
        /// Lets callers check a letter first, because ConnectStation returns void and gives no
        /// result to report a refusal.
        /// </summary>
        bool CanConnectStation(FlexiLinkLetter letter);
        void ConnectStation(FlexiLinkLetter letter);
        void DisconnectStation(FlexiLinkLetter letter);

        event EventHandler<AddingNewStationEventArgs> AddingNewStation;
        event EventHandler<FlexiLinkStationEventArgs> ConnectingStation;
        event EventHandler<FlexiLinkStationEventArgs> DisconnectingStation;
        event EventHandler<FlexiLinkStationEventArgs> ScanningStation;
        event EventHandler NetworkSettingsDownloaded;
        event EventHandler<NotifyPropertiesChanged> Changed;
    }
}
