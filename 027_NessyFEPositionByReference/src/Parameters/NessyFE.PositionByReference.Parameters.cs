namespace NessyFE.PositionByReference.Parameters
{
    /// <summary>
    /// Whether the position reference can be trusted. Unreliable is 0, so an unset value defaults
    /// to unreliable.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum NfpbrReferenceReliabilityReliabilityValues
    {
        
        /// <summary>
        /// Position reference is unreliable.
        /// </summary>
        Unreliable = 0,
        
        /// <summary>
        /// Position reference is reliable.
        /// </summary>
        Reliable = 1,
    }
    
    /// <summary>
    /// Switch for position restore. Disabled is 0, so restore stays off unless set to 1.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum NfpbrEnablePositionRestoreEnablePositionRestoreValues
    {
        
        /// <summary>
        /// Disabling Position Restore...
        /// </summary>
        Disabled = 0,
        
        /// <summary>
        /// Enable Position Restore...
        /// </summary>
        Enabled = 1,
    }
}
