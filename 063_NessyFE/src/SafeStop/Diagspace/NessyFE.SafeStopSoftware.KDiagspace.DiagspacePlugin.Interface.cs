using System.Runtime.CompilerServices;
using System.Security.Policy;

namespace NessyFE.SafeStop.Diagspace
{
    [System.CodeDom.Compiler.GeneratedCode("Vendor.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum SSDiagspaceInfoStateValues : int
    {
        WaitForEnable = 1,
        WaitForTrigger = 2,
        StopslopeDelay = 3,
        Stopslope = 4,
        Standstill2 = 5,
        Standstill1 = 6,
        AllOff = 7,
    }

    [System.CodeDom.Compiler.GeneratedCode("Vendor.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum SSDiagspaceInfoErrorValues : int
    {
        NoError = 0,
        Error = 1,
    }

 }
