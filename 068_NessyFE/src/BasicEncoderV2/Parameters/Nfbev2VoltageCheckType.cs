using System.CodeDom.Compiler;
using System.Collections.Generic;
using Dorreren.FE.Types;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using Dorreren.FE;

namespace NessyFE.BasicEncoderV2.Parameters
{
    /// <summary>
    ///  Structural subtype "VoltageCheck"
    /// </summary>
    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class Nfbev2VoltageCheckType : FEBitFieldType
    {
        public static readonly FETypeId TypeIdValue=FETypeId.SubType;

        /// <summary>
        ///  Constructor
        /// </summary>
        public Nfbev2VoltageCheckType() : base(GetMembers())
        {
            Name = @"VoltageCheck";
            Description = @"InputVoltageCheck (in inc mode => cable lost check, in sin/cos mode sin/cos vector check, in fast inc mode not supported)";
            TypeId = TypeIdValue;
        }

        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new FEEnumType<Nfbev2VoltageCheckInputVoltageCheckValues>(1) { DefaultValue = Nfbev2VoltageCheckInputVoltageCheckValues.Disabled, Value = Nfbev2VoltageCheckInputVoltageCheckValues.Disabled, Name = @"InputVoltageCheck", Description = @"InputVoltageCheck (in inc mode => cable lost check, in sin/cos mode sin/cos vector check, in fast inc mode not supported)" };
            yield return new FENumericType<ulong>(0, 0, 0, ulong.MaxValue, 7) { Name=@"Reserved01", Description = @"Reserved01" };
        }

        /// <summary>
        ///  Get the member "InputVoltageCheck"
        /// </summary>
        public FEEnumType<Nfbev2VoltageCheckInputVoltageCheckValues> InputVoltageCheck { get { return Get<FEEnumType<Nfbev2VoltageCheckInputVoltageCheckValues>>(@"InputVoltageCheck"); } }

        /// <summary>
        ///  Get the member "Reserved01"
        /// </summary>
        public FENumericType<ulong> Reserved01 { get { return Get<FENumericType<ulong>>(@"Reserved01"); } }

    }

}
