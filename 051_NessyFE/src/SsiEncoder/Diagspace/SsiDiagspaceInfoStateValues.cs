namespace NessyFE.SsiEncoder.Diagspace
{
    /// <summary>
    /// Represents an enum type for statemachine status.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum SsiDiagspaceInfoStateValues
    {
        /// <summary>
        /// Device is in bus mode.
        /// </summary>
        Bus = 0,

        /// <summary>
        /// Device initialization.
        /// </summary>
        Initialization = 1,

        /// <summary>
        /// Device is operating.
        /// </summary>
        Operating = 2,

        /// <summary>
        /// No information available.
        /// </summary>
        UNKOWN = 3
    }
}
