namespace NessyFETypes.CoreTypes
{
    using global::System;
    using System.CodeDom.Compiler;
    using Dorreren.FE.Interfaces;
    
    
    /// <summary>
    /// Type INT32
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbInt32Type : global::Dorreren.FE.Types.FENumericType<int>
    {
        /// <summary>
        /// Hardcoded generated constructor for global type INT32
        /// </summary>
        public GlbInt32Type()
        : 
                base(0, 0, -2147483648, 2147483647, 32)
        {
            this.Name = "Int32";
            this.Description = "Basic type INT32";
            this.TypeId = TypeIdValue;
        }
        
        /// <summary>
        /// The id of this GlbInt32Type
        /// </summary>
        public static new FETypeId TypeIdValue;
        
        static GlbInt32Type()
        {
            TypeIdValue = new global::Dorreren.FE.Interfaces.FETypeId(7);
        }
    }
}
