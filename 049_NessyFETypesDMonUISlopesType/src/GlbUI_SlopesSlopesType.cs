using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using System;
using System.CodeDom.Compiler;


namespace NessyFETypes.DMonUISlopesType {
    /// <summary>
    /// Array of 4 items in stride 8.
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbUI_SlopesSlopesType : FEArrayType<GlbUI_SlopesSlopesEntryType>
    {


        public GlbUI_SlopesSlopesType() : base(4, CreateElement, false)
        {
            Name = "Slopes";
            Description = "Slopes";
            TypeId = TypeIdValue;
        }
 

        private static GlbUI_SlopesSlopesEntryType CreateElement(uint index)
        {
            return new GlbUI_SlopesSlopesEntryType();
        }
        
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;
    }
}
