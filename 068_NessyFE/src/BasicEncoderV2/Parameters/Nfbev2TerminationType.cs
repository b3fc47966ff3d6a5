using System.CodeDom.Compiler;
using System.Collections.Generic;
using Dorreren.FE.Types;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using Dorreren.FE;

namespace NessyFE.BasicEncoderV2.Parameters
{
    /// <summary>
    ///  Structural subtype "Termination"
    /// </summary>
    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class Nfbev2TerminationType : FEBitFieldType
    {
        public static readonly FETypeId TypeIdValue=FETypeId.SubType;

        /// <summary>
        ///  Constructor
        /// </summary>
        public Nfbev2TerminationType() : base(GetMembers())
        {
            Name = @"Termination";
            Description = @"Encoder Interface Termination";
            TypeId = TypeIdValue;
        }

        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new FEEnumType<Nfbev2TerminationSinCosValues>(1) { DefaultValue = Nfbev2TerminationSinCosValues.Off, Value = Nfbev2TerminationSinCosValues.Off, Name = @"SinCos", Description = @"Pull down ternmination" };
            yield return new FEEnumType<Nfbev2TerminationAValues>(1) { DefaultValue = Nfbev2TerminationAValues.Off, Value = Nfbev2TerminationAValues.Off, Name = @"A", Description = @"Load ternmination" };
            yield return new FEEnumType<Nfbev2TerminationCValues>(1) { DefaultValue = Nfbev2TerminationCValues.Off, Value = Nfbev2TerminationCValues.Off, Name = @"C", Description = @"load ternmination" };
            yield return new FENumericType<ulong>(0, 0, 0, ulong.MaxValue, 5) { Name=@"Reserved01", Description = @"Reserved01" };
        }

        /// <summary>
        ///  Get the member "SinCos"
        /// </summary>
        public FEEnumType<Nfbev2TerminationSinCosValues> SinCos { get { return Get<FEEnumType<Nfbev2TerminationSinCosValues>>(@"SinCos"); } }

        /// <summary>
        ///  Get the member "A"
        /// </summary>
        public FEEnumType<Nfbev2TerminationAValues> A { get { return Get<FEEnumType<Nfbev2TerminationAValues>>(@"A"); } }

        /// <summary>
        ///  Get the member "C"
        /// </summary>
        public FEEnumType<Nfbev2TerminationCValues> C { get { return Get<FEEnumType<Nfbev2TerminationCValues>>(@"C"); } }

        /// <summary>
        ///  Get the member "Reserved01"
        /// </summary>
        public FENumericType<ulong> Reserved01 { get { return Get<FENumericType<ulong>>(@"Reserved01"); } }

    }

}
