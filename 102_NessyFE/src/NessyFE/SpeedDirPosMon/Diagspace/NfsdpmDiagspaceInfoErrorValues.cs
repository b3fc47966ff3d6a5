namespace NessyFE.SpeedDirPosMon.Diagspace
{
    using System.CodeDom.Compiler;

    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject","1.2.6.0")]
    public enum NfsdpmDiagspaceInfoErrorValues
    {
        False,

        True,
    }
}
