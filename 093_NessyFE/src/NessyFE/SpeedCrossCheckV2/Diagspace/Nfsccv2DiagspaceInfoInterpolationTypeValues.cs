using System.CodeDom.Compiler;

namespace NessyFE.SpeedCrossCheckV2.Diagspace
{
    /// <summary>
    /// Holds the mapping from the numeric interpolation type values to the
    /// (end-user-readable) name given by Designer. 
    /// </summary>
    [GeneratedCode("Vendor.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum Nfsccv2DiagspaceInfoInterpolationTypeValues
    {

        /// <summary>
        /// Corresponds to the Display Value 'Invalid'.
        /// </summary>
        Invalid = 0,

        /// <summary>
        /// Corresponds to the Display Value 'MotionIn1'.
        /// </summary>
        MotionIn1 = 1,

        /// <summary>
        /// Corresponds to the Display Value 'MotionIn2'.
        /// </summary>
        MotionIn2 = 2,

        /// <summary>
        /// Corresponds to the Display Value 'Without'.
        /// </summary>
        Without = 3,
    }
}
