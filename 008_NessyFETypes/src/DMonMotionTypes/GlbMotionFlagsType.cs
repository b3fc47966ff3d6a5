using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace NessyFETypes.DMonMotionTypes
{
    /// <summary>
    /// Valid Flags
    /// </summary>
    [GeneratedCode("Vendor.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbMotionFlagsType : FEBitFieldType
    {
        #region TypeId

        public static readonly FETypeId TypeIdValue = FETypeId.SubType;

        #endregion

        #region Constructors

        public GlbMotionFlagsType() : base(GetMembers())
        {
            Name = "Flags";
            Description = "Valid Flags";
            TypeId = TypeIdValue;
        }

        private static IEnumerable<IFEType> GetMembers()
        {
// Speed Valid Flag
            yield return new FEBoolType()
            {
                DefaultValue = false,
                Value = false,
                Name = "SpeedValid",
                Description = "Speed Valid Flag"
            };
// Relative Position Valid Flag
            yield return new FEBoolType()
            {
                DefaultValue = false,
                Value = false,
                Name = "RelPosValid",
                Description = "Relative Position Valid Flag"
            };
// Absolute Position Valid Flag
            yield return new FEBoolType()
            {
                DefaultValue = false,
                Value = false,
                Name = "AbsPosValid",
                Description = "Absolute Position Valid Flag"
            };
// Reserved01
            yield return new FENumericType<ulong>(0, 0, 0, ulong.MaxValue, 5)
            {
                Name = "Reserved01",
                Description = "Reserved01"
            };
        }

        #endregion

        #region Properties
        /// <summary>
        /// Speed Valid Flag
        /// </summary>

        public FEBoolType SpeedValid
        {
            get { return Get<FEBoolType>("SpeedValid"); }

        } 
        /// <summary>
        /// Relative Position Valid Flag
        /// </summary>

        public FEBoolType RelPosValid
        {
            get { return Get<FEBoolType>("RelPosValid"); }

        } 
        /// <summary>
        /// Absolute Position Valid Flag
        /// </summary>

        public FEBoolType AbsPosValid
        {
            get { return Get<FEBoolType>("AbsPosValid"); }

        } 
        /// <summary>
        /// Reserved01
        /// </summary>

        public FENumericType<ulong> Reserved01
        {
            get { return Get<FENumericType<ulong>>("Reserved01"); }

        } 

	#endregion
    }
}
