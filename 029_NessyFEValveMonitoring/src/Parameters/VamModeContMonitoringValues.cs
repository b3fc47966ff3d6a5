using System.CodeDom.Compiler;
namespace NessyFE.ValveMonitoring.Parameters
{
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum VamModeContMonitoringValues
    {
        Disabled = 0,
        Enabled = 1,
    }
}
