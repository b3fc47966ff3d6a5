using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;

namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    public delegate void OnlineStateChangedHandler();

    public delegate void OnlineDataReadInHandler();

    public delegate void OnlineEditModusChangedHandler();

    /// <summary>
    /// State and control of live device monitoring; the events tell the UI when state, data or edit
    /// mode change.
    /// </summary>
    public interface IOnlineMonitorProvider
    {
        event OnlineStateChangedHandler OnlineStateChanged;
        event OnlineDataReadInHandler OnlineDataReadIn;
        event OnlineEditModusChangedHandler OnlineEditModusChanged;

        bool IsOnlineEditingModus { get; set; }
        bool IsMonitoring { get; }
        bool IsMonitoringAvailable { get; }
        bool IsConfigValidated { get; }
        bool IsDeviceLocked { get; }
        /// <summary>
        /// False after a failed read, so the UI should not show stale values as valid.
        /// </summary>
        bool LastReadDataValid { get; }
        DeviceOnlineStates.OperationMode DeviceOperationState { get; }

        bool StartOnlineMonitoring();
        bool StopOnlineMonitoring();

        /// <summary>
        /// Set before StartOnlineMonitoring, which needs a monitor to read from.
        /// </summary>
        void SetOnlineMonitorInterface(IOnlineMonitor onlineMonitor);
        void UpdateData();

        /// <summary>
        /// Marks the items placed in the work item for online editing (the page calls it while it
        /// paints in online editing mode).
        /// </summary>
        void SetOnlineEditingObjectMarkierung(LogicEditorWorkItem workItem);
    }
}
