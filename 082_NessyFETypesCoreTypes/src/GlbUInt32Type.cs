namespace NessyFETypes.CoreTypes
{
    using global::System;
    using System.CodeDom.Compiler;
    using Dorreren.FE.Interfaces;
    
    
    /// <summary>
    /// Type UINT32
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbUInt32Type : global::Dorreren.FE.Types.FENumericType<uint>
    {
        /// <summary>
        /// Hardcoded generated constructor for global type UINT32
        /// </summary>
        public GlbUInt32Type()
        : 
                base(0U, 0U, 0U, 4294967295U, 32)
        {
            this.Name = "UInt32";
            this.Description = "Basic type UINT32";
            this.TypeId = TypeIdValue;
        }
        
        /// <summary>
        /// The id of this GlbUInt32Type
        /// </summary>
        public static new FETypeId TypeIdValue;
        
        static GlbUInt32Type()
        {
            TypeIdValue = new global::Dorreren.FE.Interfaces.FETypeId(8);
        }
    }
}
