namespace NessyFE.BasicEncoder.Parameters
{
    
    [System.CodeDom.Compiler.GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum BEIncResIncResValues
    {
        
        Disabled = 0,
        
        Enabled = 1,
    }
}
