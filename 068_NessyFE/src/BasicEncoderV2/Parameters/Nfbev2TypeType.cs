using System.CodeDom.Compiler;
using System.Collections.Generic;
using Dorreren.FE.Types;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using Dorreren.FE;

namespace NessyFE.BasicEncoderV2.Parameters
{
    /// <summary>
    ///  Structural subtype "Type"
    /// </summary>
    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class Nfbev2TypeType : FEBitFieldType
    {
        public static readonly FETypeId TypeIdValue=FETypeId.SubType;

        /// <summary>
        ///  Constructor
        /// </summary>
        public Nfbev2TypeType() : base(GetMembers())
        {
            Name = @"Type";
            Description = @"Encoder Type";
            TypeId = TypeIdValue;
        }

        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new FEEnumType<Nfbev2TypeTypeValues>(2) { DefaultValue = Nfbev2TypeTypeValues.NotUsed, Value = Nfbev2TypeTypeValues.NotUsed, Name = @"Type", Description = @"Encoder Type" };
            yield return new FENumericType<ulong>(0, 0, 0, ulong.MaxValue, 6) { Name=@"Reserved01", Description = @"Reserved01" };
        }

        /// <summary>
        ///  Get the member "Type"
        /// </summary>
        public FEEnumType<Nfbev2TypeTypeValues> Type { get { return Get<FEEnumType<Nfbev2TypeTypeValues>>(@"Type"); } }

        /// <summary>
        ///  Get the member "Reserved01"
        /// </summary>
        public FENumericType<ulong> Reserved01 { get { return Get<FENumericType<ulong>>(@"Reserved01"); } }

    }

}
