using System.CodeDom.Compiler;
using System.Collections.Generic;
using Dorreren.FE.Types;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using Dorreren.FE;

namespace NessyFE.BasicEncoderV2.Parameters
{
    /// <summary>
    ///  Structural subtype "Interface"
    /// </summary>
    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class Nfbev2InterfaceType : FEBitFieldType
    {
        public static readonly FETypeId TypeIdValue=FETypeId.SubType;

        /// <summary>
        ///  Constructor
        /// </summary>
        public Nfbev2InterfaceType() : base(GetMembers())
        {
            Name = @"Interface";
            Description = @"Connected to this Interface ";
            TypeId = TypeIdValue;
        }

        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new FEEnumType<Nfbev2InterfaceInterfaceValues>(1) { DefaultValue = Nfbev2InterfaceInterfaceValues.Port1, Value = Nfbev2InterfaceInterfaceValues.Port1, Name = @"Interface", Description = @"Connected to this Interface " };
            yield return new FENumericType<ulong>(0, 0, 0, ulong.MaxValue, 7) { Name=@"Reserved01", Description = @"Reserved01" };
        }

        /// <summary>
        ///  Get the member "Interface"
        /// </summary>
        public FEEnumType<Nfbev2InterfaceInterfaceValues> Interface { get { return Get<FEEnumType<Nfbev2InterfaceInterfaceValues>>(@"Interface"); } }

        /// <summary>
        ///  Get the member "Reserved01"
        /// </summary>
        public FENumericType<ulong> Reserved01 { get { return Get<FENumericType<ulong>>(@"Reserved01"); } }

    }

}
