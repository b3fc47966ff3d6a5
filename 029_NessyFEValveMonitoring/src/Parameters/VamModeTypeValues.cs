using System;
using System.CodeDom.Compiler;
namespace NessyFE.ValveMonitoring.Parameters
{
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum VamModeTypeValues
    {
        Single = 0,
        Double = 1,
        Directional = 2,
    }
}
