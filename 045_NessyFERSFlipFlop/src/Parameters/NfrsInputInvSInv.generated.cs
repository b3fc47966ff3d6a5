namespace NessyFE.RSFlipFlop.Parameters
{
    using System.Windows.Markup;
    using Nessy.Misc.Utils;
    using Dorreren.FE;
    using Dorreren.FE.Common;
    using Nessy.ToolsBridge;
    using Nessy.ToolsBridge.Server;
    using Nessy.ToolsBridge.Server.Interfaces;
    using NessyDataTypes.Bool8Type;

    [System.CodeDom.Compiler.GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum NfrsInputInvSInvValues
    {
        Inactive = 0,
        Active = 1,
    }
}
