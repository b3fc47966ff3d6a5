using System.CodeDom.Compiler;

#pragma warning disable 1591

namespace NessyFE.And.Parameters
{
    [GeneratedCode("Vendor.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum NfandInputIn4InvValues
    {
        Inactive,
        Active,
    }
}
