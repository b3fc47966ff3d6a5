namespace NessyFETypes.CoreTypes
{
    using global::System;
    using System.CodeDom.Compiler;
    using Dorreren.FE.Interfaces;
    
    
    /// <summary>
    /// Type INT64
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbInt64Type : global::Dorreren.FE.Types.FENumericType<long>
    {
        /// <summary>
        /// Hardcoded generated constructor for global type INT64
        /// </summary>
        public GlbInt64Type()
        : 
                base(0L, 0L, -9223372036854775808, 9223372036854775807, 64)
        {
            this.Name = "Int64";
            this.Description = "Basic type INT64";
            this.TypeId = TypeIdValue;
        }
        
        /// <summary>
        /// The id of this GlbInt64Type
        /// </summary>
        public static new FETypeId TypeIdValue;
        
        static GlbInt64Type()
        {
            TypeIdValue = new global::Dorreren.FE.Interfaces.FETypeId(9);
        }
    }
}
