using System.CodeDom.Compiler;

namespace NessyFE.SpeedCrossCheckV2.Parameters
{
    /// <summary>
    /// Holds the mapping from the numeric modes check configuration values to the
    /// (end-user-readable) name given by Designer. 
    /// </summary>
    [GeneratedCode("Vendor.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum Nfsccv2ModesCheckValues
    {

        /// <summary>
        /// Corresponds to the Display Value 'Disabled'.
        /// </summary>
        Disabled = 0,

        /// <summary>
        /// Corresponds to the Display Value 'WithSign'.
        /// </summary>
        WithSign = 1,

        /// <summary>
        /// Corresponds to the Display Value 'WithoutSign'.
        /// </summary>
        WithoutSign = 2,

        /// <summary>
        /// Corresponds to the Display Value 'Reserved'.
        /// </summary>
        Reserved = 3,
    }

    /// <summary>
    /// Holds the mapping from the numeric modes speed output configuration values to the
    /// (end-user-readable) name given by Designer. 
    /// </summary>
    [GeneratedCode("Vendor.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum Nfsccv2ModesSpeedOutputValues
    {

        /// <summary>
        /// Corresponds to the Display Value 'MotionIn1'.
        /// </summary>
        MotionIn1 = 0,

        /// <summary>
        /// Corresponds to the Display Value 'Greater'.
        /// </summary>
        Greater = 1,

        /// <summary>
        /// Corresponds to the Display Value 'Mean'.
        /// </summary>
        Mean = 2,

        /// <summary>
        /// Corresponds to the Display Value 'Reserved'.
        /// </summary>
        Reserved = 3,
    }
}
