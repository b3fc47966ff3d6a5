namespace NessyFE.SsiEncoder.Diagspace
{
    /// <summary>
    /// Represents an enum type for diagnostic information.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum SsiDiagspaceInfoErrorValues
    {
        /// <summary>
        /// No error.
        /// </summary>
        False = 0,

        /// <summary>
        /// There are errors.
        /// </summary>
        True = 1
    }
}
