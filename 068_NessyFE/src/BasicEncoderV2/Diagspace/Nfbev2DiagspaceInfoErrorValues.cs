namespace NessyFE.BasicEncoderV2.Diagspace
{
    
    [System.CodeDom.Compiler.GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum Nfbev2DiagspaceInfoErrorValues
    {
        
        False = 0,
        
        True = 1,
    }
}
