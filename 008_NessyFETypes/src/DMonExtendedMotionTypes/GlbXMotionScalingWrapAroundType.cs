using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace NessyFETypes.DMonExtendedMotionTypes
{
    /// <summary>
    /// Parameters for Wrap Aound functionality
    /// </summary>
    [GeneratedCode("Vendor.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbXMotionScalingWrapAroundType : FEStructType
    {
        #region TypeId

        public static readonly FETypeId TypeIdValue = FETypeId.SubType;

        #endregion

        #region Constructors

        public GlbXMotionScalingWrapAroundType() : base(GetMembers())
        {
            Name = "WrapAround";
            Description = "Parameters for Wrap Aound functionality";
            TypeId = TypeIdValue;
        }

        private static IEnumerable<IFEType> GetMembers()
        {
// In Digit_Position_Scaled. Range is limited to avoid overflows in evaluation
            yield return new FENumericType<int>(0, 0, 0, 1073741824, 32)
            {
                Name = "Period",
                Description = "In Digit_Position_Scaled. Range is limited to avoid overflows in evaluation",
                TypeId = FETypeId.SubType
            };
// In Digit_Position_Scaled. Must be ≥ –Wrap Around Period, i.e. 0 must be always in the position range
            yield return new FENumericType<int>(0, 0, -1073741823, 0, 32)
            {
                Name = "Offset",
                Description = "In Digit_Position_Scaled. Must be ≥ –Wrap Around Period, i.e. 0 must be always in the position range",
                TypeId = FETypeId.SubType
            };
        }

        #endregion

        #region Properties
        /// <summary>
        /// In Digit_Position_Scaled. Range is limited to avoid overflows in evaluation
        /// </summary>

        public FENumericType<int> Period
        {
            get { return Get<FENumericType<int>>("Period"); }

        } 
        /// <summary>
        /// In Digit_Position_Scaled. Must be ≥ –Wrap Around Period, i.e. 0 must be always in the position range
        /// </summary>

        public FENumericType<int> Offset
        {
            get { return Get<FENumericType<int>>("Offset"); }

        } 

	#endregion
    }
}
