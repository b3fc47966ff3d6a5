/*
 * Adds the FE's version to the checksum as two bytes: the major version, then
 * MinorVersionForConfigStream rather than Version.Minor.
 */
using Dorreren.FE.Data;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.FE.ProtectionAreas
{
    public sealed class FERevisionProtectionArea : BaseFEProtectionArea
    {
        public FERevisionProtectionArea()
            : base("<FE Revision>")
        { }


        public override FEProtectionAreaKind Kind => FEProtectionAreaKind.Revision;

        protected override void WriteCrcRelevantDataCore(FEBase fe, NessyStreamWriter writer)
        {
            writer.WriteUInt8(fe.Version.Major);
            writer.WriteUInt8(fe.MinorVersionForConfigStream);
        }
    }
}
