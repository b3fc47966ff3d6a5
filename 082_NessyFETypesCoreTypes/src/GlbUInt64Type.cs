namespace NessyFETypes.CoreTypes
{
    using global::System;
    using System.CodeDom.Compiler;
    using Dorreren.FE.Interfaces;
    
    
    /// <summary>
    /// Type UINT64
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbUInt64Type : global::Dorreren.FE.Types.FENumericType<ulong>
    {
        /// <summary>
        /// Hardcoded generated constructor for global type UINT64
        /// </summary>
        public GlbUInt64Type()
        : 
                base(0UL, 0UL, 0UL, 18446744073709551615, 64)
        {
            this.Name = "UInt64";
            this.Description = "Basic type UINT64";
            this.TypeId = TypeIdValue;
        }
        
        /// <summary>
        /// The id of this GlbUInt64Type
        /// </summary>
        public static new FETypeId TypeIdValue;
        
        static GlbUInt64Type()
        {
            TypeIdValue = new global::Dorreren.FE.Interfaces.FETypeId(10);
        }
    }
}
