/*
 * For FEs with variable parameters, writes the current parameter area size as an unsigned 32-bit
 * value, so a size change alters the checksum. For other FEs this area writes no bytes, even when
 * enabled.
 */
using Dorreren.FE.Data;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.FE.ProtectionAreas
{
    public sealed class FEVariableElementsProtectionArea : BaseFEProtectionArea
    {
        public FEVariableElementsProtectionArea()
            : base("<Variable Elements>")
        { }

        public override FEProtectionAreaKind Kind => FEProtectionAreaKind.VariableElements;

        protected override void WriteCrcRelevantDataCore(FEBase fe, NessyStreamWriter writer)
        {
            if (fe.HasVariableParams)
            {
                var parameterAreaSize = fe.GetParameterAreaSize();
                writer.WriteUInt32(parameterAreaSize);
            }
        }
    }
}
