using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using NessyFE.SpeedDirMonV2.Diagspace;

namespace NessyFE.SpeedDirMonV2.Diagspace
{
    /// <summary>
    /// Provides diagnostic information about the state of the speed direction monitoring function block.
    /// </summary>
    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class Nfsdmv2DiagspaceInfoType : FEBitFieldType
    {
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;
        public Nfsdmv2DiagspaceInfoType() : base(GetMembers())
        {
            Name = @"Info";
            Description = @"Diagnostic Information";
            TypeId = TypeIdValue;
        }

        static IEnumerable<IFEType> GetMembers()
        {
            yield return new FEEnumType<Nfsdmv2DiagspaceInfoStateValues>(2)
            {
                DefaultValue = Nfsdmv2DiagspaceInfoStateValues.ConstSpeed,
                Value = Nfsdmv2DiagspaceInfoStateValues.ConstSpeed,
                Name = @"State",
                Description = @"State machine "
            };
            yield return new FEBoolType
            {
                DefaultValue = false,
                Value = false,
                Name = @"DirectionMonitorStatus",
                Description = @"Status of the 'Direction Monitor'"
            };
            yield return new FEBoolType
            {
                DefaultValue = false,
                Value = false,
                Name = @"SpeedLimitMonitorStatus",
                Description = @"Status of the 'Speed Limit Monitor'"
            };
            yield return new FEBoolType
            {
                DefaultValue = false,
                Value = false,
                Name = @"SpeedLimitPositionToleranceMonitorStatus",
                Description = @"Status of the 'Speed Limit Position Tolerance Monitor'"
            };
            yield return new FEBoolType
            {
                DefaultValue = false,
                Value = false,
                Name = @"StandstillSpeedStatus",
                Description = @"mirror of the ""Standstill speed status"""
            };
            yield return new FEBoolType
            {
                DefaultValue = false,
                Value = false,
                Name = @"StandstillPositionStatus",
                Description = @"mirror of the ""Standstill position status"""
            };
            yield return new FEEnumType<Nfsdmv2DiagspaceInfoErrorValues>(1)
            {
                DefaultValue = Nfsdmv2DiagspaceInfoErrorValues.False,
                Value = Nfsdmv2DiagspaceInfoErrorValues.False,
                Name = @"Error",
                Description = @"Error Bit"
            };
        }

        public FEEnumType<Nfsdmv2DiagspaceInfoStateValues> State
            => Get<FEEnumType<Nfsdmv2DiagspaceInfoStateValues>>(@"State");

        public FEBoolType DirectionMonitorStatus
            => Get<FEBoolType>(@"DirectionMonitorStatus");

        public FEBoolType SpeedLimitMonitorStatus
            => Get<FEBoolType>(@"SpeedLimitMonitorStatus");

        public FEBoolType SpeedLimitPositionToleranceMonitorStatus
            => Get<FEBoolType>(@"SpeedLimitPositionToleranceMonitorStatus");

        public FEBoolType StandstillSpeedStatus
            => Get<FEBoolType>(@"StandstillSpeedStatus");

        public FEBoolType StandstillPositionStatus
            => Get<FEBoolType>(@"StandstillPositionStatus");

        public FEEnumType<Nfsdmv2DiagspaceInfoErrorValues> Error
            => Get<FEEnumType<Nfsdmv2DiagspaceInfoErrorValues>>(@"Error");

    }
}
