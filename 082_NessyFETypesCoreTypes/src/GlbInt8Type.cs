namespace NessyFETypes.CoreTypes
{
    using global::System;
    using System.CodeDom.Compiler;
    using Dorreren.FE.Interfaces;
    
    
    /// <summary>
    /// Type INT8
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbInt8Type : global::Dorreren.FE.Types.FENumericType<sbyte>
    {
        /// <summary>
        /// Hardcoded generated constructor for global type INT8
        /// </summary>
        public GlbInt8Type()
        : 
                base(((sbyte)(0)), ((sbyte)(0)), ((sbyte)(-128)), ((sbyte)(127)), 8)
        {
            this.Name = "Int8";
            this.Description = "Basic type INT8";
            this.TypeId = TypeIdValue;
        }
        
        /// <summary>
        /// The id of this GlbInt8Type
        /// </summary>
        public static new FETypeId TypeIdValue;
        
        static GlbInt8Type()
        {
            TypeIdValue = new global::Dorreren.FE.Interfaces.FETypeId(3);
        }
    }
}
