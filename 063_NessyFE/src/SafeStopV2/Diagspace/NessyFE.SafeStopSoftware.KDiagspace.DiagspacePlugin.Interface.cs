using System.Runtime.CompilerServices;
using System.Security.Policy;

namespace NessyFE.SafeStopV2.Diagspace
{
    [System.CodeDom.Compiler.GeneratedCode("Vendor.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum Nfssv2DiagspaceInfoStopPhaseValues : int
    {
        TorqueOff = 0,
        WaitForEnable = 1,
        WaitForStopRequest = 2,
        StopRampStartDelay = 3,
        StopRampMonitoring = 4,
        Stop1StandstillMonitoring = 5,
        Stop2StandstillMonitoring = 6,
    }
}
