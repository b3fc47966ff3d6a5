namespace NessyFETypes.CoreTypes
{
    using global::System;
    using System.CodeDom.Compiler;
    using Dorreren.FE.Interfaces;
    
    
    /// <summary>
    /// Type WCHAR
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbWCharType : global::Dorreren.FE.Types.FECharType
    {
        /// <summary>
        /// Hardcoded generated constructor for global type WCHAR
        /// </summary>
        public GlbWCharType()
        : 
                base(((char)(0)), ((char)(0)), ((char)(0)), ((char)(65535)))
        {
            this.Name = "WChar";
            this.Description = "Basic type WCHAR";
            this.TypeId = TypeIdValue;
        }
        
        /// <summary>
        /// The id of this GlbWCharType
        /// </summary>
        public static new FETypeId TypeIdValue;
        
        static GlbWCharType()
        {
            TypeIdValue = new global::Dorreren.FE.Interfaces.FETypeId(13);
        }
    }
}
