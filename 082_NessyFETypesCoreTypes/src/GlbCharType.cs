namespace NessyFETypes.CoreTypes
{
    using global::System;
    using System.CodeDom.Compiler;
    using Dorreren.FE.Interfaces;
    
    
    /// <summary>
    /// Type CHAR
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbCharType : global::Dorreren.FE.Types.FENumericType<byte>
    {
        /// <summary>
        /// Hardcoded generated constructor for global type CHAR
        /// </summary>
        public GlbCharType()
        : 
                base(((byte)(0)), ((byte)(0)), ((byte)(0)), ((byte)(255)), 8)
        {
            this.Name = "Char";
            this.Description = "Basic type CHAR";
            this.TypeId = TypeIdValue;
        }
        
        /// <summary>
        /// The id of this GlbCharType
        /// </summary>
        public static new FETypeId TypeIdValue;
        
        static GlbCharType()
        {
            TypeIdValue = new global::Dorreren.FE.Interfaces.FETypeId(1);
        }
    }
}
