using System.CodeDom.Compiler;

namespace NessyFE.SpeedCrossCheck.Diagspace
{
    /// <summary>
    /// Holds the mapping from the numeric diagnosis values to the
    /// (end-user-readable) name given by Designer. 
    /// </summary>
    [GeneratedCode("Vendor.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum SccDiagspaceInfoErrorValues
    {

        /// <summary>
        /// Corresponds to the Display Value 'False'.
        /// </summary>
        False = 0,

        /// <summary>
        /// Corresponds to the Display Value 'True'.
        /// </summary>
        True = 1,
    }

    /// <summary>
    /// Holds the mapping from the numeric diagnosis values to the
    /// (end-user-readable) name given by Designer. 
    /// </summary>
    [GeneratedCode("Vendor.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum SccDiagspaceInfoStateValues
    {

        /// <summary>
        /// Corresponds to the Display Value 'FillHistory'.
        /// </summary>
        FillHistory = 1,

        /// <summary>
        /// Corresponds to the Display Value 'Equal'.
        /// </summary>
        Equal = 2,

        /// <summary>
        /// Corresponds to the Display Value 'Discrepancy'.
        /// </summary>
        Discrepancy = 3,

        /// <summary>
        /// Corresponds to the Display Value 'InhibitedError'.
        /// </summary>
        InhibitedError = 10,

        /// <summary>
        /// Corresponds to the Display Value 'Error'.
        /// </summary>
        Error = 11,

        /// <summary>
        /// Corresponds to the Display Value 'ReadyForReset'.
        /// </summary>
        ReadyForReset = 12,
    }
}
