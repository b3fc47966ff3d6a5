/*
 * Feeds the FE's function ID into the checksum as a single unsigned 16-bit value, so a stream
 * written for another function ID gives different CRC input.
 */
using Dorreren.FE.Data;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.FE.ProtectionAreas
{
    public sealed class FEFunctionIdProtectionArea : BaseFEProtectionArea
    {
        public FEFunctionIdProtectionArea()
            : base("<FE Function ID>")
        { }

        public override FEProtectionAreaKind Kind => FEProtectionAreaKind.FunctionId;

        protected override void WriteCrcRelevantDataCore(FEBase fe, NessyStreamWriter writer)
        {
            writer.WriteUInt16(fe.FunctionId);
        }
    }
}
