using System.CodeDom.Compiler;
using System.Collections.Generic;
using Dorreren.FE.Types;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using Dorreren.FE;

namespace NessyFE.BasicEncoderV2.Parameters
{
    /// <summary>
    ///  Structural subtype "IncRes"
    /// </summary>
    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class Nfbev2IncResType : FEBitFieldType
    {
        public static readonly FETypeId TypeIdValue=FETypeId.SubType;

        /// <summary>
        ///  Constructor
        /// </summary>
        public Nfbev2IncResType() : base(GetMembers())
        {
            Name = @"IncRes";
            Description = @"IncreaseResolution";
            TypeId = TypeIdValue;
        }

        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new FEEnumType<Nfbev2IncResIncResValues>(1) { DefaultValue = Nfbev2IncResIncResValues.Disabled, Value = Nfbev2IncResIncResValues.Disabled, Name = @"IncRes", Description = @"Increase Resolution" };
            yield return new FENumericType<ulong>(0, 0, 0, ulong.MaxValue, 7) { Name=@"Reserved01", Description = @"Reserved01" };
        }

        /// <summary>
        ///  Get the member "IncRes"
        /// </summary>
        public FEEnumType<Nfbev2IncResIncResValues> IncRes { get { return Get<FEEnumType<Nfbev2IncResIncResValues>>(@"IncRes"); } }

        /// <summary>
        ///  Get the member "Reserved01"
        /// </summary>
        public FENumericType<ulong> Reserved01 { get { return Get<FENumericType<ulong>>(@"Reserved01"); } }

    }

}
