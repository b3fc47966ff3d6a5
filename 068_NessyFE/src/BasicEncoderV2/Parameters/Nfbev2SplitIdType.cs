using System.CodeDom.Compiler;
using System.Collections.Generic;
using Dorreren.FE.Types;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using Dorreren.FE;

namespace NessyFE.BasicEncoderV2.Parameters
{
    /// <summary>
    ///  Structural subtype "SplitId"
    /// </summary>
    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class Nfbev2SplitIdType : FEBitFieldType
    {
        public static readonly FETypeId TypeIdValue=FETypeId.SubType;

        /// <summary>
        ///  Constructor
        /// </summary>
        public Nfbev2SplitIdType() : base(GetMembers())
        {
            Name = @"SplitId";
            Description = @"Allowed Split ID  ";
            TypeId = TypeIdValue;
        }

        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new FEEnumType<Nfbev2SplitIdSplitIdValues>(3) { DefaultValue = Nfbev2SplitIdSplitIdValues.SplitId0, Value = Nfbev2SplitIdSplitIdValues.SplitId0, Name = @"SplitId", Description = @"Allowed Split ID  " };
            yield return new FENumericType<ulong>(0, 0, 0, ulong.MaxValue, 5) { Name=@"Reserved01", Description = @"Reserved01" };
        }

        /// <summary>
        ///  Get the member "SplitId"
        /// </summary>
        public FEEnumType<Nfbev2SplitIdSplitIdValues> SplitId { get { return Get<FEEnumType<Nfbev2SplitIdSplitIdValues>>(@"SplitId"); } }

        /// <summary>
        ///  Get the member "Reserved01"
        /// </summary>
        public FENumericType<ulong> Reserved01 { get { return Get<FENumericType<ulong>>(@"Reserved01"); } }

    }

}
