namespace NessyFETypes.CoreTypes
{
    using global::System;
    using System.CodeDom.Compiler;
    using Dorreren.FE.Interfaces;
    
    
    /// <summary>
    /// Type FLOAT64
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbFloat64Type : global::Dorreren.FE.Types.FENumericType<double>
    {
        /// <summary>
        /// Hardcoded generated constructor for global type FLOAT64
        /// </summary>
        public GlbFloat64Type()
        : 
                base(0D, 0D, -1.7976931348623157E+308, 1.7976931348623157E+308, 64)
        {
            this.Name = "Float64";
            this.Description = "Basic type FLOAT64";
            this.TypeId = TypeIdValue;
        }
        
        /// <summary>
        /// The id of this GlbFloat64Type
        /// </summary>
        public static new FETypeId TypeIdValue;
        
        static GlbFloat64Type()
        {
            TypeIdValue = new global::Dorreren.FE.Interfaces.FETypeId(12);
        }
    }
}
