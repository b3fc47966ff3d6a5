namespace FSInterfaces.V1_9_0.Module.ModuleVariant
{
    /// <summary>
    /// Stores defined definitions of module variants
    /// </summary>
    public static class ModuleVariantValue
    {
        /// <summary>
        /// Contains the word "Standard"
        /// Indicates "Standard" variant of a module, the only published variant
        /// </summary>
        public static readonly string Standard = "Standard";

        /// <summary>
        /// Contains the character `'M'`
        /// Indicates both "Standard" variant and a module available to be configured through BraraNex configuration tools
        /// </summary>
        /// <seealso cref="S"/>
        public static readonly char M = 'M';

        /// <summary>
        /// Contains the character `'S'`
        /// Indicates "S14" variant and a module not available to be configured through BraraNex configuration tools
        /// </summary>
        /// <seealso cref="M"/>
        public static readonly char S = 'S';
    }

}
