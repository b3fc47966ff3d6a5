namespace NessyFETypes.CoreTypes
{
    using global::System;
    using System.CodeDom.Compiler;
    using Dorreren.FE.Interfaces;
    
    
    /// <summary>
    /// Type FLOAT32
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbFloat32Type : global::Dorreren.FE.Types.FENumericType<float>
    {
        /// <summary>
        /// Hardcoded generated constructor for global type FLOAT32
        /// </summary>
        public GlbFloat32Type()
        : 
                base(0F, 0F, -3.4028235E+38F, 3.4028235E+38F, 32)
        {
            this.Name = "Float32";
            this.Description = "Basic type FLOAT32";
            this.TypeId = TypeIdValue;
        }
        
        /// <summary>
        /// The id of this GlbFloat32Type
        /// </summary>
        public static new FETypeId TypeIdValue;
        
        static GlbFloat32Type()
        {
            TypeIdValue = new global::Dorreren.FE.Interfaces.FETypeId(11);
        }
    }
}
