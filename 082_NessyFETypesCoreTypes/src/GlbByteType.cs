namespace NessyFETypes.CoreTypes
{
    using global::System;
    using System.CodeDom.Compiler;
    using Dorreren.FE.Interfaces;
    
    
    /// <summary>
    /// Type BYTE
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbByteType : global::Dorreren.FE.Types.FENumericType<byte>
    {
        /// <summary>
        /// Hardcoded generated constructor for global type BYTE
        /// </summary>
        public GlbByteType()
        : 
                base(((byte)(0)), ((byte)(0)), ((byte)(0)), ((byte)(255)), 8)
        {
            this.Name = "Byte";
            this.Description = "Basic type BYTE";
            this.TypeId = TypeIdValue;
        }
        
        /// <summary>
        /// The id of this GlbByteType
        /// </summary>
        public static new FETypeId TypeIdValue;
        
        static GlbByteType()
        {
            TypeIdValue = new global::Dorreren.FE.Interfaces.FETypeId(2);
        }
    }
}
