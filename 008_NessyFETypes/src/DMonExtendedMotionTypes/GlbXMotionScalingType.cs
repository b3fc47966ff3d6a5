using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NessyFETypes.DMonMotionTypes;
namespace NessyFETypes.DMonExtendedMotionTypes
{
    /// <summary>
    /// Holds the DMon Extended Motion Scaling  information
    /// </summary>
    [GeneratedCode("Vendor.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbXMotionScalingType : FEStructType, IXMotionScalingType
    {
        #region TypeId

        public static readonly FETypeId TypeIdValue = new FETypeId(3005);

        #endregion

        private FEEnumType<GlbMotionScalingAxisTypeValues> _axisTypeProxy;

        protected override object CloneCore()
        {
            var clone = (GlbXMotionScalingType) base.CloneCore();
            clone._axisTypeProxy = null;
            return clone;
        }

        FEEnumType<GlbMotionScalingAxisTypeValues> IMotionScalingType.AxisType => _axisTypeProxy ?? (_axisTypeProxy = Axis.AxisType.ToCastedProxy<GlbMotionScalingAxisTypeValues>());

        FENumericType<long> IMotionScalingType.PosFactor => Scaling.PosFactor;

        FENumericType<long> IMotionScalingType.SpeedFactor => Scaling.SpeedFactor;

        GlbXMotionScalingWrapAroundType IXMotionScalingType.WrapAround => WrapAround;

        #region Constructors

        public GlbXMotionScalingType() : base(GetMembers())
        {
            Name = "XMotionScaling";
            Description = "Holds the DMon Extended Motion Scaling  information";
            TypeId = TypeIdValue;
        }

        private static IEnumerable<IFEType> GetMembers()
        {
// Holds the DMon Extended Motion Scaling  information
            yield return new GlbXMotionScalingScalingType()
            {
                Name = "Scaling",
                Description = "Holds the DMon Extended Motion Scaling  information"
            };
// Holds the DMon Extended Motion Axis Type
            yield return new GlbXMotionScalingAxisType()
            {
                Name = "Axis",
                Description = "Holds the DMon Extended Motion Axis Type"
            };
// Maximum Sample age of the Extended motion Type
            yield return new FENumericType<ushort>(0, 0, ushort.MinValue, ushort.MaxValue, 16)
            {
                Name = "MaxSampleAge",
                Description = "Maximum Sample age of the Extended motion Type",
                TypeId = FETypeId.SubType
            };
// Parameters for Wrap Aound functionality
            yield return new GlbXMotionScalingWrapAroundType()
            {
                Name = "WrapAround",
                Description = "Parameters for Wrap Aound functionality"
            };
        }

        #endregion

        #region Properties
        /// <summary>
        /// Holds the DMon Extended Motion Scaling  information
        /// </summary>

        public GlbXMotionScalingScalingType Scaling
        {
            get { return Get<GlbXMotionScalingScalingType>("Scaling"); }

        } 
        /// <summary>
        /// Holds the DMon Extended Motion Axis Type
        /// </summary>

        public GlbXMotionScalingAxisType Axis
        {
            get { return Get<GlbXMotionScalingAxisType>("Axis"); }

        } 
        /// <summary>
        /// Maximum Sample age of the Extended motion Type
        /// </summary>

        public FENumericType<ushort> MaxSampleAge
        {
            get { return Get<FENumericType<ushort>>("MaxSampleAge"); }

        } 
        /// <summary>
        /// Parameters for Wrap Aound functionality
        /// </summary>

        public GlbXMotionScalingWrapAroundType WrapAround
        {
            get { return Get<GlbXMotionScalingWrapAroundType>("WrapAround"); }

        } 

	#endregion
    }
}
