/*
 * Force-mode control: start, optionally showing a timeout dialog; stop; reset running time. The
 * countdown is read in milliseconds, and NewTimeAvailable signals updates.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    public delegate void NewTimeAvailableHandler();

    public interface IOnlineOperationsProvider
    {
        event NewTimeAvailableHandler NewTimeAvailable;

        bool StartForceMode(bool showSetTimeoutDialog);
        bool StopForceMode();

        void ResetForceModeRunningTime();

        long CountdownTimeInMilliSeconds { get; }
    }
}
