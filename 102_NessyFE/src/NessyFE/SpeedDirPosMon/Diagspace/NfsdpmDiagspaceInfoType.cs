using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NessyFE.SpeedDirPosMon.Diagspace
{
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NfsdpmDiagspaceInfoType : FEBitFieldType
    {
        public NfsdpmDiagspaceInfoType()
            : base(GetMembers())
        {
            Name = "Info";
            Description = "Diagnostic Information";
            TypeId = TypeIdValue;
        }

        public static readonly FETypeId TypeIdValue = FETypeId.SubType;

        private static IEnumerable<IFEType> GetMembers()
        {
            yield return (IFEType)new FEEnumType<NfsdpmDiagspaceInfoErrorValues>(1){DefaultValue = NfsdpmDiagspaceInfoErrorValues.False, Value = NfsdpmDiagspaceInfoErrorValues.False, Name = "Error", Description = "Error Bit"};
            yield return (IFEType)new FEBoolType(){DefaultValue = true, Value = true, Name = "DirectionMonitorStatus", Description = "Status of the 'Direction Monitor'"};
            yield return (IFEType)new FEBoolType(){DefaultValue = true, Value = true, Name = "SpeedLimitMonitorStatus", Description = "Status of the 'Speed Limit Monitor'"};
            yield return (IFEType)new FEBoolType(){DefaultValue = true, Value = true, Name = "StandstillSpeedStatus", Description = "mirror of the \"Standstill speed status\""};
            yield return (IFEType)new FEBoolType(){DefaultValue = true, Value = true, Name = "StandstillPositionStatus", Description = "mirror of the \"Standstill position status\""};
            yield return (IFEType)new FEBoolType(){DefaultValue = true, Value = true, Name = "ProfileDirectionMonitorStatus", Description = "Status of the 'Profile DirectionMonitor'"};
            yield return (IFEType)new FEBoolType(){DefaultValue = true, Value = true, Name = "ProfileSpeedMonitorStatus", Description = "Status of the 'Profile Speed Monitor Status'"};
            yield return (IFEType)new FENumericType<ulong>(0uL, 0uL, 0uL, 18446744073709551615uL, 1){Name = "Reserved01", Description = "Reserved01"};
        }

        public FEEnumType<NfsdpmDiagspaceInfoErrorValues> Error { get { return Get<FEEnumType<NfsdpmDiagspaceInfoErrorValues>>("Error"); } }
        public FEBoolType DirectionMonitorStatus { get { return Get<FEBoolType>("DirectionMonitorStatus"); } }
        public FEBoolType SpeedLimitMonitorStatus { get { return Get<FEBoolType>("SpeedLimitMonitorStatus"); } }
        public FEBoolType StandstillSpeedStatus { get { return Get<FEBoolType>("StandstillSpeedStatus"); } }
        public FEBoolType StandstillPositionStatus { get { return Get<FEBoolType>("StandstillPositionStatus"); } }
        public FEBoolType ProfileDirectionMonitorStatus { get { return Get<FEBoolType>("ProfileDirectionMonitorStatus"); } }
        public FEBoolType ProfileSpeedMonitorStatus { get { return Get<FEBoolType>("ProfileSpeedMonitorStatus"); } }
        public FENumericType<ulong> Reserved01 { get { return Get<FENumericType<ulong>>("Reserved01"); } }
    }
}
