namespace NessyFETypes.FullFeatureTypes
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using Dorreren.FE;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.Types;
    
    
    /// <summary>
    /// An enumeration
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum GlbMyEnumValues
    {
        Unknown = 1,
        Choice1 = 2,
        Choice2 = 3,
        Choice8 = 8,
        Choice9 = 9,
    }
    
    /// <summary>
    /// An enumeration
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum GlbMyStructElementalStructEnumValues
    {
        Unknown = 1,
        Choice1 = 2,
        Choice2 = 3,
        Choice8 = 8,
        Choice9 = 9,
    }
    
    /// <summary>
    /// A user specification in a global type pool
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbMyArrayStructUserType : FEArrayType<GlbMyStructElementalType>
    {
        public GlbMyArrayStructUserType() : 
                base(12, CreateElement, false)
        {
            this.Name = "MyArrayStructUser";
            this.Description = "user specification for array of userdefined structures";
            this.TypeId = NessyFETypes.FullFeatureTypes.GlbMyArrayStructUserType.TypeIdValue;
        }
        
        private static GlbMyStructElementalType CreateElement(uint index)
        {
            return new GlbMyStructElementalType();
        }
        
        /// <summary>
        /// TypeId of this array
        /// </summary>
        public static readonly FETypeId TypeIdValue = new FETypeId(9024);
    }
    
    /// <summary>
    /// A bitfield enum.
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public enum GlbMyBitfieldEnum5BitValues
    {
        Enum5Choice1 = 1,
        Enum5Choice2 = 2,
        Enum5Choice7 = 7,
    }
    
    /// <summary>
    /// A compound of other types.
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbMyArrayStructEntryType : FEStructType
    {
        public GlbMyArrayStructEntryType() : 
                base(GetMembers())
        {
            this.Name = "Entry";
            this.Description = "";
            this.TypeId = NessyFETypes.FullFeatureTypes.GlbMyArrayStructEntryType.TypeIdValue;
        }
        
        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new FENumericType<ushort>((ushort)0, 0, 0, ushort.MaxValue, 16)
            {
                Name = "ArrayStructUInt16",
                Description = "An unsigned integer in a struct in an array",
                TypeId = FETypeId.SubType,
            };
            yield return new FENumericType<short>((short)0, 0, short.MinValue, short.MaxValue, 16)
            {
                Name = "ArrayStructInt16",
                Description = "A signed integer in a struct in an array",
                TypeId = FETypeId.SubType,
            };
        }
        
        public FENumericType<ushort> ArrayStructUInt16
        {
            get
            {
                return this.Get<FENumericType<ushort>>("ArrayStructUInt16");
            }
        }
        
        public FENumericType<short> ArrayStructInt16
        {
            get
            {
                return this.Get<FENumericType<short>>("ArrayStructInt16");
            }
        }
        
        /// <summary>
        /// TypeId of the struct
        /// </summary>
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;
    }
}
