namespace NessyFE.BasicEncoder.Diagspace
{
    
    [System.CodeDom.Compiler.GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum BEDiagspaceInfoErrorValues
    {
        
        False = 0,
        
        True = 1,
    }
}
