namespace NessyFE.BasicEncoderV2.Parameters
{
    
    [System.CodeDom.Compiler.GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum Nfbev2TerminationSinCosValues
    {
        
        On = 1,
        
        Off = 0,
    }
}
