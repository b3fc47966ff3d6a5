using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace NessyFETypes.DMonExtendedMotionTypes
{
    /// <summary>
    /// Holds the DMon Extended Motion information
    /// </summary>
    [GeneratedCode("Vendor.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbXMotionType : FEStructType
    {
        #region TypeId

        public static readonly FETypeId TypeIdValue = new FETypeId(3004);

        #endregion

        #region Constructors

        public GlbXMotionType() : base(GetMembers())
        {
            Name = "XMotion";
            Description = "Holds the DMon Extended Motion information";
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
            yield return new FENumericType<short>(0, 0, -32767, short.MaxValue, 16)
            {
                Name = "Speed",
                Description = "Holds the speed information",
                TypeId = FETypeId.SubType
            };
// Age of sampling of Speed, Relative Position and Absolute Position. In 1/1024 ms --> max. 64 ms. 0 if invalid.
            yield return new FENumericType<ushort>(0, 0, ushort.MinValue, ushort.MaxValue, 16)
            {
                Name = "SampleAge",
                Description = "Age of sampling of Speed, Relative Position and Absolute Position. In 1/1024 ms --> max. 64 ms. 0 if invalid.",
                TypeId = FETypeId.SubType
            };
// Valid Flags
            yield return new GlbXMotionFlagsType()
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
        /// Age of sampling of Speed, Relative Position and Absolute Position. In 1/1024 ms --> max. 64 ms. 0 if invalid.
        /// </summary>

        public FENumericType<ushort> SampleAge
        {
            get { return Get<FENumericType<ushort>>("SampleAge"); }

        } 
        /// <summary>
        /// Valid Flags
        /// </summary>

        public GlbXMotionFlagsType Flags
        {
            get { return Get<GlbXMotionFlagsType>("Flags"); }

        } 

	#endregion
    }
}
