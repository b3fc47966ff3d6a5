/*
 * Covers only the length part of an array parameter. The array is fetched through the delegate on
 * every call, so it reflects whatever array object is current. IsPAFor matches just that array's
 * LengthTI instance by reference, and only the length type's own serialization is written; a null
 * array gives false and no bytes.
 */
using Dorreren.FE.Data;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;

namespace Dorreren.FE.FE.ProtectionAreas
{
    public sealed class FEParamArrayLengthProtectionArea : BaseFEParamProtectionArea
    {
        private readonly GetArrayTI _getTI;

        public FEParamArrayLengthProtectionArea(string name, IFEParameter param, GetArrayTI getTI)
            : base(name, param)
        {
            _getTI = getTI;
        }

        protected override bool IsPAFor(IFEType ti)
        {
            var array = _getTI();
            if (array == null) { return false; }
            return ReferenceEquals(array.LengthTI, ti);
        }

        protected override void WriteCrcRelevantDataCore(FEBase fe, NessyStreamWriter writer)
        {
            var array = _getTI();
            if (array != null)
            {
                array.LengthTI.WriteTo(writer);
            }
        }
    }
}
