namespace FSInterfaces.PrivateInterfaces.Fdt
{
    /// <summary>
    /// Implemented by the application layer in order to give an opportunity to check if the application is in a read-only mode.
    /// </summary>
    public interface IStationReadOnlyHandler
    {
        /// <summary>
        /// The application layer is told here to switch its read-only mode on or off.
        /// </summary>
        void SetReadOnly(bool isReadOnly);
    }
}
