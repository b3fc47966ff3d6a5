using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace NessyFETypes.DMonMotionTypes
{
    /// <summary>
    /// Holds the DMon Motion information
    /// </summary>
    [GeneratedCode("Vendor.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbMotionType : FEStructType
    {
        #region TypeId

        public static readonly FETypeId TypeIdValue = new FETypeId(3001);

        #endregion

        #region Constructors

        public GlbMotionType() : base(GetMembers())
        {
            Name = "Motion";
            Description = "Holds the DMon Motion information";
            TypeId = TypeIdValue;
        }

        private static IEnumerable<IFEType> GetMembers()
        {
// Holds the relative position information
            yield return new FENumericType<int>(0, 0, int.MinValue, int.MaxValue, 32)
            {
                Name = "RelPos",
                Description = "Holds the relative position information",
                TypeId = FETypeId.SubType
            };
// Holds the absolute position information
            yield return new FENumericType<int>(0, 0, int.MinValue, int.MaxValue, 32)
            {
                Name = "AbsPos",
                Description = "Holds the absolute position information",
                TypeId = FETypeId.SubType
            };
// Holds the speed information
            yield return new FENumericType<short>(0, 0, short.MinValue, short.MaxValue, 16)
            {
                Name = "Speed",
                Description = "Holds the speed information",
                TypeId = FETypeId.SubType
            };
// Valid Flags
            yield return new GlbMotionFlagsType()
            {
                Name = "Flags",
                Description = "Valid Flags"
            };
        }

        #endregion

        #region Properties
        /// <summary>
        /// Holds the relative position information
        /// </summary>

        public FENumericType<int> RelPos
        {
            get { return Get<FENumericType<int>>("RelPos"); }

        } 
        /// <summary>
        /// Holds the absolute position information
        /// </summary>

        public FENumericType<int> AbsPos
        {
            get { return Get<FENumericType<int>>("AbsPos"); }

        } 
        /// <summary>
        /// Holds the speed information
        /// </summary>

        public FENumericType<short> Speed
        {
            get { return Get<FENumericType<short>>("Speed"); }

        } 
        /// <summary>
        /// Valid Flags
        /// </summary>

        public GlbMotionFlagsType Flags
        {
            get { return Get<GlbMotionFlagsType>("Flags"); }

        } 

	#endregion
    }
}
