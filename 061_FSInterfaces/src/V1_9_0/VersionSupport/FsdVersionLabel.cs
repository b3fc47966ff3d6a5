namespace FSInterfaces.V1_9_0.VersionSupport
{
    /// <summary>
    /// Indicates the version label of the module
    /// </summary>
    public class FsdVersionLabel
    {
        /// <summary>
        /// Gets the version label indicating a current, fully compatible module version 
        /// </summary>
        public const string Current = "Current";

        /// <summary>
        /// Gets the version label indicating a module version `1.6.0`
        /// </summary>
        public const string FSD160SP1 = "1.6.0SP1";
        /// <summary>
        /// Gets the version label indicating a module version `1.7.0`
        /// </summary>
        public const string FSD170 = "1.7.0";
        /// <summary>
        /// Gets the version label indicating a module version `1.7.1` or `1.7.1SP1`
        /// </summary>
        public const string FSD171SP1 = "1.7.1SP1";
        /// <summary>
        /// Gets the version label indicating a module version `1.6.0SP1` and `1.8.0SP1`
        /// </summary>
        public const string FSD180SP1 = "1.6.0SP1";
        /// <summary>
        /// Gets the version label indicating a module version `1.8.1`
        /// </summary>
        public const string FSD181 = "1.8.1";
        /// <summary>
        /// Gets the version label indicating a module version `1.9.0`
        /// </summary>
        public const string FSD190 = "1.9.0";
        /// <summary>
        /// Gets the version label indicating a module version `1.9.0SP2` or higher
        /// </summary>
        public const string FSD190SP2 = "1.9.0SP2";
    }
}
