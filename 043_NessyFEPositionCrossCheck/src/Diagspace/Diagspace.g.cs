namespace NessyFE.PositionCrossCheck.Diagspace
{
    using System.CodeDom.Compiler;
    using Dorreren.FE.Common;


    [GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum NFpccDiagspaceInfoRelPosInterpolationModeValues : int
    {
        Invalid = 0,
        MotionIn1Interpolated = 1,
        MotionIn2Interpolated = 2,
        WithoutInterpolation = 3
    }

}
