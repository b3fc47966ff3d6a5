namespace NessyFETypes.CoreTypes
{
    using global::System;
    using System.CodeDom.Compiler;
    using Dorreren.FE.Interfaces;
    
    
    /// <summary>
    /// Type UINT8
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbUInt8Type : global::Dorreren.FE.Types.FENumericType<byte>
    {
        /// <summary>
        /// Hardcoded generated constructor for global type UINT8
        /// </summary>
        public GlbUInt8Type()
        : 
                base(((byte)(0)), ((byte)(0)), ((byte)(0)), ((byte)(255)), 8)
        {
            this.Name = "UInt8";
            this.Description = "Basic type UINT8";
            this.TypeId = TypeIdValue;
        }
        
        /// <summary>
        /// The id of this GlbUInt8Type
        /// </summary>
        public static new FETypeId TypeIdValue;
        
        static GlbUInt8Type()
        {
            TypeIdValue = new global::Dorreren.FE.Interfaces.FETypeId(4);
        }
    }
}
