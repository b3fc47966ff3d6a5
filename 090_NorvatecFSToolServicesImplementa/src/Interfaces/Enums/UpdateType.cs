namespace Norvatec.FSTool.Services.Interfaces.Enums
{
    /// <summary>
    /// Kind of a download (attribute "updateType" of the downloads file): a main download, or an
    /// incremental download that belongs to a main download.
    /// </summary>
    public enum UpdateType
    {
        Main,
        Incremental
    }
}
