namespace NessyFE.PositionCrossCheck.Parameters
{
    using System.CodeDom.Compiler;
    using Dorreren.FE.Common;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.Types;


    /// <summary>
    ///  Values of CheckModeType.
    /// </summary>
    [GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum NFpccCheckModeCheckModeValues : int
    {
        /// <summary>
        ///  Function is Disabled.
        /// </summary>
        Disabled = 0,
        /// <summary>
        ///  The Function is active and compares if positions difference is within a tolerance.
        /// </summary>
        RelativePositionOnly = 1,
        /// <summary>
        ///  The Function is active and compares if the positions match (or the difference is within a tolerance).
        /// </summary>
        DeltaAbsolutePosition = 2,
        /// <summary>
        ///  The logic expects two barrels moving at a defined distance from each other.
        /// </summary>
        SumAbsolutePosition = 3
    }

}
