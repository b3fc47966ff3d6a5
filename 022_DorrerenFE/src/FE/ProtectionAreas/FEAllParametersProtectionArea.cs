/*
 * Covers every parameter of an FE at once. IsPAFor accepts any type that is an IFEParameter, and
 * the checksum bytes are each entry of fe.Parameters written in enumeration order, so reordering
 * parameters changes those bytes.
 */
using Dorreren.FE.Data;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.FE.ProtectionAreas
{
    public sealed class FEAllParametersProtectionArea : BaseFEProtectionArea, IFEParamBaseProtectionArea
    {
        public FEAllParametersProtectionArea()
            : base("all parameters")
        { }

        public override FEProtectionAreaKind Kind => FEProtectionAreaKind.AllParameters;

        public bool IsPAFor(IFEType ti)
        {
            return ti is IFEParameter;
        }

        protected override void WriteCrcRelevantDataCore(FEBase fe, NessyStreamWriter writer)
        {
            foreach (var param in fe.Parameters)
            {
                param.WriteTo(writer);
            }
        }
    }
}
