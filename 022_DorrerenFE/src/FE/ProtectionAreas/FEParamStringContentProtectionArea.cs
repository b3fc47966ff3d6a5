using Dorreren.FE.Data;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;

namespace Dorreren.FE.FE.ProtectionAreas
{
    /// <summary>
    /// Covers the characters of a string value, with its length left to a separate area.
    /// </summary>
    public sealed class FEParamStringContentProtectionArea : BaseFEParamProtectionArea
    {
        private readonly GetStringTI _getTI;

        public FEParamStringContentProtectionArea(string name, IFEParameter param, GetStringTI getTI)
            : base(name, param)
        {
            _getTI = getTI;
        }

        /// <summary>
        /// Matches the string value object by reference, same as the string length area.
        /// </summary>
        protected override bool IsPAFor(IFEType ti)
        {
            if (_getTI == null) { return false; }
            var ti2 = _getTI();
            return ReferenceEquals(ti2, ti);
        }

        protected override void WriteCrcRelevantDataCore(FEBase fe, NessyStreamWriter writer)
        {
            FEStringType ti = _getTI();
            if (ti != null)
            {
                // The length of a string is implicitly stored, because it derives from the type(s) of the array's elements in connection with the maximum array length.
                // Therefore it is important that everybody stores different string lengths in a configuration stream, because otherwise
                // it wouldn't be possible to detect incompatible stringtypes in configuration streams.
                ti.WriteStringWithoutLength(writer);
            }
        }
    }
}
