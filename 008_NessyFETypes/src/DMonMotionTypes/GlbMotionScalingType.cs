using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace NessyFETypes.DMonMotionTypes
{
    /// <summary>
    /// Holds the DMon Motion Scaling  information
    /// </summary>
    [GeneratedCode("Vendor.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbMotionScalingType : FEBitFieldType, IMotionScalingType
    {
        #region TypeId

        public static readonly FETypeId TypeIdValue = new FETypeId(3002);

        #endregion

        #region Constructors

        public GlbMotionScalingType() : base(GetMembers())
        {
            Name = "MotionScaling";
            Description = "Holds the DMon Motion Scaling  information";
            TypeId = TypeIdValue;
        }

        private static IEnumerable<IFEType> GetMembers()
        {
// Speed Scaling Factor
            yield return new FENumericType<long>(0, 0, -3, 3, 3)
            {
                Name = "SpeedFactor",
                Description = "Speed Scaling Factor"
            };
// Position Scaling Factor
            yield return new FENumericType<long>(0, 0, -3, 3, 3)
            {
                Name = "PosFactor",
                Description = "Position Scaling Factor"
            };
// Axis Type
            yield return new FEEnumType<GlbMotionScalingAxisTypeValues>(1)
            {
                DefaultValue = GlbMotionScalingAxisTypeValues.Linear,
                Value = GlbMotionScalingAxisTypeValues.Linear,
                Name = "AxisType",
                Description = "Axis Type"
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
        /// Speed Scaling Factor
        /// </summary>

        public FENumericType<long> SpeedFactor
        {
            get { return Get<FENumericType<long>>("SpeedFactor"); }

        } 
        /// <summary>
        /// Position Scaling Factor
        /// </summary>

        public FENumericType<long> PosFactor
        {
            get { return Get<FENumericType<long>>("PosFactor"); }

        } 
        /// <summary>
        /// Axis Type
        /// </summary>

        public FEEnumType<GlbMotionScalingAxisTypeValues> AxisType
        {
            get { return Get<FEEnumType<GlbMotionScalingAxisTypeValues>>("AxisType"); }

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
