namespace NessyFE.BasicEncoderV2.Parameters
{
    
    [System.CodeDom.Compiler.GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum Nfbev2InterfaceInterfaceValues
    {
        
        Port1 = 0,
        
        Port2 = 1,
    }
}
