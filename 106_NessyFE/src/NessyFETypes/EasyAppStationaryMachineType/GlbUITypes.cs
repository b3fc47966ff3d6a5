using System;
using System.Diagnostics.CodeAnalysis;
namespace NessyFETypes.EasyAppStationaryMachineType { 
    #region  Enumeration Type Definitions 
    /// <summary>
    /// Type definition for automatic error reset type
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]

    public enum GlbUI_ParametersAutomaticErrorResetTypeValues
    {
        /// <summary>
        /// Zero is the default for an unset field, so a fresh value means no automatic reset.
        /// </summary>
        Without=0,
        DependsOnAbsoluteSpeed=1,
        IndependentFromAbsoluteSpeed=2
    }
    /// <summary>
    /// Type definition for Confignment of connection type ENCODER1
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]

    public enum GlbUI_ParametersConnectedEncoder1Values
    {
        /// <summary>
        /// None is only in the connection enums; the encoder source enums below start at Other=0.
        /// </summary>
        None=0,
        Other=1,
        /// <summary>
        /// Ssi is 2 here but 1 in the encoder source enums, so values cannot be cast between these
        /// types unchanged.
        /// </summary>
        Ssi=2
    }
    /// <summary>
    /// Type definition for Confignment of connection type ENCODER2
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]

    public enum GlbUI_ParametersConnectedEncoder2Values
    {
        None=0,
        Other=1,
        Ssi=2
    }
    /// <summary>
    /// Coupling of inelastic and elastic.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]

    public enum GlbUI_ParametersCouplingValues
    {
        /// <summary>
        /// Inelastic is 0, so an unset coupling value reads as inelastic.
        /// </summary>
        Inelastic=0,
        Elastic=1,
        SwingingElastic=2
    }
    /// <summary>
    /// Type definition for encoder source 1 for testing
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]

    public enum GlbUI_ParametersEncoder1Values
    {
        /// <summary>
        /// There is no None member, so zero means Other and a missing source cannot be told apart
        /// from Other.
        /// </summary>
        Other=0,
        Ssi=1
    }
    /// <summary>
    /// Type definition for encoder source 2 for testing
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]

    public enum GlbUI_ParametersEncoder2Values
    {
        Other=0,
        Ssi=1
    }
    /// <summary>
    /// Type definition of motion type
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]

    public enum GlbUI_ParametersMotionTypeValues
    {
        /// <summary>
        /// Linear is 0, so an unset motion type reads as linear.
        /// </summary>
        Linear=0,
        Rotatory=1
    }
    #endregion Enumeration Type Definitions 
}
