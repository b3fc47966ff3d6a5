namespace NessyFE.SpeedDirMonV2.Diagspace
{
    using System.CodeDom.Compiler;

    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject","1.2.6.0")]
    public enum Nfsdmv2DiagspaceInfoErrorValues
    {
        False,

        True,
    }
}
