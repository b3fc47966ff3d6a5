namespace NessyFE.BasicEncoder.Diagspace
{
    
    [System.CodeDom.Compiler.GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum BEDiagspaceInfoStateValues
    {
        
        Operating = 0,
    }
}
