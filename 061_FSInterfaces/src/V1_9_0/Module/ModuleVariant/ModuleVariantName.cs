namespace FSInterfaces.V1_9_0.Module.ModuleVariant
{
    /// <summary>
    /// Stores defined names of module variants
    /// </summary>
    public static class ModuleVariantName
    {
        /// <summary>
        /// Contains the word "Standard"
        /// Indicates "Standard" variant of a module, most cases
        /// </summary>
        public static readonly string Standard = "Standard";

        /// <summary>
        /// Contains the word "S14"
        /// Indicates "S14" variant of a module
        /// </summary>
        public static readonly string S14 = "S14";
    }
}
