using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;


namespace NessyFE.SpeedCrossCheck.Diagspace
{
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class SccDiagspaceInfoType : FEBitFieldType
    {
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;

        public SccDiagspaceInfoType()
            : base(GetMembers())
        {
            Name = "Info";
            Description = "Diagnostic Information";

            TypeId = TypeIdValue;
        }

        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new FEEnumType<SccDiagspaceInfoStateValues>(7)
                { DefaultValue = SccDiagspaceInfoStateValues.FillHistory, Value = SccDiagspaceInfoStateValues.FillHistory, Name = "State", Description = "State machine Status" };
            yield return new FEEnumType<SccDiagspaceInfoErrorValues>(1)
                { DefaultValue = SccDiagspaceInfoErrorValues.False, Value = SccDiagspaceInfoErrorValues.False, Name = "Error", Description = "Error Bit" };
        }

        public FEEnumType<SccDiagspaceInfoStateValues> State
        {
            get { return Get<FEEnumType<SccDiagspaceInfoStateValues>>("State"); }
        }

        public FEEnumType<SccDiagspaceInfoErrorValues> Error
        {
            get { return Get<FEEnumType<SccDiagspaceInfoErrorValues>>("Error"); }
        }

    }
}
