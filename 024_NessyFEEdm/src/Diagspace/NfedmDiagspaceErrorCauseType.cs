using System;
using System.CodeDom.Compiler;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;

namespace NessyFE.Edm.Diagspace
{
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NfedmDiagspaceErrorCauseType : FEBitFieldType
    {
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;

        public NfedmDiagspaceErrorCauseType() : base(GetMembers())
        {
            Name = "ErrorCause";
            Description = "Bitfield for error causes";
            TypeId = TypeIdValue;
        }

        private static System.Collections.Generic.IEnumerable<IFEType> GetMembers()
        {
            yield return new FEBoolType 
            {
                Name = "Error1Cause",
                Description = "Error cause: last thrown ErrorID was = 0x01 (0: bad / causal error is set, 1: good / causal error is not set)",
								DefaultValue = true,
				Value = true
            };

            yield return new FEBoolType
            {
                Name = "Error2Cause",
                Description = "Error cause: last thrown ErrorID was = 0x02 (0: bad / causal error is set, 1: good / causal error is not set)",
								DefaultValue = true,
				Value = true
            };

            yield return new FEBoolType
            {
                Name = "Error3Cause",
                Description = "Error cause: last thrown ErrorID was = 0x03 (0: bad / causal error is set, 1: good / causal error is not set)",
								DefaultValue = true,
				Value = true
            };

            yield return new FEBoolType
            {
                Name = "Error4Cause",
                Description = "Error cause: last thrown ErrorID was = 0x04 (0: bad / causal error is set, 1: good / causal error is not set)",
								DefaultValue = true,
				Value = true
            };

            yield return new FEBoolType
            {
                Name = "Error5Cause",
                Description = "Error cause: last thrown ErrorID was = 0x05 (0: bad / causal error is set, 1: good / causal error is not set)",
								DefaultValue = true,
				Value = true
            };

            yield return new FENumericType<UInt64>(0, 0, 0, UInt64.MaxValue, 3)
            {
                Name = "Reserved01",
                Description = "Reserved01",
            };

            yield return new FENumericType<UInt64>(0, 0, 0, UInt64.MaxValue, 8)
            {
                Name = "Reserved02",
                Description = "Reserved02",
            };
        }

        public FEBoolType Error1Cause
        {
            get
            {
                return Get<FEBoolType>("Error1Cause");
            }
        }

        public FEBoolType Error2Cause
        {
            get
            {
                return Get<FEBoolType>("Error2Cause");
            }
        }

        public FEBoolType Error3Cause
        {
            get
            {
                return Get<FEBoolType>("Error3Cause");
            }
        }

        public FEBoolType Error4Cause
        {
            get
            {
                return Get<FEBoolType>("Error4Cause");
            }
        }

        public FEBoolType Error5Cause
        {
            get
            {
                return Get<FEBoolType>("Error5Cause");
            }
        }

        public FENumericType<UInt64> Reserved01
        {
            get
            {
                return Get<FENumericType<UInt64>>("Reserved01");
            }
        }

        public FENumericType<UInt64> Reserved02
        {
            get
            {
                return Get<FENumericType<UInt64>>("Reserved02");
            }
        }
    }
}
