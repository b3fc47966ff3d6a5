namespace NessyFE.SpeedAndPositionMonitorCommon.Diagspace
{
    using System.CodeDom.Compiler;

    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum SdmDiagspaceInfoStateValues
    {
        ConstSpeed = 1,

        SpeedSlope,

        Standstill,

        Error = 10,
    }
}
