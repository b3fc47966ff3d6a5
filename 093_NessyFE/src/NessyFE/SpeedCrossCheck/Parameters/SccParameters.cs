using System.CodeDom.Compiler;

namespace NessyFE.SpeedCrossCheck.Parameters
{
    [GeneratedCode("Vendor.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum SccCompareCtrlAutoResetConditionValues
    {

        /// <summary>
        /// Corresponds to the Display Value 'no speed'.
        /// </summary>
        NoSpeed = 0,

        /// <summary>
        /// Corresponds to the Display Value 'with speed'.
        /// </summary>
        WithSpeed = 1,
    }

    [GeneratedCode("Vendor.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum SccCompareCtrlCompareEc2ModeValues
    {

        /// <summary>
        /// Corresponds to the Display Value 'Disabled'.
        /// </summary>
        Ec2Disabled = 0,

        /// <summary>
        /// Corresponds to the Display Value 'Enc2 signed'.
        /// </summary>
        Ec2Signed = 1,

        /// <summary>
        /// Corresponds to the Display Value 'Enc2 unsigned'.
        /// </summary>
        Ec2Unsigned = 2,
    }


    [GeneratedCode("Vendor.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum SccCompareCtrlOutputModeValues
    {

        /// <summary>
        /// Corresponds to the Display Value 'Motionin1'.
        /// </summary>
        Motionin1 = 0,

        /// <summary>
        /// Corresponds to the Display Value 'Greater'.
        /// </summary>
        Greater = 1,

        /// <summary>
        /// Corresponds to the Display Value 'Average'.
        /// </summary>
        Average = 2,
    }
}
