namespace NessyFETypes.CoreTypes
{
    using global::System;
    using System.CodeDom.Compiler;
    using Dorreren.FE.Interfaces;
    
    
    /// <summary>
    /// Type INT16
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbInt16Type : global::Dorreren.FE.Types.FENumericType<short>
    {
        /// <summary>
        /// Hardcoded generated constructor for global type INT16
        /// </summary>
        public GlbInt16Type()
        : 
                base(((short)(0)), ((short)(0)), ((short)(-32768)), ((short)(32767)), 16)
        {
            this.Name = "Int16";
            this.Description = "Basic type INT16";
            this.TypeId = TypeIdValue;
        }
        
        /// <summary>
        /// The id of this GlbInt16Type
        /// </summary>
        public static new FETypeId TypeIdValue;
        
        static GlbInt16Type()
        {
            TypeIdValue = new global::Dorreren.FE.Interfaces.FETypeId(5);
        }
    }
}
