using Dorreren.FE;
using Dorreren.FE.Helper;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using Dorreren.FE.TypedObjects;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace NessyFE.SpeedCrossCheckV2.Parameters
{
    /// <summary>
    /// Mode settings
    /// </summary>
    [GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class Nfsccv2ModesType : FEBitFieldType
    {
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;

        public Nfsccv2ModesType()
            : base(GetMembers())
        {
            Name = "Modes";
            Description = "Mode settings";
            TypeId = TypeIdValue;
        }

        private static IEnumerable<Dorreren.FE.Interfaces.IFEType> GetMembers()
        {
            yield return new FEEnumType<Nfsccv2ModesCheckValues>(2)
            {
                DefaultValue = Nfsccv2ModesCheckValues.WithSign,
                Value = Nfsccv2ModesCheckValues.WithSign,
                Name = "Check",
                Description = "check mode",
            };
            yield return new FEBoolType
            {
                DefaultValue = true,
                Value = true,
                Name = "Delay",
                Description = "Delay Mode ",
            };
            yield return new FEBoolType
            {
                DefaultValue = true,
                Value = true,
                Name = "Interpolation",
                Description = "Interpolation Mode",
            };
            yield return new FEEnumType<Nfsccv2ModesSpeedOutputValues>(2)
            {
                DefaultValue = Nfsccv2ModesSpeedOutputValues.Greater,
                Value = Nfsccv2ModesSpeedOutputValues.Greater,
                Name = "SpeedOutput",
                Description = "Speed Output Mode",
            };
            yield return new FENumericType<ulong>(0, 0, 0, ulong.MaxValue, 2)
            {
                Name = "Reserved01",
                Description = "Reserved01"
            };
        }

        /// <summary>
        /// check mode
        /// </summary>
        public Dorreren.FE.Types.FEEnumType<Nfsccv2ModesCheckValues> Check { get { return Get<Dorreren.FE.Types.FEEnumType<Nfsccv2ModesCheckValues>>("Check"); } }
        /// <summary>
        /// Delay Mode 
        /// </summary>
        public Dorreren.FE.Types.FEBoolType Delay { get { return Get<Dorreren.FE.Types.FEBoolType>("Delay"); } }
        /// <summary>
        /// Interpolation Mode
        /// </summary>
        public Dorreren.FE.Types.FEBoolType Interpolation { get { return Get<Dorreren.FE.Types.FEBoolType>("Interpolation"); } }
        /// <summary>
        /// Speed Output Mode
        /// </summary>
        public Dorreren.FE.Types.FEEnumType<Nfsccv2ModesSpeedOutputValues> SpeedOutput { get { return Get<Dorreren.FE.Types.FEEnumType<Nfsccv2ModesSpeedOutputValues>>("SpeedOutput"); } }
        /// <summary>
        /// Reserved01
        /// </summary>
        public Dorreren.FE.Types.FENumericType<ulong> Reserved01 { get { return Get<Dorreren.FE.Types.FENumericType<ulong>>("Reserved01"); } }
    }
}
