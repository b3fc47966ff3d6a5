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
    public class GlbTimeCaptureType : FEStructType
    {
        /// <summary>
        /// TimeCapture. Generator. Nessy.FE.Types.FETypeId
        /// </summary>
        public static readonly FETypeId TypeIdValue = new FETypeId(3003);

        /// <summary>
        /// Initializes a new instance of the <see cref="GlbTimeCaptureType"></see> class.
        /// </summary>
        public GlbTimeCaptureType() : base(GetMembers())
        {
            this.Name = "TimeCapture";
            this.Description = "Holds the DMon TimeCapture information";
            this.TypeId = GlbTimeCaptureType.TypeIdValue;
        }

        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new FENumericType<ushort>(0, 0, 0, 65535, 16) { Name = "SampleAge", Description = @"Age of slast recognized edge. In 1/1024 ms --> max. 64 ms. 0 if invalid. If multiple signal changes occurred within one Nessy execution cycle, the last one is used.", TypeId = FETypeId.SubType };
            yield return new GlbTimeCaptureValuesType() { Name = "Values", Description = "Values" };
        }

        /// <summary>
        /// Gets SampleAge. 
        /// </summary>
        public FENumericType<ushort> SampleAge => this.Get<FENumericType<ushort>>("SampleAge");

        /// <summary>
        /// Gets Values. 
        /// </summary>
        public GlbTimeCaptureValuesType Values => this.Get<GlbTimeCaptureValuesType>("Values");
    }
}
