using System.CodeDom.Compiler;
namespace NessyFE.ValveMonitoring.Diagspace
{
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum VamDiagspaceInfoErrorValues
    {
        False = 0,
        True = 1,
    }
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum VamDiagspaceInfoStateValues
    {
        Inactive = 1,
        WaitFromInactive = 2,
        WaitFromActive = 3,
        ActiveOut1 = 4,
        ActiveOut2 = 5,

        FeedbackError = 10,
        DirectionError = 11
    }
}
