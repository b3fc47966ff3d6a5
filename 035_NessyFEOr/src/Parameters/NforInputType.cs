namespace NessyFE.Or.Parameters
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.Types;

    /// <summary>
    /// Class NforInputType.
    /// </summary>
    [GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NforInputType : FEBitFieldType
    {
        /// <summary>
        /// Defines the TypeId contained in objects created with this type
        /// </summary>
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;

        /// <summary>
        /// Initializes a new instance of the <see cref="NforInputType" /> class.
        /// </summary>
        public NforInputType()
            : base(GetMembers())
        {
            this.Name = "Input";
            this.Description = "Control of all Input Inverter";
            this.TypeId = TypeIdValue;
        }

        /// <summary>Provides the members for the bitfield</summary>
        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new FEEnumType<NforInputIn1InvValues>(1) { DefaultValue = NforInputIn1InvValues.Inactive, Value = NforInputIn1InvValues.Inactive, Name = "In1Inv", Description = "Input inversion" };
            yield return new FEEnumType<NforInputIn2InvValues>(1) { DefaultValue = NforInputIn2InvValues.Inactive, Value = NforInputIn2InvValues.Inactive, Name = "In2Inv", Description = "Input inversion" };
            yield return new FEEnumType<NforInputIn3InvValues>(1) { DefaultValue = NforInputIn3InvValues.Inactive, Value = NforInputIn3InvValues.Inactive, Name = "In3Inv", Description = "Input inversion" };
            yield return new FEEnumType<NforInputIn4InvValues>(1) { DefaultValue = NforInputIn4InvValues.Inactive, Value = NforInputIn4InvValues.Inactive, Name = "In4Inv", Description = "Input inversion" };
            yield return new FEEnumType<NforInputIn5InvValues>(1) { DefaultValue = NforInputIn5InvValues.Inactive, Value = NforInputIn5InvValues.Inactive, Name = "In5Inv", Description = "Input inversion" };
            yield return new FEEnumType<NforInputIn6InvValues>(1) { DefaultValue = NforInputIn6InvValues.Inactive, Value = NforInputIn6InvValues.Inactive, Name = "In6Inv", Description = "Input inversion" };
            yield return new FEEnumType<NforInputIn7InvValues>(1) { DefaultValue = NforInputIn7InvValues.Inactive, Value = NforInputIn7InvValues.Inactive, Name = "In7Inv", Description = "Input inversion" };
            yield return new FEEnumType<NforInputIn8InvValues>(1) { DefaultValue = NforInputIn8InvValues.Inactive, Value = NforInputIn8InvValues.Inactive, Name = "In8Inv", Description = "Input inversion" };
        }

        /// <summary> Quick accessor for the value </summary>
        public FEEnumType<NforInputIn1InvValues> In1Inv => Get<FEEnumType<NforInputIn1InvValues>>("In1Inv");
        /// <summary> Quick accessor for the value </summary>
        public FEEnumType<NforInputIn2InvValues> In2Inv => Get<FEEnumType<NforInputIn2InvValues>>("In2Inv");
        /// <summary> Quick accessor for the value </summary>
        public FEEnumType<NforInputIn3InvValues> In3Inv => Get<FEEnumType<NforInputIn3InvValues>>("In3Inv");
        /// <summary> Quick accessor for the value </summary>
        public FEEnumType<NforInputIn4InvValues> In4Inv => Get<FEEnumType<NforInputIn4InvValues>>("In4Inv");
        /// <summary> Quick accessor for the value </summary>
        public FEEnumType<NforInputIn5InvValues> In5Inv => Get<FEEnumType<NforInputIn5InvValues>>("In5Inv");
        /// <summary> Quick accessor for the value </summary>
        public FEEnumType<NforInputIn6InvValues> In6Inv => Get<FEEnumType<NforInputIn6InvValues>>("In6Inv");
        /// <summary> Quick accessor for the value </summary>
        public FEEnumType<NforInputIn7InvValues> In7Inv => Get<FEEnumType<NforInputIn7InvValues>>("In7Inv");
        /// <summary> Quick accessor for the value </summary>
        public FEEnumType<NforInputIn8InvValues> In8Inv => Get<FEEnumType<NforInputIn8InvValues>>("In8Inv");
    }
}
