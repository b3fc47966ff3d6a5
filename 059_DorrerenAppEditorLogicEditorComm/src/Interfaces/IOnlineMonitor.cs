/*
 * Source of online device data: UpdateOnlineData returns a bool, NewMonitorData delivers data as a
 * string, and the device operation state is readable.
 */
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;

namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    public delegate void NewMonitorDataHandler(string monitorData);

    public interface IOnlineMonitor
    {
        bool UpdateOnlineData();
        event NewMonitorDataHandler NewMonitorData;
        DeviceOnlineStates.OperationMode DeviceOperationState { get; }
    }
}
