using System;
using System.CodeDom.Compiler;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;

namespace NessyFE.Edm.Diagspace
{
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NfedmDiagspaceType : FEStructType
    {
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;

        public NfedmDiagspaceType() : base(GetMembers())
        {
            Name = "Diagspace";
            Description = "";
            TypeId = TypeIdValue;
        }

        private static System.Collections.Generic.IEnumerable<IFEType> GetMembers()
        {
            yield return new NfedmDiagspaceErrorCauseType
            {
                Name = "ErrorCause",
                Description = "Bitfield for error causes"
            };

            yield return new FENumericType<UInt16>(0xFFFE, 0xFFFE, 0x0000, 0xFFFF, 16)
            {
                Name = "FeedbackTimer",
                Description = "Feedback timer value in ms",
                TypeId = FETypeId.SubType
            };

        }

        public NfedmDiagspaceErrorCauseType ErrorCause
        {
            get
            {
                return Get<NfedmDiagspaceErrorCauseType>("ErrorCause");
            }
        }

        public FENumericType<UInt16> FeedbackTimer
        {
            get
            {
                return Get<FENumericType<UInt16>>("FeedbackTimer");
            }
        }
    }
}
