namespace NessyFE.PositionByReference.Diagspace
{
    /// <summary>
    /// Validity of the absolute position for restore motion in shift compensation. Only 0 and 1 are
    /// defined; any other integer cast to this type matches neither member.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum NfpbrDiagspacePbrFlagsRestMotInShiftComp_AbsPosValidValues
    {
        
        /// <summary>
        /// Position is not reliable.
        /// </summary>
        Invalid = 0,
        
        /// <summary>
        /// Position is reliable.
        /// </summary>
        Valid = 1,
    }
    
    /// <summary>
    /// Validity of the absolute position for restore motion output. Invalid is 0, so a
    /// default-initialised field reads as not reliable.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum NfpbrDiagspacePbrFlagsRestMotOut_AbsPosValidValues
    {
        
        /// <summary>
        /// Position is not reliable.
        /// </summary>
        Invalid = 0,
        
        /// <summary>
        /// Position is reliable.
        /// </summary>
        Valid = 1,
    }
    
    /// <summary>
    /// Validity of the absolute position captured for motion in shift compensation, with the same
    /// 0/1 encoding as the restore sets.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum NfpbrDiagspacePbrFlagsCaptMotInShiftComp_AbsPosValidValues
    {
        
        /// <summary>
        /// Position is not reliable.
        /// </summary>
        Invalid = 0,
        
        /// <summary>
        /// Position is reliable.
        /// </summary>
        Valid = 1,
    }
    
    /// <summary>
    /// Validity of the absolute position captured for motion output. Values stay separate per
    /// signal, so converting between these sets needs an explicit cast.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum NfpbrDiagspacePbrFlagsCaptMotOut_AbsPosValidValues
    {
        
        /// <summary>
        /// Position is not reliable.
        /// </summary>
        Invalid = 0,
        
        /// <summary>
        /// Position is reliable.
        /// </summary>
        Valid = 1,
    }
}
