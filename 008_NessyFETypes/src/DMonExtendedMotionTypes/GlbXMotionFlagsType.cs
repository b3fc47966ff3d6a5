using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace NessyFETypes.DMonExtendedMotionTypes
{
    /// <summary>
    /// Valid Flags
    /// </summary>
    [GeneratedCode("Vendor.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbXMotionFlagsType : FEBitFieldType
    {
        #region TypeId

        public static readonly FETypeId TypeIdValue = FETypeId.SubType;

        #endregion

        #region Constructors

        public GlbXMotionFlagsType() : base(GetMembers())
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
// Valid flag for Sample Age. 1 if new sample value for Speed, Relative Position and Absolute Position exists, 0 if values are from former cycles.
            yield return new FEBoolType()
            {
                DefaultValue = false,
                Value = false,
                Name = "SampleAgeValid",
                Description = "Valid flag for Sample Age. 1 if new sample value for Speed, Relative Position and Absolute Position exists, 0 if values are from former cycles."
            };
// Reliability / plausibility of valid Speed
            yield return new FEBoolType()
            {
                DefaultValue = false,
                Value = false,
                Name = "SpeedReliability",
                Description = "Reliability / plausibility of valid Speed"
            };
// Reliability / plausibility of Relative Position
            yield return new FEBoolType()
            {
                DefaultValue = false,
                Value = false,
                Name = "RelPosReliability",
                Description = "Reliability / plausibility of Relative Position"
            };
// Reliability / plausibility of  Absolute Position
            yield return new FEBoolType()
            {
                DefaultValue = false,
                Value = false,
                Name = "AbsPosReliability",
                Description = "Reliability / plausibility of  Absolute Position"
            };
// Reserved01
            yield return new FENumericType<ulong>(0, 0, 0, ulong.MaxValue, 1)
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
        /// Valid flag for Sample Age. 1 if new sample value for Speed, Relative Position and Absolute Position exists, 0 if values are from former cycles.
        /// </summary>

        public FEBoolType SampleAgeValid
        {
            get { return Get<FEBoolType>("SampleAgeValid"); }

        } 
        /// <summary>
        /// Reliability / plausibility of valid Speed
        /// </summary>

        public FEBoolType SpeedReliability
        {
            get { return Get<FEBoolType>("SpeedReliability"); }

        } 
        /// <summary>
        /// Reliability / plausibility of Relative Position
        /// </summary>

        public FEBoolType RelPosReliability
        {
            get { return Get<FEBoolType>("RelPosReliability"); }

        } 
        /// <summary>
        /// Reliability / plausibility of  Absolute Position
        /// </summary>

        public FEBoolType AbsPosReliability
        {
            get { return Get<FEBoolType>("AbsPosReliability"); }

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
