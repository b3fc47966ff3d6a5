using System;
using System.CodeDom.Compiler;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;

namespace NessyFETypes.Bool8Type
{
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbBool8Type : FENumericType<byte>
    {
        public GlbBool8Type() : base(byte.MinValue, byte.MinValue, byte.MinValue, (byte)1, 8)
        {
            Name = "Bool8";
            Description = "Bool Type with size of one Byte";
            TypeId = GlbBool8Type.TypeIdValue;
        }

        public static readonly FETypeId TypeIdValue;

        static GlbBool8Type()
        {
            TypeIdValue = new FETypeId(20);
        }
    }
}
