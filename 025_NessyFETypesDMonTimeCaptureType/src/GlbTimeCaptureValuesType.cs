namespace NessyFETypes.DMonTimeCaptureType
{
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.Types;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// Generator. : DMonTimeCapture Norvatec.Nessy.CodeGen.CSProject, Version=1.2.6.0
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbTimeCaptureValuesType : FEBitFieldType
    {
        /// <summary>
        /// Values. Generator. Nessy.FE.Types.FETypeId
        /// </summary>
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;

        /// <summary>
        /// Initializes a new instance of the <see cref="GlbTimeCaptureValuesType"></see> class.
        /// </summary>
        public GlbTimeCaptureValuesType() : base(GetMembers())
        {
            this.Name = "Values";
            this.Description = "Values";
            this.TypeId = GlbTimeCaptureValuesType.TypeIdValue;
        }

        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new FEEnumType<GlbTimeCaptureValuesEdgeOccurredValues>(2) { DefaultValue = GlbTimeCaptureValuesEdgeOccurredValues.NoEdgeDetected, Value = GlbTimeCaptureValuesEdgeOccurredValues.NoEdgeDetected, Name = "EdgeOccurred", Description = "0 = no edge detected. 1 = 1 edge, 2 = 2 edges, 3 = 3 or more edges detected within last cycle, i.e. Time Stamp and Edge Sample Value have valid values." };
            yield return new FEBoolType() { DefaultValue = false, Value = false, Name = "CyclicSampleValue", Description = "Sample value of the input at the cyclic sampling of the input." };
            yield return new FENumericType<ulong>((ulong)0U, (ulong)0U, (ulong)0U, (ulong)18446744073709551615U, 5) { Name = "Reserved01", Description = "Reserved01" };
        }

        /// <summary>
        /// Gets EdgeOccurred. 
        /// </summary>
        public FEEnumType<GlbTimeCaptureValuesEdgeOccurredValues> EdgeOccurred => this.Get<FEEnumType<GlbTimeCaptureValuesEdgeOccurredValues>>("EdgeOccurred");

        /// <summary>
        /// Gets CyclicSampleValue. Sample value of the input at the cyclic sampling of the input.
        /// </summary>
        public FEBoolType CyclicSampleValue => this.Get<FEBoolType>("CyclicSampleValue");

        /// <summary>
        /// Gets Reserved01. 
        /// </summary>
        public FENumericType<ulong> Reserved01 => this.Get<FENumericType<ulong>>("Reserved01");
    }
}
