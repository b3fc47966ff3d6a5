namespace NessyFETypes.CoreTypes
{
    using global::System;
    using System.CodeDom.Compiler;
    using Dorreren.FE.Interfaces;
    
    
    /// <summary>
    /// BOOL
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbBoolType : global::Dorreren.FE.Types.FEBoolType
    {
        /// <summary>
        /// Hardcoded generated constructor for global type BOOL
        /// </summary>
        public GlbBoolType()
        {
            this.Name = "Bool";
            this.Description = "Basic type BOOL";
            this.TypeId = TypeIdValue;
            this.DefaultValue = false;
            this.Value = false;
        }
        
        /// <summary>
        /// The id of this GlbBoolType
        /// </summary>
        public static new FETypeId TypeIdValue;
        
        static GlbBoolType()
        {
            TypeIdValue = new global::Dorreren.FE.Interfaces.FETypeId(14);
        }
    }
}
