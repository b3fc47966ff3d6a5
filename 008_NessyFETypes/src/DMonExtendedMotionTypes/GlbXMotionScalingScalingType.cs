using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace NessyFETypes.DMonExtendedMotionTypes
{
    /// <summary>
    /// Holds the DMon Extended Motion Scaling  information
    /// </summary>
    [GeneratedCode("Vendor.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbXMotionScalingScalingType : FEBitFieldType
    {
        #region TypeId

        public static readonly FETypeId TypeIdValue = FETypeId.SubType;

        #endregion

        #region Constructors

        public GlbXMotionScalingScalingType() : base(GetMembers())
        {
            Name = "Scaling";
            Description = "Holds the DMon Extended Motion Scaling  information";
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
// Reserved01
            yield return new FENumericType<ulong>(0, 0, 0, ulong.MaxValue, 2)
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
        /// Reserved01
        /// </summary>

        public FENumericType<ulong> Reserved01
        {
            get { return Get<FENumericType<ulong>>("Reserved01"); }

        } 

	#endregion
    }
}
