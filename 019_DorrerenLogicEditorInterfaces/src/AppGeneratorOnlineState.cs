/*
 * Lists the generator's four online states, plus host alias names that share those states' values.
 */
namespace Dorreren.LogicEditor.Interfaces
{
    public enum AppGeneratorOnlineState
    {
        Offline,
        OnlineValid,
        OnlineInvalid,
        OnlineEditMode,
        // The host's spellings.
        Online = OnlineValid, Readonly_client = OnlineInvalid, Readonly_server = OnlineEditMode,
    }
}
