namespace Dorreren.LogicEditor.Interfaces
{
    /// <summary>
    /// Offline is the first member and therefore the default value.
    /// </summary>
    public enum AppGeneratorOnlineState
    {
        Offline,
        OnlineValid,
        OnlineInvalid,
        OnlineEditMode
    }
}
