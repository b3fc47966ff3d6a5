namespace NessyFETypes.FullFeatureTypes
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.Types;

    /// <summary>
    /// A compound of other types: the element of <see cref="GlbMyArrayStructUserType"/>.
    /// This class was missing from the type pool file; it is written from its enum
    /// <see cref="GlbMyStructElementalStructEnumValues"/> (struct "MyStructElemental", member "StructEnum").
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbMyStructElementalType : FEStructType
    {
        public GlbMyStructElementalType() :
                base(GetMembers())
        {
            this.Name = "MyStructElemental";
            this.Description = "";
            this.TypeId = NessyFETypes.FullFeatureTypes.GlbMyStructElementalType.TypeIdValue;
        }

        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new FEEnumType<GlbMyStructElementalStructEnumValues>()
            {
                DefaultValue = GlbMyStructElementalStructEnumValues.Unknown,
                Value = GlbMyStructElementalStructEnumValues.Unknown,
                Name = "StructEnum",
                Description = "An enumeration",
                TypeId = FETypeId.SubType,
            };
        }

        public FEEnumType<GlbMyStructElementalStructEnumValues> StructEnum
        {
            get
            {
                return this.Get<FEEnumType<GlbMyStructElementalStructEnumValues>>("StructEnum");
            }
        }

        /// <summary>
        /// TypeId of the struct
        /// </summary>
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;
    }
}
