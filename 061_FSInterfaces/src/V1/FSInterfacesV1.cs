namespace FSInterfaces.V1
{
    /// <summary>
    /// static readonly rather than const, so callers read the value at runtime instead of baking it
    /// in.
    /// </summary>
    public static class FSInterfacesV1
    {
        /// <summary>
        /// The version string of the FSInterfaces API version 1
        /// </summary>
        public static readonly string Version = FSInterfacesVersions.V1;
    }
}
