namespace NessyFETypes.CoreTypes
{
    using global::System;
    using System.CodeDom.Compiler;
    using Dorreren.FE.Interfaces;
    
    
    /// <summary>
    /// Type UINT16
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbUInt16Type : global::Dorreren.FE.Types.FENumericType<ushort>
    {
        /// <summary>
        /// Hardcoded generated constructor for global type UINT16
        /// </summary>
        public GlbUInt16Type()
        : 
                base(((ushort)(0)), ((ushort)(0)), ((ushort)(0)), ((ushort)(65535)), 16)
        {
            this.Name = "UInt16";
            this.Description = "Basic type UINT16";
            this.TypeId = TypeIdValue;
        }
        
        /// <summary>
        /// The id of this GlbUInt16Type
        /// </summary>
        public static new FETypeId TypeIdValue;
        
        static GlbUInt16Type()
        {
            TypeIdValue = new global::Dorreren.FE.Interfaces.FETypeId(6);
        }
    }
}
