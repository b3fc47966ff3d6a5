using System.CodeDom.Compiler;
using System.Collections.Generic;
using Dorreren.FE.Types;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using Dorreren.FE;

namespace NessyFE.BasicEncoderV2.Parameters
{
    /// <summary>
    ///  Structural subtype "Dir"
    /// </summary>
    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class Nfbev2DirType : FEBitFieldType
    {
        public static readonly FETypeId TypeIdValue=FETypeId.SubType;

        /// <summary>
        ///  Constructor
        /// </summary>
        public Nfbev2DirType() : base(GetMembers())
        {
            Name = @"Dir";
            Description = @"Direction";
            TypeId = TypeIdValue;
        }

        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new FEEnumType<Nfbev2DirDirValues>(1) { DefaultValue = Nfbev2DirDirValues.NormalDirection, Value = Nfbev2DirDirValues.NormalDirection, Name = @"Dir", Description = @"Direction" };
            yield return new FENumericType<ulong>(0, 0, 0, ulong.MaxValue, 7) { Name=@"Reserved01", Description = @"Reserved01" };
        }

        /// <summary>
        ///  Get the member "Dir"
        /// </summary>
        public FEEnumType<Nfbev2DirDirValues> Dir { get { return Get<FEEnumType<Nfbev2DirDirValues>>(@"Dir"); } }

        /// <summary>
        ///  Get the member "Reserved01"
        /// </summary>
        public FENumericType<ulong> Reserved01 { get { return Get<FENumericType<ulong>>(@"Reserved01"); } }

    }

}
