/*
 * The string counterpart of the array-length area. The string type is fetched from the delegate at
 * call time, IsPAFor matches only its LengthTI instance, and only the length type's bytes are
 * written, so changes to string content do not alter this area's bytes. A null string type gives
 * false and writes nothing.
 */
using Dorreren.FE.Data;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;

namespace Dorreren.FE.FE.ProtectionAreas
{
    public sealed class FEParamStringLengthProtectionArea : BaseFEParamProtectionArea
    {
        private readonly GetStringTI _getTI;

        public FEParamStringLengthProtectionArea(string name, IFEParameter param, GetStringTI getTI)
            : base(name, param)
        {
            _getTI = getTI;
        }

        protected override bool IsPAFor(IFEType ti)
        {
            if (_getTI == null) { return false; }
            var ti2 = _getTI();
            return ti2 != null && ReferenceEquals(ti2.LengthTI, ti);
        }

        protected override void WriteCrcRelevantDataCore(FEBase fe, NessyStreamWriter writer)
        {
            FEStringType ti = _getTI();
            if (ti != null)
            {
                ti.LengthTI.WriteTo(writer);
            }
        }
    }
}
