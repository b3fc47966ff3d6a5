using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using Dorreren.FE.Types;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;


namespace NessyFE.SpeedCrossCheck.Diagspace
{
    
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class SccDiagspaceType : FEStructType
    {
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;

        public SccDiagspaceType()
            : base(GetMembers())
        {
            Name = "Diagspace";
            Description = "";

            TypeId = TypeIdValue;
        }

        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new SccDiagspaceInfoType
                { Name = "Info", Description = "Diagnostic Information" };
            yield return new FENumericType<UInt16>(0, 0, 0, 65535, 16)
                { Name = "ExceedTimer", Description = "Timer showing the remainig time", TypeId = FETypeId.SubType };
        }

        public SccDiagspaceInfoType Info
        {
            get { return Get<SccDiagspaceInfoType>("Info"); }
        }

        public FENumericType<UInt16> ExceedTimer
        {
            get { return Get<FENumericType<UInt16>>("ExceedTimer"); }
        }

    }
}
