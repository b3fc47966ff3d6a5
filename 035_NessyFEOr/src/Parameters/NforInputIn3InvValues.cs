
namespace NessyFE.Or.Parameters
{
    [System.CodeDom.Compiler.GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum NforInputIn3InvValues
    {
        Inactive = 0,
        Active = 1
    }

}
