using Dorreren.FE.Types;
using System.Collections.Generic;

namespace NessyFE.BasicEncoderV2.Diagspace
{
    /// <summary>
    /// Diagnostic Information 
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class Nfbev2DiagspaceInfoType : Dorreren.FE.Types.FEBitFieldType
    {
        public Nfbev2DiagspaceInfoType() :
            base(GetMembers())
        {
            this.Name = "Info";
            this.Description = "Diagnostic Information";
            this.TypeId = TypeIdValue;
        }

        private static System.Collections.Generic.IEnumerable<Dorreren.FE.Interfaces.IFEType> GetMembers()
        {
            yield return new Dorreren.FE.Types.FEEnumType<Nfbev2DiagspaceInfoErrorValues>(1 /* {"TypeBits":"1"} */)
            {
                DefaultValue = Nfbev2DiagspaceInfoErrorValues.False,
                Value = Nfbev2DiagspaceInfoErrorValues.False,
                Name = "Error",
                Description = "Error Bit"
            };
            yield return new Dorreren.FE.Types.FEEnumType<Nfbev2DiagspaceInfoStateValues>(3 /* {"TypeBits":"3"} */)
            {
                DefaultValue = Nfbev2DiagspaceInfoStateValues.Invalid,
                Value = Nfbev2DiagspaceInfoStateValues.Invalid,
                Name = "State",
                Description = ""
            };
            yield return new Dorreren.FE.Types.FEBoolType() { DefaultValue = false, Value = false, Name = "SplitId", Description = "Flag for error priorization of SplitId" };
            yield return new Dorreren.FE.Types.FEBoolType() { DefaultValue = false, Value = false, Name = "InputFreqCheck", Description = "Flag for error priorization of InputFreqCheck" };
            yield return new Dorreren.FE.Types.FEBoolType() { DefaultValue = false, Value = false, Name = "SpeedRelativePosOverflow", Description = "Flag for error priorization of SpeedRelativePosOverflow" };
            yield return new Dorreren.FE.Types.FEBoolType() { DefaultValue = false, Value = false, Name = "CounterCrossCheck", Description = "Flag for error priorization of CounterCrossCheck" };
            yield return new Dorreren.FE.Types.FEBoolType() { DefaultValue = false, Value = false, Name = "VectorAbsoluteLengthCheck", Description = "Flag for error priorization of VectorAbsoluteLengthCheck" };
            yield return new Dorreren.FE.Types.FEBoolType() { DefaultValue = false, Value = false, Name = "VectorLengthRelationCheck", Description = "Flag for error priorization of VectorLengthRelationCheck" };
            yield return new Dorreren.FE.Types.FEBoolType() { DefaultValue = false, Value = false, Name = "MinStrokeCheck", Description = "Flag for error priorization of MinStrokeCheck" };
            yield return new Dorreren.FE.Types.FENumericType<System.UInt64>(0ul, 0ul, 0ul, System.UInt64.MaxValue, 5 /* {"TypeBits":"5"} */)
            {
                Name = "Reserved01",
                Description = "Reserved01"
            };
        }

        public Dorreren.FE.Types.FEEnumType<Nfbev2DiagspaceInfoErrorValues> Error
        {
            get { return this.Get<Dorreren.FE.Types.FEEnumType<Nfbev2DiagspaceInfoErrorValues>>("Error"); }
        }

        public Dorreren.FE.Types.FEEnumType<Nfbev2DiagspaceInfoStateValues> State
        {
            get { return this.Get<Dorreren.FE.Types.FEEnumType<Nfbev2DiagspaceInfoStateValues>>("State"); }
        }

        public Dorreren.FE.Types.FEBoolType SplitId
        {
            get { return this.Get<Dorreren.FE.Types.FEBoolType>("SplitId"); }
        }

        public Dorreren.FE.Types.FEBoolType InputFreqCheck
        {
            get { return this.Get<Dorreren.FE.Types.FEBoolType>("InputFreqCheck"); }
        }

        public Dorreren.FE.Types.FEBoolType SpeedRelativePosOverflow
        {
            get { return this.Get<Dorreren.FE.Types.FEBoolType>("SpeedRelativePosOverflow"); }
        }

        public Dorreren.FE.Types.FEBoolType CounterCrossCheck
        {
            get { return this.Get<Dorreren.FE.Types.FEBoolType>("CounterCrossCheck"); }
        }

        public Dorreren.FE.Types.FEBoolType VectorAbsoluteLengthCheck
        {
            get { return this.Get<Dorreren.FE.Types.FEBoolType>("VectorAbsoluteLengthCheck"); }
        }

        public Dorreren.FE.Types.FEBoolType VectorLengthRelationCheck
        {
            get { return this.Get<Dorreren.FE.Types.FEBoolType>("VectorLengthRelationCheck"); }
        }

        public Dorreren.FE.Types.FEBoolType MinStrokeCheck
        {
            get { return this.Get<Dorreren.FE.Types.FEBoolType>("MinStrokeCheck"); }
        }

        public Dorreren.FE.Types.FENumericType<System.UInt64> Reserved01
        {
            get { return this.Get<Dorreren.FE.Types.FENumericType<System.UInt64>>("Reserved01"); }
        }

        public static readonly Dorreren.FE.Interfaces.FETypeId TypeIdValue = Dorreren.FE.Interfaces.FETypeId.SubType;
    }
}
