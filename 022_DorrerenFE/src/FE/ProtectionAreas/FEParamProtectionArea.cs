/*
 * Covers one parameter value reached through a GetTI delegate. IsPAFor is true only for the exact
 * instance the delegate currently returns, and the checksum bytes are that instance's WriteTo
 * output; a null result writes nothing.
 */
using Dorreren.FE.Data;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.FE.ProtectionAreas
{
    public sealed class FEParamProtectionArea : BaseFEParamProtectionArea
    {
        private readonly GetTI _getTI;

        public FEParamProtectionArea(string name, IFEParameter param, GetTI getTI)
            : base(name, param)
        {
            _getTI = getTI;
        }

        protected override bool IsPAFor(IFEType ti)
        {
            if (_getTI == null) { return false; }
            var ti2 = _getTI();
            return ReferenceEquals(ti2, ti);
        }

        protected override void WriteCrcRelevantDataCore(FEBase fe, NessyStreamWriter writer)
        {
            IFEType ti = _getTI();
            if (ti != null)
            {
                ti.WriteTo(writer);
            }
        }
    }
}
