#region Nessy Feldbus Editor ComponentCSGenerator

namespace NessyFE.ValveMonitoring.Parameters
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;

    using Dorreren.FE.Interfaces;
    using Dorreren.FE.Types;
    using Dorreren.FE.TypedObjects;


    #region Classes

    [GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class VamModeType : FEBitFieldType
    {
        public VamModeType()
            : base(GetMembers())
        {
            this.Name = "Mode";
            this.Description = "Mode Parameter";
            this.TypeId = TypeIdValue;
        }

        static IEnumerable<IFEType> GetMembers()
        {
            yield return new FEEnumType<VamModeTypeValues>(2)
            {
                DefaultValue=VamModeTypeValues.Single,
                Value = VamModeTypeValues.Single,
                Name = "Type",
                Description = "Valve Type",
            };

            yield return new FEEnumType<VamModeContMonitoringValues>(1)
            {
                DefaultValue=VamModeContMonitoringValues.Enabled,
                Value = VamModeContMonitoringValues.Enabled,
                Name = "ContMonitoring",
                Description = "Continous Feedback Monitoring",
            };

            yield return new FENumericType<UInt64>((UInt64)0, (UInt64)0, (UInt64)0, UInt64.MaxValue, 5)
            {
                Name = "Reserved01",
                Description = "Reserved01",
            };
        } // GetMembers


        public FEEnumType<VamModeTypeValues> Type
        {
            get { return base.Get<FEEnumType<VamModeTypeValues>>("Type"); }
        }

        public FEEnumType<VamModeContMonitoringValues> ContMonitoring
        {
            get { return base.Get<FEEnumType<VamModeContMonitoringValues>>("ContMonitoring"); }
        }

        public FENumericType<UInt64> Reserved01
        {
            get { return base.Get<FENumericType<UInt64>>("Reserved01"); }
        }

        public static readonly FETypeId TypeIdValue = FETypeId.SubType;
    }

    #endregion // Classes
}

#endregion
