using Dorreren.FE.Types;
using System.Collections.Generic;

namespace NessyFE.BasicEncoderV2.Diagspace
{
    /// <summary>
    /// Diagspace for basic encoder v2
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class Nfbev2DiagspaceType : Dorreren.FE.Types.FEStructType
    {
        public Nfbev2DiagspaceType() :
            base(GetMembers())
        {
            this.Name = "Diagspace";
            this.Description = "";
            this.TypeId = TypeIdValue;
        }

        private static System.Collections.Generic.IEnumerable<Dorreren.FE.Interfaces.IFEType> GetMembers()
        {
            yield return new Nfbev2DiagspaceInfoType()
            {
                Name = "Info",
                Description = "Diagnostic Information"
            };
            yield return new Dorreren.FE.Types.FENumericType<System.UInt16>((System.UInt16)0, (System.UInt16)0, (System.UInt16)0, (System.UInt16)65535, 16 /* {"TypeBits":"16"} */)
            {
                Name = "RawPos",
                Description = "Raw Position Information (Quad counter of leading channel)",
                TypeId = Dorreren.FE.Interfaces.FETypeId.SubType
            };
        }

        public Nfbev2DiagspaceInfoType Info
        {
            get { return this.Get<Nfbev2DiagspaceInfoType>("Info"); }
        }

        public Dorreren.FE.Types.FENumericType<System.UInt16> RawPos
        {
            get { return this.Get<Dorreren.FE.Types.FENumericType<System.UInt16>>("RawPos"); }
        }

        public static readonly Dorreren.FE.Interfaces.FETypeId TypeIdValue = Dorreren.FE.Interfaces.FETypeId.SubType;
    }
}
