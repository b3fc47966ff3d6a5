using System.CodeDom.Compiler;
using System.Collections.Generic;
using Dorreren.FE.Types;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using Dorreren.FE;

namespace NessyFE.BasicEncoderV2.Parameters
{
    /// <summary>
    ///  Structural subtype "InputInhibitErrorMsgUsed"
    /// </summary>
    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class Nfbev2InputInhibitErrorMsgUsedType : FEBitFieldType
    {
        public static readonly FETypeId TypeIdValue=FETypeId.SubType;

        /// <summary>
        ///  Constructor
        /// </summary>
        public Nfbev2InputInhibitErrorMsgUsedType() : base(GetMembers())
        {
            Name = @"InputInhibitErrorMsgUsed";
            Description = @"Usage of FE Input Inhibit Error Message";
            TypeId = TypeIdValue;
        }

        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new FEEnumType<Nfbev2InputInhibitErrorMsgUsedInhibitValues>(1) { DefaultValue = Nfbev2InputInhibitErrorMsgUsedInhibitValues.NotUsed, Value = Nfbev2InputInhibitErrorMsgUsedInhibitValues.NotUsed, Name = @"Inhibit", Description = @"Usage of Input for Inhibit Error Message" };
            yield return new FENumericType<ulong>(0, 0, 0, ulong.MaxValue, 7) { Name=@"Reserved01", Description = @"Reserved01" };
        }

        /// <summary>
        ///  Get the member "Inhibit"
        /// </summary>
        public FEEnumType<Nfbev2InputInhibitErrorMsgUsedInhibitValues> Inhibit { get { return Get<FEEnumType<Nfbev2InputInhibitErrorMsgUsedInhibitValues>>(@"Inhibit"); } }

        /// <summary>
        ///  Get the member "Reserved01"
        /// </summary>
        public FENumericType<ulong> Reserved01 { get { return Get<FENumericType<ulong>>(@"Reserved01"); } }

    }

}
