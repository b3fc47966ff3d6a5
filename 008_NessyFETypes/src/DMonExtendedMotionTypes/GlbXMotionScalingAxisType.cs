using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace NessyFETypes.DMonExtendedMotionTypes
{
    /// <summary>
    /// Holds the DMon Extended Motion Axis Type
    /// </summary>
    [GeneratedCode("Vendor.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbXMotionScalingAxisType : FEBitFieldType
    {
        #region TypeId

        public static readonly FETypeId TypeIdValue = FETypeId.SubType;

        #endregion

        #region Constructors

        public GlbXMotionScalingAxisType() : base(GetMembers())
        {
            Name = "Axis";
            Description = "Holds the DMon Extended Motion Axis Type";
            TypeId = TypeIdValue;
        }

        private static IEnumerable<IFEType> GetMembers()
        {
// Axis Type
            yield return new FEEnumType<GlbXMotionScalingAxisAxisTypeValues>(1)
            {
                DefaultValue = GlbXMotionScalingAxisAxisTypeValues.Linear,
                Value = GlbXMotionScalingAxisAxisTypeValues.Linear,
                Name = "AxisType",
                Description = "Axis Type"
            };
// Reserved01
            yield return new FENumericType<ulong>(0, 0, 0, ulong.MaxValue, 7)
            {
                Name = "Reserved01",
                Description = "Reserved01"
            };
        }

        #endregion

        #region Properties
        /// <summary>
        /// Axis Type
        /// </summary>

        public FEEnumType<GlbXMotionScalingAxisAxisTypeValues> AxisType
        {
            get { return Get<FEEnumType<GlbXMotionScalingAxisAxisTypeValues>>("AxisType"); }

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
