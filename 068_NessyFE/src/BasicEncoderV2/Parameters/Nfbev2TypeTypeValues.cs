namespace NessyFE.BasicEncoderV2.Parameters
{
    
    [System.CodeDom.Compiler.GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum Nfbev2TypeTypeValues
    {
        
        NotUsed = 0,
        
        NormalInc = 1,
        
        SinCos = 2,
        
        FastInc = 3,
    }
}
