namespace NessyFE.BasicEncoder.Diagspace
{
    using NessyFE.Generator;
    
    [System.CodeDom.Compiler.GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum BEDiagspaceInfoStateValues
    {
        
        Operating = 0,
    }
}
