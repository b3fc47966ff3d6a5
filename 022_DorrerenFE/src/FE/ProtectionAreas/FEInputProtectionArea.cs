/*
 * Protects how one input is wired. The area name is built from the input's name, so a null input
 * fails in the base constructor call. The bytes written are the source element number as a signed
 * 16-bit value followed by the source offset.
 */
using Dorreren.FE.Data;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.FE.ProtectionAreas
{
    public sealed class FEInputProtectionArea : BaseFEProtectionArea, IFEInputProtectionArea
    {
        private readonly IFEInput _feInput;

        public FEInputProtectionArea(IFEInput feInput)
            : base($"<Input '{feInput.Name}'>")
        {
            _feInput = feInput;
        }

        IFEInput IFEInputProtectionArea.Input => _feInput;

        public override FEProtectionAreaKind Kind => FEProtectionAreaKind.Input;

        protected override void WriteCrcRelevantDataCore(FEBase fe, NessyStreamWriter writer)
        {
            writer.WriteInt16(_feInput.SourceFunctionElementNumber);
            // The byte cast keeps only the low 8 bits of the offset.
            writer.WriteUInt8((byte)_feInput.SourceFunctionElementOffset);
        }
    }
}
