using Dorreren.FE;
using Dorreren.FE.Helper;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using Dorreren.FE.TypedObjects;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace NessyFE.SpeedCrossCheckV2.Parameters
{
    /// <summary>
    /// Speed Ratio Tolerance Level 
    /// </summary>
    [GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class Nfsccv2SpeedRatioTolLevelType : FEArrayType<Dorreren.FE.Types.FENumericType<byte>>
    {
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;

        public Nfsccv2SpeedRatioTolLevelType()
            : base(3, CreateElement, false)
        {
            Name = "SpeedRatioTolLevel";
            Description = "Speed Ratio Tolerance Level ";
            TypeId = TypeIdValue;
        }

        private static Dorreren.FE.Types.FENumericType<byte> CreateElement(uint index)
        {
            return new Dorreren.FE.Types.FENumericType<byte>(0, 0, 0, 100, 8)
            {
                Name = "Entry",
                Description = "",
                TypeId = FETypeId.SubType,
            };
        }
    }
}
