namespace NessyFE.RSFlipFlop.Parameters
{
    using System.Windows.Markup;
    using Norvatec.Nessy.Misc.Utils;
    using Dorreren.FE;
    using Dorreren.FE.Common;

    [System.CodeDom.Compiler.GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum NfrsInputInvRInvValues
    {
        Inactive = 0,
        Active = 1,
    }
}
