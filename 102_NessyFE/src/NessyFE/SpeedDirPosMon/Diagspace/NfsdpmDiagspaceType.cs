using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NessyFE.SpeedDirPosMon.Diagspace
{
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NfsdpmDiagspaceType : FEStructType
    {
        public NfsdpmDiagspaceType()
            : base(GetMembers())
        {
            Name = "Diagspace";
            Description = "";
            TypeId = TypeIdValue;
        }

        public static readonly FETypeId TypeIdValue = FETypeId.SubType;

        private static IEnumerable<IFEType> GetMembers()
        {
            yield return (IFEType)new NfsdpmDiagspaceInfoType(){Name = "Info", Description = "Diagnostic Information"};
            yield return (IFEType)new FENumericType<Int16>(0, 0, -32768, 32767, 16){Name = "SpeedLimit", Description = "Actual 'Speed Limit' of FE", TypeId = FETypeId.SubType};
        }

        public NfsdpmDiagspaceInfoType Info { get { return Get<NfsdpmDiagspaceInfoType>("Info"); } }
        public FENumericType<Int16> SpeedLimit { get { return Get<FENumericType<Int16>>("SpeedLimit"); } }
    }
}
