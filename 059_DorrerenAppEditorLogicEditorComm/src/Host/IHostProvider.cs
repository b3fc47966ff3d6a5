namespace Dorreren.AppEditor.LogicEditor.Common.Host
{
    /// <summary>
    /// Supplies the host's title text as a string; callers get no other host state through this
    /// interface.
    /// </summary>
    public interface IHostProvider
    {
        /// <summary>
        /// Creates the title of the host
        /// </summary>
        string GetAppGenHostTitle();
    }
}
