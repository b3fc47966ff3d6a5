namespace NessyFE.BasicEncoderV2.Diagspace
{
    
    [System.CodeDom.Compiler.GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum Nfbev2DiagspaceInfoStateValues
    {
        
        Invalid = 0,
        
        Init = 1,
        
        Ok = 2,
        
        UnreliabRecovery = 3,
        
        InvalidRecovery = 4,
    }
}
