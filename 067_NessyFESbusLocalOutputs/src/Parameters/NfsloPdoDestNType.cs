using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using NessyFE.SbusLocalOutputs.Parameters;

namespace NessyFE.SbusLocalOutputs.Parameters
{
    [System.CodeDom.Compiler.GeneratedCode("Examplesoft.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NfsloPdoDestNType : FEArrayType<NfsloPdoDestNEntryType>
    {
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;

        public NfsloPdoDestNType()
            : base(8, CreateElement, false)
        {
            this.Name = "PdoDestN";
            this.Description = "Configuration of NF Input N";
            TypeId = TypeIdValue;
        }



        private static NfsloPdoDestNEntryType CreateElement(uint index)
        {
            return new NfsloPdoDestNEntryType();
        }
    }
}
