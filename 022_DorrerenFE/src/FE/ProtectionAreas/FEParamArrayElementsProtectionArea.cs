using System;
using Dorreren.FE.Data;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;

namespace Dorreren.FE.FE.ProtectionAreas
{
    public sealed class FEParamArrayElementsProtectionArea : BaseFEParamProtectionArea
    {
        private readonly GetArrayTI _getTI;

        public FEParamArrayElementsProtectionArea(string name, IFEParameter param, GetArrayTI getTI)
            : base(name, param)
        {
            if (getTI == null) throw new ArgumentNullException(nameof(getTI));
            _getTI = getTI;
        }

        /// <summary>
        /// Matches by reference, so an equal but distinct element object is not considered part of
        /// this area.
        /// </summary>
        protected override bool IsPAFor(IFEType ti)
        {
            // The array is fetched on every call, so it reflects the parameter's current array
            // instance.
            var array = _getTI();
            if (array == null) { return false; }

            // Returns true for any element of the array, not for the array object itself.
            foreach (var fe in array.UntypedElements)
            {
                if (ReferenceEquals(fe, ti)) { return true; }
            }
            return false;
        }

        protected override void WriteCrcRelevantDataCore(FEBase fe, NessyStreamWriter writer)
        {
            FEArrayType array = _getTI();
            if (array != null)
            {
                // The length of an array is implicitly stored, because it derives from the type(s) of the array's elements in connection with the maximum array length.
                // Therefore it is important that everybody stores different array lengths in a configuration stream for different types, because otherwise
                // it wouldn't be possible to detect incompatible arraytypes in configuration streams.
                array.WriteArrayWithoutLength(writer);
            }
        }
    }
}
